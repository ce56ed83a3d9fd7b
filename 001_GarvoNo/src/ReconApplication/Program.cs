using ReconApplication.SharedClasses;
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ReconApplication
{
    /// <summary>
    /// Startup sequence: optional extraction, optional preferences dialog, intro pane, then the
    /// main window.
    /// </summary>
    public static class Program
    {
        public static bool IsDebug = false;

        /// <summary>
        /// Held in memory for the session and empty until set elsewhere.
        /// </summary>
        public static string LoginUsername = "";
        public static string LoginPassword = "";

        public static bool IsAuthenticated = false;

        private static frmIntroPane _frmIntroPaneInstance = null;

        [STAThread]
        private static void Main(string[] args)
        {
            // Registered before the try block so exceptions that escape it, including those on
            // other threads, still produce a message box.
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            try {
                InitializeApplication();
                // "/x" in any letter case only extracts the embedded renlemex.exe and exits.
                // Preferences are never read on this path.
                if (args.Length > 0 && args[0].ToLower() == "/x") {
                    // Extract renlemex binary file
                    SaveRenlemexExe();
                    return;
                }

                // Open the preferences when the Alt key is held down.
                var wasAltPressed = false;
                // Polls for about half a second for Alt held alone; Alt combined with Ctrl or
                // Shift does not match. DoEvents keeps messages pumped while waiting and Sleep(1)
                // avoids a tight spin.
                var now = DateTime.Now;
                while (DateTime.Now.Subtract(now).Milliseconds < 500 && !(wasAltPressed)) {
                    var modifierKeys = Control.ModifierKeys;
                    if (modifierKeys == Keys.Alt) {
                        wasAltPressed = true;
                    }

                    Application.DoEvents();
                    Thread.Sleep(1);
                }

                // Ensure the preferences file is saved.
                if (!frmReconPreferences.reconPrefFileExists()) {
                    ReconPreferences.writePreferenceFile(false);
                }

                ReconPreferences.readPreferenceFile();

                if (wasAltPressed || string.IsNullOrEmpty(ReconPreferences.getCyvoriaURL())) {
                    // "Recon Preferences will be launched if the 'Alt' key is pressed during start up
                    // or if the 'JSSURL' key is missing from the ReconPreferences file."
                    var prefsFrm = new frmReconPreferences(false);
                    // Blocks until the dialog closes, so any saved values exist before the intro
                    // pane starts.
                    Application.Run(prefsFrm);
                }

                // Show "Gathering Information from CYVORIA..."
                _frmIntroPaneInstance = new frmIntroPane("Gathering Information from CYVORIA...");
                // Update the MAC addresses from the CYVORIA.
                SharedClasses.CYVORIAInfo.gatherMACaddresses();

                // The main window opens only if IsAuthenticated is true once this pane's loop
                // ends.
                Application.Run(_frmIntroPaneInstance);

                if (IsAuthenticated) {
                    Application.Run(new frmReconMainWindow());
                }
            } catch (Exception ex) {
                // An error occurred starting up
                MessageBox.Show(
                    "There was an unexpected error starting the application!" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Error in Program.Main",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
            }
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs ex)
        {
            MessageBox.Show(
                "There was an unhandled exception within the AppDomain!" + Environment.NewLine + Environment.NewLine + ex.ExceptionObject,
                "Error in Program.OnUnhandledException",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error
                );
        }

        /// <summary>
        /// Runs first in Main so the resolver is attached before any type from
        /// Interop.WindowsInstaller is needed. Visual styles must be enabled before any window is
        /// created.
        /// </summary>
        private static void InitializeApplication()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomainAssemblyResolve);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        /// ---------------------------------------------------------------------
        ///
        /// Gets the bytes for our embedded renlemex.exe resource
        /// and extracts the embedded renlemex.exe binary to the specified file path
        /// 
        /// </summary>
        /// <returns></returns>
        private static void SaveRenlemexExe()
        {
            var sfd = new SaveFileDialog {
                FileName = "renlemex.exe",
                Filter = "Executable File (.exe)|*.exe"
            };

            var dr = sfd.ShowDialog();
            // Cancelling writes no file. The extraction result is not checked here because
            // extraction reports its own errors.
            if (dr == DialogResult.Cancel) {
                return;
            }

            var filePath = sfd.FileName;
            SharedClasses.EmbeddedResource.ExtractRenlemexExe(filePath);
        }

        /// <summary>
        /// Answers every unresolved assembly request with the embedded
        /// Interop.WindowsInstaller.dll, whatever args.Name asks for. Shows an error and returns
        /// null if the resource cannot be loaded.
        /// </summary>
        private static Assembly CurrentDomainAssemblyResolve(object sender, ResolveEventArgs args)
        {
            try {
                using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ReconApplication.Interop.WindowsInstaller.dll")) {
                    if (stream == null) {
                        throw new NullReferenceException("Unable to read and/or extract 'Interop.WindowsInstaller.dll'!");
                    }

                    var bytes = new byte[stream.Length];
                    stream.Read(bytes, 0, bytes.Length);
                    return Assembly.Load(bytes);
                }
            } catch (Exception ex) {
                MessageBox.Show(
                    "There was an unexpected error retrieving the 'Interop.WindowsInstaller.dll' assembly!" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Error in Program.CurrentDomainAssemblyResolve",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
            }

            return null;
        }
    } // end class Program
} // end namespace ReconApplication
