/*
 * Fetches every Win32_NetworkAdapterConfiguration instance with all its properties. The searcher
 * is built once in the constructor, and GetObjectCollection reruns it on each call.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class NetworkAdapterConfigurationQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public NetworkAdapterConfigurationQuery()
        {
            Scope = new ManagementScope(@"\");
            // There is no WHERE clause, so every instance is returned and any filtering, for
            // example on IPEnabled, is left to callers.
            ObjectQuery = new ObjectQuery("select * from Win32_NetworkAdapterConfiguration");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Each call runs the query again and overwrites ObjectCollection with the new result.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
