/*
 * Fetches every Win32_PhysicalMemoryArray instance with all its properties. The constructor
 * prepares the searcher once, and each GetObjectCollection call runs it again.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class PhysicalMemoryArrayQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public PhysicalMemoryArrayQuery()
        {
            Scope = new ManagementScope(@"\");
            // No filter is applied, so a machine with several memory arrays returns one object for
            // each.
            ObjectQuery = new ObjectQuery("select * from Win32_PhysicalMemoryArray");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Each call executes the query and overwrites ObjectCollection with the fresh result.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
