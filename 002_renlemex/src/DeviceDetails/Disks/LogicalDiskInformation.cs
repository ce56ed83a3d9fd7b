/*
 * Lists removable and fixed logical drives from the WMI logical disk query and turns each into an
 * OtherDisks entry with its device id, its total and used space as formatted strings, and a type
 * label. GatherLogicalDiskInformation does all the work in one pass and returns otherDiskList,
 * which is never cleared, so repeated calls append the same drives again.
 */
namespace renlemex.DeviceDetails.Disks
{
    using System;
    using System.Collections.Generic;
    using System.Management;

    using renlemex;
using renlemex.RENLEMEXUtils;
    using renlemex.WMIQuery;

    using GarvoNo;
    
    using log4net;


    public class LogicalDiskInformation
    {
        public ManageSizeInfo convertSize { get; set; }
        private LogicalDiskQuery LogicalDiskQuery { get; set; }
        private ManagementObjectCollection LogicalDiskInformationCollection { get; set; }

        public string logicalDiskQueryString { get; set; }

        /// <summary>
        /// Overwritten for each logical disk read, so it only holds the last drive type seen.
        /// </summary>
        public int driveTypeNum { get; set; }
        public List<OtherDisks> otherDiskList { get; set; }
        public OtherDisks otherDisk { get; set; }

        public LogicalDiskInformation()
        {
            convertSize = new ManageSizeInfo();
            driveTypeNum = 0;
            otherDiskList = new List<OtherDisks>();
            otherDisk = new OtherDisks();
            LogicalDiskQuery = new LogicalDiskQuery();
        }

        public List<OtherDisks> GatherLogicalDiskInformation()
        {
            try
            {
                LogicalDiskInformationCollection = LogicalDiskQuery.GetObjectCollection();

                foreach (ManagementObject logicalDisk in LogicalDiskInformationCollection)
                {
                    // This is read before the deviceID check for every drive, so a drive type that
                    // does not parse throws into the outer catch even for a drive that would have
                    // been skipped.
                    driveTypeNum = Convert.ToInt32(logicalDisk["driveType"].ToString());

                    if (!logicalDisk["deviceID"].ToString().Trim().Equals(""))
                    {
                        // drive types
                        // 1 - No Root Directory
                        // 2 - Removable
                        // 3 - Local
                        // 4 - Network
                        // 5 - CD-ROM
                        // 6 - RAM
                        //only process removable (2) and local (3) disks
                        if (driveTypeNum == 2 || driveTypeNum == 3)
                        {
                            //instantiate a new otherDisk object to store data in
                            otherDisk = new OtherDisks();
                            
                            // device id
                            otherDisk.deviceID = logicalDisk["deviceID"].ToString();

                            // total space
                            otherDisk.spaceTotal = convertSize.ConvertBytesToString(Convert.ToDouble(logicalDisk["Size"]), 2);
                            
                            // amount of space used
                            otherDisk.spaceUsed = convertSize.ConvertBytesToString(Convert.ToDouble(logicalDisk["Size"]) - Convert.ToDouble(logicalDisk["FreeSpace"]), 2);

                            // drive type
                            switch (driveTypeNum)
                            {
                                // Only types 2 and 3 reach this switch, so every added entry gets
                                // one of these two labels.
                                case 2:
                                    otherDisk.type = "Removable";
                                    break;
                                case 3:
                                    otherDisk.type = "Fixed";
                                    break;
                            }

                            renlemex.RENLEMEXUtils.MsgLog.Instance.ProcessInfo("\nOther Disk Device ID -> " + otherDisk.deviceID);
                            renlemex.RENLEMEXUtils.MsgLog.Instance.ProcessInfo("\n" + otherDisk.deviceID + " Total Space -> " + otherDisk.spaceTotal);
                            renlemex.RENLEMEXUtils.MsgLog.Instance.ProcessInfo("\n" + otherDisk.deviceID + " Space Used -> " + otherDisk.spaceUsed);

                            otherDiskList.Add(otherDisk);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A failure on any drive ends the loop, and the drives already added stay in the
                // list returned below.
                RENLEMEXUtils.MsgLog.Instance.ProcessError("Could not process logical drive information");
            }

            return otherDiskList;
        }
    }
}
