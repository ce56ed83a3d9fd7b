/*
 * Finds the partitions of a given physical disk drive through a WMI ASSOCIATORS OF query over
 * Win32_DiskDriveToDiskPartition, with the drive as the antecedent; the parameterless overload
 * throws.
 */
namespace renlemex.WMIQuery
{
using System;
using System.Management;

    public class PartitionInformationQuery : IManagementQuery
    {
        public ManagementScope Scope {get;set;}
        public ObjectQuery ObjectQuery {get;set;}
        public ManagementObjectSearcher ObjectSearcher {get;set;}
        public ManagementObjectCollection ObjectCollection {get;set;}

        public PartitionInformationQuery()
        {
            Scope = new System.Management.ManagementScope(@"\");
        }

        public ManagementObjectCollection GetObjectCollection(System.Management.ManagementObject WMI_Object)
        {
            // Rebuilt on every call from the drive's DeviceID placed in single quotes; the
            // searcher's result is returned directly and not kept in ObjectCollection.
            ObjectQuery = new System.Management.ObjectQuery("ASSOCIATORS OF {Win32_DiskDrive.deviceID='" + WMI_Object["DeviceID"] + "'} WHERE AssocClass=Win32_DiskDriveToDiskPartition Role=antecedent");
            ObjectSearcher = new System.Management.ManagementObjectSearcher(Scope, ObjectQuery);
            return ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            throw new NotSupportedException();
        }
    }
}
