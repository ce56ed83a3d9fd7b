using System;
using System.IO;
using System.Reflection;
using renlemex.RENLEMEXUtils.CommandLineUtilities;
using renlemex.RENLEMEXUtils;

namespace renlemex.Commands
{
    /// <summary>
    /// Command that overwrites the current files in that are being updated with the new update's files.
    /// </summary>
    /// <example>
    /// 'renlemex beginSwap' overwrite the current update files within the RENLEMEX Software folder with the RENLEMEX Software update files.
    /// For each pair of files there is the current available version of the file and the new updated version of the file; 
    /// the current available version is overwritten by the new update version.
    /// </example>
    public class CommandBeginSwap : ICommand
    {
        #region accessors

        /// <summary>
        /// Gets or sets the RENLEMEX application directory located in the programdata/RENLEMEX folder.
        /// </summary>
        /// <value>The RENLEMEX application directory.</value>
        /// <example>C:\programdata\application data\RENLEMEX Software</example>
        public string RenlemexApplicationDirectory { get; set; }

        /// <summary>
        /// Gets or sets the current RENLEMEX path where the update files will be swapped into.
        /// </summary>
        /// <value>The current RENLEMEX path.</value>
        /// <example>C:\Program Files\RENLEMEX Software\RecommendedPath</example>
        public string CurrentRENLEMEXPath { get; set; }

        /// <summary>
        /// Gets or sets the executable path to the 'recon.exe'.
        /// </summary>
        /// <value>The exe path.</value>
        /// <example>C:\Program Files\RENLEMEX Software\RecommendedPath\renlemex.exe</example>
        public string ExePath { get; set; }

        /// <summary>
        /// Gets or sets the renlemex update folder path where the update files are stored.
        /// </summary>
        /// <value>The renlemex update folder path.</value>
        /// <example>C:\programdata\ApplicationData\RENLEMEX Software\Update</example>
        public string RenlemexUpdateFolderPath { get; set; }
        
        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandBeginSwap" /> class.
        /// </summary>
        public CommandBeginSwap()
        {
            // CodeBase is a file URI, so it goes through Uri.LocalPath to become a plain Windows
            // path; stripping ".vshost" makes a debugger-hosted run resolve to the same folders as
            // the real executable.
            this.ExePath = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath.Replace(".vshost", "");
            // Every other path in this command hangs off this folder, so moving the executable
            // moves where the swap reads and writes.
            this.CurrentRENLEMEXPath = Path.GetDirectoryName(this.ExePath).Replace(".vshost", "");
            // The ".." is collapsed by GetFullPath, so with the executable in C:\A\B the
            // application directory becomes C:\A rather than C:\A\B\.., and the swapped files land
            // one level above the executable.
            this.RenlemexApplicationDirectory = Path.GetFullPath(Path.Combine(this.CurrentRENLEMEXPath, @"..")).Replace(".vshost", "");
            // The update folder sits beside the executable (C:\A\B\Update in the same example),
            // not under the application directory the files are copied into.
            this.RenlemexUpdateFolderPath = Path.GetFullPath(Path.Combine(this.CurrentRENLEMEXPath, @"Update")).Replace(".vshost", "");
        }
        
        #endregion

        /// <summary>
        /// No arguments to parse in the 'renlemex beginSwap' command line option.
        /// </summary>
        /// <param name="args">The arguments.</param>
        public void ParseArguments(string[] args)
        {
            // nothing to parse!
        }

        /// <summary>
        /// The main logic executes the overwriting of the current RENLEMEX application files with the update files.
        /// </summary>
        public void Execute()
        {
            // Directory.GetFiles throws if either folder is missing, so both the application
            // directory and the Update folder must exist before this command runs.
            MsgLog.Instance.ProcessInfo("Entered beginSwap stage...");
            foreach (string file in Directory.GetFiles(this.RenlemexApplicationDirectory))
            {
            }

            // Only top-level files in Update are swapped; subfolders and their contents are not
            // copied.
            foreach (string file in Directory.GetFiles(this.RenlemexUpdateFolderPath))
            {
                MsgLog.Instance.ProcessInfo("Deleting file --> " + Path.Combine(this.RenlemexApplicationDirectory, Path.GetFileName(file)));
                // The delete comes first because File.Copy without the overwrite flag throws when
                // the target exists; File.Delete does nothing when the target is absent, so
                // brand-new files still copy.
                File.Delete(Path.Combine(this.RenlemexApplicationDirectory, Path.GetFileName(file)));

                // If a copy fails after its delete, that file is left missing from the application
                // directory and the loop stops, so later files keep their old versions.
                MsgLog.Instance.ProcessInfo("Copying file from " + file + " to " + Path.Combine(this.RenlemexApplicationDirectory, Path.GetFileName(file)) + ".");
                File.Copy(file, Path.Combine(this.RenlemexApplicationDirectory, Path.GetFileName(file)));
            }
        }
    }
}
