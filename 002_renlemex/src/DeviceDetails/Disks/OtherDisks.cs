/*
 * Holds one logical drive's device id, its formatted total and used space and its type label, as
 * filled in by LogicalDiskInformation; every field starts as an empty string rather than null.
 */
namespace renlemex.DeviceDetails.Disks
{
    using System.Management;

    using renlemex;
using renlemex.RENLEMEXUtils;
    using renlemex.WMIQuery;

    using GarvoNo;
    
    using log4net;


    public class OtherDisks
    {
        public string deviceID { get; set; }

        public string spaceTotal { get; set; }

        public string spaceUsed { get; set; }

        public string type { get; set; }

        public OtherDisks()
        {
            deviceID = "";
            spaceTotal = "";
            spaceUsed = "";
            type = "";
        }
        
    }
}
