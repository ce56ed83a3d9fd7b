/*
 * Runs a caller-supplied WQL query in the local machine's root\wmi namespace. The query text is
 * fixed when the object is constructed, and each GetObjectCollection call executes it again and
 * stores the result.
 */
using System;
using System.Management;

namespace renlemex.WMIQuery
{
    public class MSNdisLinkSpeedQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public MSNdisLinkSpeedQuery(String queryString)
        {
            // Uses root\wmi, so the query must name classes that live in that namespace.
            Scope = new ManagementScope(@"\root\wmi");
            // The text is neither checked nor escaped here, so it must be complete WQL.
            ObjectQuery = new ObjectQuery(queryString);
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
