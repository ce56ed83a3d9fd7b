using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Reflection;

using GarvoNo;
using renlemex.DeviceDetails.Disks;
using renlemex.DeviceDetails.Hardware;
using renlemex.DeviceDetails.Plugins;
using renlemex.DeviceDetails.Printers;
using renlemex.DeviceDetails.Services;
using renlemex.DeviceDetails.Software;
using renlemex.DeviceDetails.Time;
using renlemex.DeviceDetails.User;
using renlemex.GarvoNo.EnrollmentComm;
using renlemex.RENLEMEXUtils;
using renlemex.WMIQuery;

namespace renlemex.GarvoNo.InventoryComm
{
    /// <summary>
    /// Fills a computer inventory request from the DeviceDetails collectors and the WMI queries,
    /// and sends it signed to the CYVORIA.
    /// </summary>
    public class ComputerInventory
    {
        public ComputerInventoryRequest Request { get; set; }

        public ComputerInventory(ComputerInventoryRequest request)
        {
            Request = request;
        }

        /// <summary>
        /// Collects the hardware, and the applications, plug-ins, printers and services that the
        /// CYVORIA's preferences ask for, less what the skip options leave out.
        /// </summary>
        public void Collect(ComputerInventoryCollectionPreferenceResponse preferences, bool skipApps, bool skipPlugins)
        {
            var timer = new TimeRunning();
            Request.renlemexBinaryVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath).ProductVersion;

            Dictionary<string, string> system = new SystemInformation().GetSystemInformation();
            Request.modelIdentifier = system["ModelIdentifier"];
            Request.make = system["Make"];
            Request.processorCount = Convert.ToInt32(system["ProcessorCount"]);
            Request.computerName = system["ComputerName"];

            Request.disks = new HardDriveInfo().CollectHardDriveInfo().ToArray();
            new PartitionInformation().CollectInventoryInformation(Request);
            CollectOperatingSystem();
            CollectProcessor();
            CollectMemory();
            CollectNetwork();

            if (preferences.collectPrinters)
                Request.printers = new PrinterInformation().GetPrinters().ToArray();
            if (preferences.collectServices)
                Request.services = new ServiceInformation().GetServices().ToArray();
            if (preferences.collectApplications && !skipApps)
                Request.applications = new SoftwareInformation().GetApplications();
            if (preferences.collectPlugins && !skipPlugins)
                Request.plugins = new PluginInformation(new List<string> {
                    Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                    Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) }.Distinct().Where(p => p != "").ToList()).GetPlugins();

            try
            {
                Request.userAccounts = new UserInformation().GetUsers().ToArray();
            }
            catch (Exception ex)
            {
                MsgLog.Instance.ProcessError("Unable to collect the user accounts; the inventory is sent without them.", ex);
            }

            timer.RunTimer();
            Request.totalSeconds = timer.EndedAt - timer.StartedAt;
        }

        /// <summary>
        /// Sets the location, purchasing and barcode fields from the recon options.
        /// </summary>
        public void SetLocation(Dictionary<string, string> reconArgs)
        {
            Request.assetTag = reconArgs["assetTag"];
            Request.endUsername = reconArgs["endUsername"];
            Request.realname = reconArgs["realname"];
            Request.email = reconArgs["email"];
            Request.position = reconArgs["position"];
            Request.building = reconArgs["building"];
            Request.department = reconArgs["department"];
            Request.phone = reconArgs["phone"];
            Request.room = reconArgs["room"];
            Request.ldapServerID = Convert.ToInt32(reconArgs["ldapServerID"]);
            Request.ldapServerIDSpecified = Request.ldapServerID != -1;
            Request.userID = Convert.ToInt32(reconArgs["userID"]);
            Request.userIDSpecified = Request.userID != -1;

            // A barcode's ID is "-1" when its option was not given.
            Request.barcodes = new[] { "1", "2" }
                .Where(n => !reconArgs["barcode" + n + "ID"].Equals("-1"))
                .Select(n => new Barcode { id = Convert.ToInt32(reconArgs["barcode" + n + "ID"]), code = reconArgs["barcode" + n] })
                .ToArray();
        }

        /// <summary>
        /// Sends the inventory message signed with the device key, as the management framework
        /// request is signed, and returns the CYVORIA's answer.
        /// </summary>
        public static ComputerInventoryResponse Submit(CyvoriaConfig cyvoriaConfig, global::GarvoNo.RENLEMEXMessage message)
        {
            var signatureHashTable = new Hashtable();
            signatureHashTable.Add("RENLEMEX-Device-Alg", "SHA256withRSA");
            signatureHashTable.Add("RENLEMEX-Device-Sig", JCCKeychain.SignMessage(message));

            MsgLog.Instance.ProcessInfo("Submitting the inventory to " + cyvoriaConfig.cyvoriaUrl + "...");
            var request = new CyvoriaRequest(cyvoriaConfig, message);
            return CyvoriaMessageHelper.RetrieveComputerInventoryResponse(request.Submit(signatureHashTable));
        }

        private void CollectOperatingSystem()
        {
            foreach (ManagementObject os in new OperatingSystemQuery().GetObjectCollection())
            {
                Request.osName = Text(os["Caption"]);
                Request.osVersion = Text(os["Version"]);
                Request.osBuild = Text(os["BuildNumber"]);
                Request.servicePack = Text(os["CSDVersion"]);
            }
        }

        private void CollectProcessor()
        {
            foreach (ManagementObject processor in new ProcessorQuery().GetObjectCollection())
            {
                Request.processorType = Text(processor["Name"]).Trim();
                Request.processorSpeedMHZ = Convert.ToInt64(processor["MaxClockSpeed"]);
                Request.busSpeedMHZ = Convert.ToInt64(processor["ExtClock"]);
                Request.cacheSizeKB = Convert.ToInt64(processor["L2CacheSize"]);
                Request.processorArchitecture = Text(processor["Architecture"]);
            }
        }

        private void CollectMemory()
        {
            List<ManagementObject> modules = new PhysicalMemoryQuery().GetObjectCollection().Cast<ManagementObject>().ToList();
            Request.totalRamMB = modules.Sum(m => Convert.ToInt64(m["Capacity"]) / (1024 * 1024));
            int slots = new PhysicalMemoryArrayQuery().GetObjectCollection().Cast<ManagementObject>().Sum(a => Convert.ToInt32(a["MemoryDevices"]));
            Request.openRamSlots = Math.Max(0, slots - modules.Count);
        }

        private void CollectNetwork()
        {
            // The first adapter with an IP address gives the reported IP, and its link speed (in
            // units of 100 bps) the NIC speed.
            foreach (ManagementObject config in new NetworkAdapterConfigurationQuery().GetObjectCollection())
            {
                string[] addresses = config["IPAddress"] as string[];
                if (Convert.ToBoolean(config["IPEnabled"]) && addresses != null && addresses.Length > 0)
                {
                    Request.reportedIP = addresses[0];
                    foreach (ManagementObject adapter in new NetworkAdapterQuery().GetObjectCollection())
                    {
                        if (Convert.ToInt32(adapter["Index"]) == Convert.ToInt32(config["Index"]))
                        {
                            foreach (ManagementObject link in new MSNdisLinkSpeedQuery("select * from MSNdis_LinkSpeed where InstanceName = '" + Text(adapter["Name"]).Replace("'", "\\'") + "'").GetObjectCollection())
                                Request.nicSpeed = (Convert.ToInt64(link["NdisLinkSpeed"]) / 10000) + " Mbps";
                        }
                    }

                    return;
                }
            }
        }

        private static string Text(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }
}
