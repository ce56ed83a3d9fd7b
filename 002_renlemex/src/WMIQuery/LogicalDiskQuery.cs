/*
 * Wraps a WMI query that selects every Win32_LogicalDisk instance. The scope, query and searcher
 * are built once in the constructor, and GetObjectCollection runs the search each time it is
 * called and keeps the last result in ObjectCollection. The overload taking an object is not
 * supported and throws.
 */
namespace renlemex.WMIQuery
{
using System;
using System.Management;

    public class LogicalDiskQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }
        public ObjectQuery ObjectQuery { get; set; }
        public ManagementObjectSearcher ObjectSearcher { get; set; }
        public ManagementObjectCollection ObjectCollection { get; set; }

        public LogicalDiskQuery()
        {
            Scope = new ManagementScope("\\");
            ObjectQuery = new ObjectQuery("select * from Win32_LogicalDisk");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotSupportedException();
        }
    }
}
