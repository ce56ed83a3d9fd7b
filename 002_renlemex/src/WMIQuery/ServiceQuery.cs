/*
 * Fetches every Win32_Service instance on the local machine with all its properties. The searcher
 * is prepared once, and GetObjectCollection reruns it on each call.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class ServiceQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public ServiceQuery()
        {
            Scope = new ManagementScope(@"\");
            // Unfiltered, so stopped and running services alike come back.
            ObjectQuery = new ObjectQuery("select * from Win32_Service");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Runs the query and stores the returned collection in ObjectCollection.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
