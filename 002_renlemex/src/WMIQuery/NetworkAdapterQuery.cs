/*
 * Fetches every Win32_NetworkAdapter instance with all its properties. The scope, query and
 * searcher are built once, and each GetObjectCollection call executes the search again.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class NetworkAdapterQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public NetworkAdapterQuery()
        {
            Scope = new ManagementScope(@"\");
            // Unfiltered, so callers get every adapter WMI reports and must pick the ones they
            // need.
            ObjectQuery = new ObjectQuery("select * from Win32_NetworkAdapter");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Runs the query on each call and keeps the latest result in ObjectCollection.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
