/*
 * Fetches every Win32_Processor instance with all its properties. The constructor prepares the
 * searcher once, and GetObjectCollection runs it on each call.
 */
using System;
using System.Management;
using System.Linq;

namespace renlemex.WMIQuery
{
    public class ProcessorQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }

        public ObjectQuery ObjectQuery { get; set; }

        public ManagementObjectSearcher ObjectSearcher { get; set; }

        public ManagementObjectCollection ObjectCollection { get; set; }

        public ProcessorQuery()
        {
            Scope = new ManagementScope(@"\");
            // Unfiltered, so a machine with several processors returns one object for each.
            ObjectQuery = new ObjectQuery("select * from Win32_Processor");
            ObjectSearcher = new ManagementObjectSearcher(Scope, ObjectQuery);
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            // Runs the query now and keeps the result in ObjectCollection for later reads.
            return ObjectCollection = ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection(ManagementObject ObjectToSearchFor)
        {
            throw new NotImplementedException();
        }
    }
}
