/*
 * Fetches the user accounts defined on the local machine through WMI. The searcher is built once
 * in the constructor, and each GetObjectCollection call runs the query again.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class UserAccountQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public UserAccountQuery()
        {
            Scope = new ManagementScope(@"\");
            // LocalAccount=true keeps only accounts defined on this machine and excludes domain
            // accounts. All properties are selected.
            ObjectQuery = new ObjectQuery("select * from Win32_UserAccount where LocalAccount=true");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Executes the query on each call and replaces whatever ObjectCollection held before.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
