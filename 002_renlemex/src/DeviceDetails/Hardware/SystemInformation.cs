/*
 * Reads the model, manufacturer, processor count and computer name from the computer-system query
 * and returns them in a string dictionary. The constructor seeds all four keys with defaults. Each
 * call to GetSystemInformation overwrites only the keys whose property is non-null and returns the
 * same dictionary instance every time.
 */
using renlemex.WMIQuery;
using renlemex.RENLEMEXUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace renlemex.DeviceDetails.Hardware
{
    public class SystemInformation
    {
        #region Accessors
        public Dictionary<String, String> SystemDict { get; set; }
        ComputerSystemQuery SystemQuery { get; set; }
        ManagementObjectCollection SystemCollection { get; set; }
        #endregion

        #region Constructors
        public SystemInformation()
        {
            SystemQuery = new ComputerSystemQuery();
            // Adding all four keys here means callers can read any of them without a missing-key
            // check. ProcessorCount starts as "0" and the others start empty.
            SystemDict = new Dictionary<String, String>();
            SystemDict.Add("ModelIdentifier", "");
            SystemDict.Add("Make", "");
            SystemDict.Add("ProcessorCount", "0");
            SystemDict.Add("ComputerName", "");
        }
        #endregion

        #region Methods
        /// <summary>
        /// This Method will get the System Information from the System
        /// </summary>
        /// <returns></returns>
        public Dictionary<String, String> GetSystemInformation()
        {
            SystemCollection = SystemQuery.GetObjectCollection();

            // If the query returns several objects, each pass overwrites the same keys, so the
            // last object's non-null values win. A null property leaves the earlier value or the
            // default in place.
            foreach (ManagementObject MO in SystemCollection)
            {
                //-- Get Model and Make
                if (MO["Model"] != null)
                {
                    SystemDict["ModelIdentifier"] = MO["Model"].ToString();
                    MsgLog.Instance.ProcessVerbose("Model -> " + SystemDict["ModelIdentifier"] + "...");
                }

                if (MO["Manufacturer"] != null)
                {
                    SystemDict["Make"] = MO["Manufacturer"].ToString();
                    MsgLog.Instance.ProcessVerbose("Make -> " + SystemDict["Make"] + "...");
                }

                //-- Get Processor Count
                if (MO["NumberOfProcessors"] != null)
                {
                    SystemDict["ProcessorCount"] = MO["NumberOfProcessors"].ToString();
                }

                //-- Get the Computer Name
                if (MO["Name"] != null)
                {
                    SystemDict["ComputerName"] = MO["Name"].ToString();
                    MsgLog.Instance.ProcessVerbose("Computer Name -> " + SystemDict["ComputerName"] + "...");
                }
            }

            return SystemDict;
        }
        #endregion
    }
}
