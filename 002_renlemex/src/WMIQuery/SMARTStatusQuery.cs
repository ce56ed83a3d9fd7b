/*
 * Queries MSStorageDriver_FailurePredictStatus in the root/wmi namespace for per-drive failure
 * prediction. The searcher is built once, and GetObjectCollection runs it on each call and keeps
 * the last result in ObjectCollection. The overload taking an object throws NotSupportedException.
 */
namespace renlemex.WMIQuery
{
using System;
using System.Management;

    public class SMARTStatusQuery : IManagementQuery
    {
        public ManagementScope Scope { get; set; }
        public ObjectQuery ObjectQuery { get; set; }
        public ManagementObjectSearcher ObjectSearcher { get; set; }
        public ManagementObjectCollection ObjectCollection { get; set; }

        public SMARTStatusQuery()
        {
            Scope = new ManagementScope(@"/root/wmi");
            ObjectQuery = new ObjectQuery("select * from MSStorageDriver_FailurePredictStatus");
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
