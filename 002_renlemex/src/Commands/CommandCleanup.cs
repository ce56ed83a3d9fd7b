using System;
using System.Linq;
using System.IO;
using System.Reflection;

using renlemex.RENLEMEXUtils.CommandLineUtilities;
using renlemex.RENLEMEXUtils;

namespace renlemex.Commands
{
    /// <summary>
    /// A command the removes all files within the '_Data/Update' folder in case the user stops the process before 
    /// finishing the update.
    /// </summary>
    public class CommandCleanup : ICommand
    {
        /// <summary>
        /// Gets or sets the renlemex update folder path where the update files are downloaded and stored.
        /// </summary>
        /// <value>The renlemex update folder path.</value>
        /// <example>C:\programdata\ApplicationData\RENLEMEX Software\Update</example>
        public string RenlemexUpdateFolderPath { get; set; }

        /// <summary>
        /// Gets or sets the current RENLEMEX path.
        /// </summary>
        /// <value>The current RENLEMEX path.</value>
        /// <example>C:\Program Files\RENLEMEX Software\RecomendedPath</example>
        public string CurrentRENLEMEXPath { get; set; }
        
        /// <summary>
        /// Gets or sets the path to the 'recon.exe'.
        /// </summary>
        /// <value>The exe path.</value>
        /// <example>C:\Program Files\RENLEMEX Software\RecommendedPath\recon.exe</example>
        public string ExePath { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandCleanup"/> class.
        /// </summary>
        public CommandCleanup()
        {
            // CodeBase is a URI, hence LocalPath; removing ".vshost" keeps a debugger-hosted run
            // pointed at the same folders as the installed executable.
            this.ExePath = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath.Replace(".vshost", "");
            this.CurrentRENLEMEXPath = Path.GetDirectoryName(this.ExePath).Replace(".vshost", "");
            // The Update folder is resolved beside the executable, the same place CommandBeginSwap
            // copies from, so this cleanup empties exactly the folder the swap reads.
            this.RenlemexUpdateFolderPath = Path.GetFullPath(Path.Combine(this.CurrentRENLEMEXPath, @"Update")).Replace(".vshost", "");
        }

        /// <summary>
        /// No arguments in the 'renlemex cleanup' command.
        /// </summary>
        public void ParseArguments(string[] args)
        {
            // nothing to parse here...
        }

        /// <summary>
        /// Removes all files (and possibly new directories) that are within the update folder in case the update 
        /// process was cancelled.
        /// </summary>
        public void Execute()
        {
            // Directory.GetFiles throws when the Update folder is missing, so running cleanup a
            // second time after the folder has been removed fails here rather than doing nothing.
            MsgLog.Instance.ProcessInfo("Entered cleanup stage...");

            // Remove all files from the Update directory
            foreach (string file in Directory.GetFiles(this.RenlemexUpdateFolderPath))
            {
                // Only top-level files are removed; subfolders are left in place.
                MsgLog.Instance.ProcessInfo("Deleting file ---> " + file);
                // A file that is locked or read-only makes File.Delete throw, which stops the loop
                // and leaves the Update folder and the remaining files behind.
                File.Delete(file);
            }

            // Delete the Update directory after all files are removed from the update previously.
            if (Directory.GetFiles(this.RenlemexUpdateFolderPath).Length == 0 && Directory.GetDirectories(this.RenlemexUpdateFolderPath).Length == 0)
            {
                // This runs only when the folder is completely empty, because Directory.Delete
                // without the recursive flag throws on a folder that still has any file or
                // subfolder.
                MsgLog.Instance.ProcessInfo("Deleting directory --> " + this.RenlemexUpdateFolderPath);
                Directory.Delete(this.RenlemexUpdateFolderPath);
            }
        }
    }
}
