using System;
using System.Collections.Generic;
using System.IO;

using GarvoNo;

using renlemex.GarvoNo;
using renlemex.GarvoNo.InventoryComm;
using renlemex.GlobalFlags;
using renlemex.RENLEMEXUtils.CommandLineUtilities;
using renlemex.RENLEMEXUtils;

namespace renlemex.Commands
{
    /// <summary>
    /// The 'recon' command: gathers this computer's inventory and sends it to the CYVORIA.
    /// </summary>
    /// <example>
    /// <code>
    /// renlemex recon -assetTag 12345 -building Main -skipPlugins
    /// </code>
    /// </example>
    public class CommandRecon : ICommand
    {
        /// <summary>
        /// Gets or sets the recon parameters from ProcessReconArguments.
        /// </summary>
        public Dictionary<string, string> ReconParams { get; set; }

        /// <summary>
        /// Gets or sets the inventory that was sent.
        /// </summary>
        public ComputerInventoryRequest Inventory { get; set; }

        public CommandRecon()
        {
            this.ReconParams = new Dictionary<string, string>();
        }

        public void ParseArguments(string[] args)
        {
            this.ReconParams = ProcessArguments.ProcessReconArguments(args);
        }

        /// <summary>
        /// Loads the config, asks the CYVORIA what to collect, collects, saves the message when
        /// -saveFormTo is given, and sends it.
        /// </summary>
        public void Execute()
        {
            MsgLog.Instance.ProcessInfo("\n\nRecon process started...");
            var cyvoriaConfig = new CyvoriaConfig(this.ReconParams["username"], this.ReconParams["password"]);
            cyvoriaConfig.Load();

            ComputerInventoryCollectionPreferenceResponse preferences = new ReconPreferences(cyvoriaConfig).GatherReconPreferences();

            this.Inventory = CyvoriaMessageHelper.CreateComputerInventoryRequest();
            var inventory = new ComputerInventory(this.Inventory);
            inventory.Collect(preferences, Convert.ToBoolean(this.ReconParams["skipApps"]), Convert.ToBoolean(this.ReconParams["skipPlugins"]));
            inventory.SetLocation(this.ReconParams);

            global::GarvoNo.RENLEMEXMessage message = CyvoriaMessageHelper.CreateComputerInventoryRequestMessage(this.Inventory);
            if (Convert.ToBoolean(this.ReconParams["isSaveFormTo"]))
            {
                File.WriteAllText(Globals.SaveFormToPath, CyvoriaMessageHelper.saveToString(message));
                MsgLog.Instance.ProcessInfo("Inventory form saved to " + Globals.SaveFormToPath);
            }

            ComputerInventory.Submit(cyvoriaConfig, message);
            MsgLog.Instance.ProcessInfo("Recon process complete.");
        }
    }
}
