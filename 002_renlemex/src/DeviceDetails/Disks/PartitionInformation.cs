/*
 * Builds Partition records for each logical drive on a physical disk by walking WMI associations
 * from each disk drive to its partitions, and from each partition to its logical disks.
 * GatherPartitionInformation drives the walk: drives without loaded media are skipped, a drive
 * with no partitions gets one N/A placeholder, and each logical disk found becomes a Partition
 * tagged with the drive's DeviceId. The per-disk helpers pass values through shared fields, so
 * they must run in the order ProcessPartitionCollection calls them. Results collect in
 * PartitionDiskList, which is never cleared between calls.
 */
namespace renlemex.DeviceDetails.Disks
{
    using System;
    using System.Globalization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management;

    using renlemex;
    using renlemex.RENLEMEXUtils;
    using renlemex.WMIQuery;

    using GarvoNo;
    using global::GarvoNo;

    using log4net;

    public class PartitionInformation
    {
        public ManageSizeInfo ConvertSize { get; set; }

        /// <summary>
        /// TotalSpace, FreeSpace and UsedSpace are in bytes; ProcessDiskSize sets them and
        /// ProcessDiskSpace reads them, and -1 means the size was missing or unreadable.
        /// </summary>
        public double TotalSpace { get; set; }

        public double FreeSpace { get; set; }

        public double UsedSpace { get; set; }

        /// <summary>
        /// Set by ProcessDiskType; if a drive's type fails to parse, it keeps the previous drive's
        /// value, which is 0 at first.
        /// </summary>
        public int DriveTypeNumber { get; set; }

        public Partition PartitionDisk { get; set; }

        public List<Partition> PartitionDiskList { get; set; }

        private DiskDriveQuery DiskDriveQuery { get; set; }

        private ManagementObjectCollection DiskDriveCollection { get; set; }

        private PartitionDiskInformationQueryByDeviceID PartitionDiskInformationByDeviceIdQuery { get; set; }

        private ManagementObjectCollection PartitionDiskInformationByDeviceIdCollection { get; set; }

        private PartitionInformationQuery PartitionInformationQuery { get; set; }

        /// <summary>
        /// Creates the query objects right away so GatherPartitionInformation can be called.
        /// </summary>
        public PartitionInformation()
        {
            InitializePartitionInfo();
            RunQueries();
        }

        /// <summary>
        /// Passing false leaves the query objects null, so the base GatherPartitionInformation must
        /// not be called on such an instance; it is virtual, so a derived class can supply its own.
        /// </summary>
        public PartitionInformation(bool runQueries)
        {
            InitializePartitionInfo();
            if (runQueries)
                RunQueries();
        }

        private void InitializePartitionInfo()
        {
            ConvertSize = new ManageSizeInfo();
            TotalSpace = 0;
            FreeSpace = 0;
            UsedSpace = 0;
            DriveTypeNumber = 0;
            PartitionDisk = new Partition();
            PartitionDiskList = new List<Partition>();
        }

        /// <summary>
        /// Only builds the query objects; no WMI call is made until GatherPartitionInformation
        /// runs.
        /// </summary>
        private void RunQueries()
        {
            DiskDriveQuery = new DiskDriveQuery();
            PartitionInformationQuery = new PartitionInformationQuery();
            PartitionDiskInformationByDeviceIdQuery = new PartitionDiskInformationQueryByDeviceID();
        }

        /// <summary>
        /// Runs the full partition walk and copies the result, in list order, into a new array on
        /// the inventory request, replacing any array already there. Because PartitionDiskList
        /// accumulates, a second call on the same instance repeats the earlier entries.
        /// </summary>
        public void CollectInventoryInformation(ComputerInventoryRequest inventory)
        {
            List<Partition> partitions = GatherPartitionInformation();
            inventory.partitions = new Partition[partitions.Count];
            int i = 0;
            foreach (Partition ptn in partitions)
            {
                inventory.partitions[i] = ptn;
                i++;
            }
        }

        public virtual List<Partition> GatherPartitionInformation()
        {
            RENLEMEXUtils.MsgLog.Instance.ProcessInfo("Locating Partition Information...\n");
            DiskDriveCollection = DiskDriveQuery.GetObjectCollection();

            foreach (ManagementObject hd in DiskDriveCollection)
            {
                // MediaLoaded reading FALSE in any letter case skips the drive, and any other
                // value is processed; each drive object is disposed either way.
                if (!hd["MediaLoaded"].ToString().ToUpper().Equals("FALSE"))
                    ProcessPartitionCollection(ProcessDriveInfo(hd), hd["DeviceId"].ToString());
                hd.Dispose();
            }
            DiskDriveCollection.Dispose();
            return PartitionDiskList;
        }

        private void ProcessPartitionCollection(ManagementObjectCollection partitionCollection, string deviceId)
        {
            // A drive with no partitions still gets one placeholder record, so it appears in the
            // output.
            if (partitionCollection.Count == 0)
            {
                CreateEmptyHardDriveInfoElements(deviceId);
            }
            else
            {
                foreach (ManagementObject associatedPartition in partitionCollection)
                {
                    PartitionDiskInformationByDeviceIdCollection = PartitionDiskInformationByDeviceIdQuery.GetObjectCollection(associatedPartition);

                    // A partition with no logical disk adds nothing to the list.
                    if (PartitionDiskInformationByDeviceIdCollection.Count != 0)
                    {
                        foreach (ManagementObject associatedLogicalDisk in PartitionDiskInformationByDeviceIdCollection)
                        {
                            // A fresh Partition for each logical disk; the helpers below fill it
                            // through their parameter.
                            PartitionDisk = new Partition();
                            // ProcessDiskSize must run before ProcessDiskSpace, because it fills
                            // the shared space fields that ProcessDiskSpace reads.
                            ProcessDiskSize(associatedLogicalDisk);
                            ProcessDiskType(associatedLogicalDisk, PartitionDisk);
                            ProcessDiskName(associatedLogicalDisk, PartitionDisk);
                            ProcessDiskSpace(PartitionDisk);
                            // Must follow ProcessDiskName, which blanks parentDevEntry.
                            PartitionDisk.parentDevEntry = deviceId;
                            PartitionDiskList.Add(PartitionDisk);
                            associatedLogicalDisk.Dispose();
                        }
                    }
                    PartitionDiskInformationByDeviceIdCollection.Dispose();
                    associatedPartition.Dispose();
                }
            }
            partitionCollection.Dispose();
        }



        private void ProcessDiskSpace(Partition partitionDisk)
        {
            // A total of zero or -1 skips the division: percentUsed becomes 0 and sizeMB stays as
            // the new Partition had it. For 107374182400 bytes total and 32212254720 free, sizeMB
            // is 102400, used space is 75161927680 bytes and percentUsed is 70.
            if (TotalSpace > 0)
            {
                partitionDisk.sizeMB = Convert.ToInt64(TotalSpace / Math.Pow(1024, 2));
                // Math.Round rounds halves to the even neighbour, so 12.5% is stored as 12.
                partitionDisk.percentUsed = Convert.ToInt32(Math.Round((UsedSpace / TotalSpace) * 100));
            }
            else
            {
                partitionDisk.percentUsed = 0;
            }

            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Total Space Available (MB) -> " + partitionDisk.sizeMB.ToString(CultureInfo.InvariantCulture)
               + "...");
            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Percentage of Space Used (%) -> " + partitionDisk.percentUsed.ToString(CultureInfo.InvariantCulture)
               + "...");
        }

        private void ProcessDiskName(ManagementObject associatedLogicalDisk, Partition partitionDisk)
        {
            partitionDisk.name = associatedLogicalDisk["deviceID"].ToString();
            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Device ID -> " + partitionDisk.name + "...");
            partitionDisk.parentDevEntry = "";
            partitionDisk.fileVault2Status = "";
            // The FileVault2 fields get fixed defaults here: state unknown and marked as
            // specified, status empty, percent 0.
            partitionDisk.fileVault2StateSpecified = true;
            partitionDisk.fileVault2State = FileVault2State.unknown;
            partitionDisk.fileVault2Percent = 0;
        }

        private void ProcessDiskType(ManagementObject associatedLogicalDisk, Partition partitionDisk)
        {

            try
            {
                // On failure, DriveTypeNumber is not reset, so the switch below uses the value
                // left from the last drive handled.
                DriveTypeNumber = Convert.ToInt32(associatedLogicalDisk["DriveType"].ToString());
            }
            catch (Exception)
            {
                RENLEMEXUtils.MsgLog.Instance.ProcessError("Unable to process drive type information");
            }

            // Type 6 and unlisted values leave partitionType as the new Partition had it; type 4
            // sets it only when providername is non-empty.
            switch (DriveTypeNumber)
            {
                case 2: //Removable – the device can be removed from the computer
                    partitionDisk.partitionType = PartitionType.other;
                    break;
                case 3: //Local – the device is a local hard disk
                    partitionDisk.partitionType = PartitionType.boot;

                    break;
                case 4: //Network – the device is a network share (Mapped drive)
                    if (!associatedLogicalDisk["providername"].ToString().Equals(""))
                        partitionDisk.partitionType = PartitionType.other;

                    break;
                case 5: //CD – the device is a CDROM
                    partitionDisk.partitionType = PartitionType.other;

                    break;
                case 6: //RAM – the device is a block of of memory that behaves  like a disk drive
                    break;
                default:
                    break;
            }
            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Drive Type -> " + partitionDisk.partitionType +
                        "...");
        }

        private void ProcessDiskSize(ManagementObject associatedLogicalDisk)
        {
            // A null object leaves the three space fields holding the previous logical disk's
            // values.
            if (associatedLogicalDisk != null)
            {
                if (associatedLogicalDisk["size"] != null)
                {
                    try
                    {
                        TotalSpace = Convert.ToDouble(associatedLogicalDisk["size"].ToString());
                        FreeSpace = Convert.ToDouble(associatedLogicalDisk["freespace"].ToString());
                        UsedSpace = TotalSpace - FreeSpace;
                    }
                    catch (Exception)
                    {
                        RENLEMEXUtils.MsgLog.Instance.ProcessError("Unable to calculate disk space");
                        // -1 marks unknown space; ProcessDiskSpace treats it like zero because it
                        // only divides when TotalSpace is above 0.
                        TotalSpace = -1;
                        FreeSpace = -1;
                        UsedSpace = -1;
                    }
                }
                else
                {
                    TotalSpace = -1;
                    FreeSpace = -1;
                    UsedSpace = -1;
                }
            }
        }

        private void CreateEmptyHardDriveInfoElements(string deviceId)
        {
            // Placeholder for a drive with no partitions: named N/A, with zero size and usage and
            // type other, and linked to the drive through parentDevEntry.
            Partition diskPartition = new Partition()
            {
                parentDevEntry = deviceId,
                name = "N/A",
                sizeMB = 0,
                percentUsed = 0,
                partitionType = PartitionType.other
            };

            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Device ID -> " + diskPartition.name + "...");
            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Total Space Available (MB) -> " + diskPartition.sizeMB.ToString(CultureInfo.InvariantCulture)
               + "...");
            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Percentage of Space Used (%) -> " + diskPartition.percentUsed.ToString(CultureInfo.InvariantCulture)
               + "...");
            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Drive Type -> " + diskPartition.partitionType +
                   "...");

            PartitionDiskList.Add(diskPartition);
            
        }

        private ManagementObjectCollection ProcessDriveInfo(ManagementObject wmiHd)
        {
            // Returns the partitions associated with the given disk drive;
            // ProcessPartitionCollection disposes the collection when it is done.
            return PartitionInformationQuery.GetObjectCollection(wmiHd);
        }
    }
}
