/*
 * Returns the UUID string of the computer-system product reported by a management query.
 */
using System;
using System.Management;
using renlemex.WMIQuery;

namespace renlemex.DeviceDetails.Uuid
{
    public class UuidInformation
    {
        #region Accessors
        private String UUID { get; set; }
        ComputerSystemProductQuery ComputerSystemProductQuery { get; set; }
        ManagementObjectCollection UUIDCollection { get; set; }
        #endregion

        #region Constructors
        public UuidInformation()
        {
            UUID = "";
            ComputerSystemProductQuery = new ComputerSystemProductQuery();
        }
        #endregion

        #region Methods
        public String GetUUID()
        {
            UUIDCollection = ComputerSystemProductQuery.GetObjectCollection();

            // With several objects, the last one's UUID is kept. With none, a first call returns
            // "", and later calls return the previous call's value because UUID is never reset.
            foreach (ManagementObject mo in UUIDCollection)
                using (mo) UUID = mo["UUID"].ToString();
            UUIDCollection.Dispose();

            return UUID;
        }
        #endregion
    }
}
