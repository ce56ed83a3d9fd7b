/*
 * Fetches the Win32_OperatingSystem instances of the local machine with all their properties. The
 * searcher is built once in the constructor, and GetObjectCollection runs it on each call.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class OperatingSystemQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public OperatingSystemQuery()
        {
            Scope = new ManagementScope(@"\");
            // Selects every property, so callers read version, name or other fields by name from
            // the results.
            ObjectQuery = new ObjectQuery("select * from Win32_OperatingSystem");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Executes the query now and replaces any earlier result stored in ObjectCollection.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
