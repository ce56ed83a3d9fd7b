/*
 * Finds the logical disks on a given disk partition through a WMI ASSOCIATORS OF query over
 * Win32_LogicalDiskToPartition, with the partition as the antecedent; only the overload taking the
 * partition works, and the parameterless one throws.
 */
namespace renlemex.WMIQuery
{
using System;
using System.Management;

    public class PartitionDiskInformationQueryByDeviceID : IManagementQuery
    {
        public ManagementScope Scope {get;set;}
        public ObjectQuery ObjectQuery {get;set;}
        public ManagementObjectSearcher ObjectSearcher {get;set;}
        public ManagementObjectCollection ObjectCollection {get;set;}

        public PartitionDiskInformationQueryByDeviceID()
        {
            Scope = new System.Management.ManagementScope(@"\");
        }
            
        public System.Management.ManagementObjectCollection GetObjectCollection(System.Management.ManagementObject AssociatedPartition)
        {
            // The partition's deviceID goes inside single quotes in the object path, so Disk #0,
            // Partition 1 yields {Win32_DiskPartition.deviceID='Disk #0, Partition 1'}. A new
            // query and searcher are built on every call, and the result is not kept in
            // ObjectCollection.
            ObjectQuery = new System.Management.ObjectQuery("ASSOCIATORS OF {Win32_DiskPartition.deviceID='" + AssociatedPartition["deviceID"] + "'} WHERE AssocClass=Win32_LogicalDiskToPartition Role=antecedent");
            ObjectSearcher = new System.Management.ManagementObjectSearcher(Scope, ObjectQuery);
            return ObjectSearcher.Get();
        }

        public ManagementObjectCollection GetObjectCollection()
        {
            throw new NotSupportedException();
        }
    }
}
