/*
 * Builds a list of physical disk records from the WMI disk drive query and tags each one with a
 * SMART health status taken from a separate failure-prediction query. CollectHardDriveInfo runs
 * both queries and copies the SMART results into SMARTStatusList first. It then walks the drives:
 * for each drive with media loaded it creates a new Disk in the shared disk field, and the Process
 * helpers fill that Disk before it is added to diskList. The SMART list and the
 * IsSMARTStatusSupported flag must be filled before the drives are walked, and the WMI objects are
 * disposed once the walk ends.
 */
namespace renlemex.DeviceDetails.Disks
{
using renlemex.RENLEMEXUtils;
using renlemex.WMIQuery;

using GarvoNo;
using global::GarvoNo;

using log4net;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management;

    public class HardDriveInfo
    {
        /// <summary>
        /// Grows across calls: it is created once in the constructor and never cleared, so a second
        /// CollectHardDriveInfo call appends the drives again.
        /// </summary>
        public List<Disk> diskList { get; set; }

        /// <summary>
        /// The disk currently being filled; every Process helper writes into it, so they only work
        /// after ProcessReturnCollection has assigned a new Disk.
        /// </summary>
        public Disk disk { get; set; }

        /// <summary>
        /// Holds the SMART ManagementObject instances as plain objects; each entry is cast back to
        /// ManagementObject when a foreach reads it, and all are disposed at the end of
        /// CollectHardDriveInfo.
        /// </summary>
        public ArrayList SMARTStatusList { get; set; }

        /// <summary>
        /// Starts true and only turns false when enumerating the SMART results throws
        /// ManagementException.
        /// </summary>
        public bool IsSMARTStatusSupported { get; set; }

        public string diskSerialNumber { get; set; }

        public string queryString { get; set; }

        private DiskDriveQuery DiskDriveQuery { get; set; }

        private DiskSerialNumberQuery DiskSerialNumberQuery { get; set; }

        private SMARTStatusQuery SMARTStatusQuery { get; set; }

        private ManagementObjectCollection DiskDriveCollection { get; set; }

        private ManagementObjectCollection SMARTStatusCollection { get; set;}

        public string strThisDiskSmartStatus { get; set; }

        public HardDriveInfo()
        {
            diskList = new List<Disk>();
            SMARTStatusList = new ArrayList();
            IsSMARTStatusSupported = true;
            diskSerialNumber = "";
            queryString = "";
            strThisDiskSmartStatus = "";
            DiskDriveQuery = new DiskDriveQuery();
            DiskSerialNumberQuery = new DiskSerialNumberQuery();
            SMARTStatusQuery = new SMARTStatusQuery();
        }

        public List<Disk> CollectHardDriveInfo()
        {
            RENLEMEXUtils.MsgLog.Instance.ProcessInfo("Collecting Hard Drive Information...\n");
            DiskDriveCollection = DiskDriveQuery.GetObjectCollection();
            SMARTStatusCollection = SMARTStatusQuery.GetObjectCollection();

            // Must come before ProcessReturnCollection, because ProcessPNPDeviceIDInfo reads the
            // list and the flag filled here.
            PopulateSMARTStatusList(SMARTStatusCollection);
            ProcessReturnCollection(DiskDriveCollection);
            // The SMART objects are disposed only after every drive has been matched against them.
            foreach (ManagementObject smartInstance in SMARTStatusList) smartInstance.Dispose();
            SMARTStatusCollection.Dispose();
            DiskDriveCollection.Dispose();

            return diskList;
        }

        private void ProcessReturnCollection(ManagementObjectCollection DiskDriveReturnCollection)
        {
            foreach (ManagementObject queryObj in DiskDriveReturnCollection)
            {
                // A drive whose MediaLoaded reads FALSE in any letter case is skipped; any other
                // value lets the drive through, and the object is disposed in both cases.
                if (!(queryObj["MediaLoaded"].ToString().ToUpper()).Equals("FALSE"))
                {
                    // instantiate new disk to store data in for current disk
                    disk = new Disk();

                    // convert size from bytes to megabytes
                    // process media type and model info
                    ProcessModelInfo(queryObj);
                    ProcessSizeInfo(queryObj);

                    // find out if disk is internal or external
                    ProcessPNPDeviceIDInfo(queryObj);

                    // get disk serial number
                    string serialNumber = queryObj["SerialNumber"] != null ? queryObj["SerialNumber"].ToString() : string.Empty;
                    disk.serialNumber = RENLEMEXUtils.Utilities.CleanString(serialNumber, "Not Available");

                    // get device id
                    disk.devEntry = queryObj["DeviceId"].ToString();

                    diskList.Add(disk);
                }
                queryObj.Dispose();
            }
        }

        private void ProcessPNPDeviceIDInfo(ManagementObject wmi_HD)
        {
            string pnpDeviceId = wmi_HD["PNPDeviceID"].ToString();

            if (IsSMARTStatusSupported)
            {
                foreach (ManagementObject smartInstance in SMARTStatusList)
                {
                    string instanceName = smartInstance["InstanceName"].ToString().ToUpper();
                    // Matches by prefix: the upper-cased InstanceName is cut to at most 40
                    // characters and searched for anywhere in the upper-cased PNPDeviceID, so a
                    // 60-character name is tried by its first 40 and a 25-character name whole.
                    // When several instances match, the last one in the list sets the status.
                    if (pnpDeviceId.ToUpper().Contains(instanceName.Substring(0, Math.Min(40, instanceName.Length))))
                    {
                        // PredictFailure reading FALSE in any case means healthy; any other value
                        // counts as a predicted failure.
                        if (smartInstance["PredictFailure"].ToString().ToUpper().Equals("FALSE"))
                        {
                            disk.smartStatus = ("Verified healthy disks");
                        }
                        else
                        {
                            disk.smartStatus = ("Predicted drive failure");
                        }
                    }
                }
                // If no SMART instance matched and the status is still null, the drive is marked
                // Unknown.
                if (disk.smartStatus == null)
                {
                    disk.smartStatus = "Unknown";
                }
            }
            else
            {
                // When SMART enumeration failed, every drive gets Not Supported without the list
                // being read.
                disk.smartStatus = "Not Supported";
            }
            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("HardDrive SMART Status -> " + disk.smartStatus +
                    "...");

        }

        private void ProcessSizeInfo(ManagementObject wmi_HD)
        {
            if (wmi_HD["size"] != null)
            {
                try
                {
                    // Converts bytes to megabytes by dividing by 1024 squared, and Convert.ToInt64
                    // rounds the double to the nearest whole number; 500107862016 bytes gives
                    // about 476940.02, stored as 476940.
                    disk.sizeMB = Convert.ToInt64(Convert.ToInt64(wmi_HD["Size"]) / Math.Pow(1024, 2));
                }
                catch (Exception)
                {
                    // On a bad value, sizeMB stays as the new Disk had it rather than being set to
                    // -1.
                    MsgLog.Instance.ProcessError("Drive size is not a valid value.");
                }

            }
            else
            {
                // -1 marks a drive that reported no size.
                disk.sizeMB = -1;
            }

            RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("HardDrive Size (MB) -> " + disk.sizeMB.ToString() +
                    "...");
        }

        private void ProcessModelInfo(ManagementObject wmi_HD)
        {
            if (wmi_HD["Model"] != null)
            {
                disk.model = wmi_HD["Model"].ToString();
                RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("HardDrive Model -> " + wmi_HD["Model"] +
                    "...");
            }
            else
            {
                disk.model = "";
            }

            try
            {
                // A missing FirmwareRevision makes ToString throw, and the catch turns that into
                // an empty revision.
                disk.revision = wmi_HD["FirmwareRevision"].ToString();
                RENLEMEXUtils.MsgLog.Instance.ProcessVerbose("Firmware Revision -> " + wmi_HD["FirmwareRevision"] +
                    "...");
            }
            catch
            {
                disk.revision = "";
            }

            // devEntry is blanked here and later set to the drive's DeviceId in
            // ProcessReturnCollection, so that assignment must stay after this call.
            disk.devEntry = "";
            disk.type = "";
        }

        private void PopulateSMARTStatusList(ManagementObjectCollection SMARTStatusCollection)
        {
            try
            {
                foreach (ManagementObject smartInstance in SMARTStatusCollection)
                {
                    // Enumerating the WMI results is where a ManagementException can surface, so
                    // this copy decides IsSMARTStatusSupported; entries added before the exception
                    // stay in the list.
                    SMARTStatusList.Add(smartInstance);
                }
            }
            catch (ManagementException)
            {
                IsSMARTStatusSupported = false;
            }
        }
    }
}
