using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using renlemex.RENLEMEXUtils.CommandLineUtilities;
using renlemex.RENLEMEXUtils;

namespace renlemex.Commands
{
    /// <summary>
    /// Executes the main logic to create the renlemex.conf configuration within the _Data/Preferences
    /// folder that points to the CYVORIA URL. This command does not work if the CYVORIA URL is empty; it either 
    /// uses a user-customized URL or creates a URL based off the options you can customize for the 
    /// CYVORIA URL.
    /// </summary>
    public class CommandCreateConf : ICommand
    {
        #region accessors

        /// <summary>
        /// Gets or sets the full CYVORIA URL (without the username or password)
        /// which is used to construct the complete path to a certain CYVORIA url. 
        /// This url is used within the renlemex conf file so the CYVORIA knows where the 
        /// requests are coming from.
        /// </summary>
        /// <value>The CYVORIA URL.</value>
        /// <example>https://CYVORIA.yourcompany.com:8443/casper.jxml</example>
        public virtual string CyvoriaURL { get; set; }

        /// <summary>
        /// Gets or sets the CYVORIA server address which resolves to the mac which has the CYVORIA software
        /// on it.
        /// </summary>
        /// <value>The CYVORIA server.</value>
        /// <example>CYVORIA.yourcompany.com</example>
        public virtual string CyvoriaServer { get; set; }

        /// <summary>
        /// Gets or sets the CYVORIA port number for the http calls to get certain inentory information from.
        /// </summary>
        /// <value>The CYVORIA port.</value>
        /// <example>8443</example>
        public virtual string CyvoriaPort { get; set; }

        /// <summary>
        /// Gets or sets the CYVORIA context which specifies the type of Renlemex application
        /// you want to communicate with. The Renlemex Software is casper by default.
        /// </summary>
        /// <value>The CYVORIA context.</value>
        /// <example>casper.jxml</example>
        public virtual string CyvoriaContext { get; set; }

        /// <summary>
        /// Gets or sets whether or not to confirm to allow invalid certificates
        /// in the renlemex.conf profile.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow invalid certificate]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowInvalidCertificate { get; set; }

        /// <summary>
        /// Gets or sets the directory path of the folder where the renlemex.conf
        /// file is stored.
        /// </summary>
        /// <value>The renlemex conf folder.</value>
        /// <example>%_Data_%/Preferences/</example>
        public string RenlemexConfFolder { get; set; }

        /// <summary>
        /// Gets or sets a dictionary which contains the required options to create the renlemex.conf
        /// configuration file.
        /// </summary>
        /// <value> The dictionary containing the required CYVORIA url information to create
        /// the renlemex.conf profile.
        /// </value>
        public Dictionary<string, string> CreateConfDict { get; set; }

         
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandCreateConf"/> class.
        /// </summary>
        public CommandCreateConf()
        {
            // An empty URL is the signal for BuildCyvoriaURL to assemble one from server, port and
            // context, so this must stay "" and never null.
            this.CyvoriaURL = "";
            this.CyvoriaServer = "";
            // 8443 is only the default before parsing; ParseArguments overwrites it with whatever
            // the "CyvoriaPort" entry holds.
            this.CyvoriaPort = "8443";
            this.CyvoriaContext = "";
            this.AllowInvalidCertificate = false;
            // The folder ends with a backslash because Execute joins it to "renlemex.conf" by
            // plain string concatenation for its log message.
            this.RenlemexConfFolder = Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + "\\Application Data\\RENLEMEX Software\\";
            this.CreateConfDict = new Dictionary<string, string>();
        }

        /// <summary>
        /// Interacts with the RENLEMEXUtils.ProcessCommandLineArgument to process the arguments needed to 
        /// execute 'renlemex createConf' of the Casper command line interface. This command creates the /Library/Preferences/renlemex.conf
        /// file to the system; this is used to calculate the URL of /casper.jxml which needs to be posted to. Also, 
        /// the renlemex.conf file contains the CYVORIA Server, CYVORIA port, and therefore URL.
        /// </summary>
        /// <param name="args">The command-line arguments.</param>
        /// <exception cref="ArgumentException">Thrown when the required arguments are not entered.</exception>
        public virtual void ParseArguments(string[] args)
        {
            // Each key read below must be present in the returned dictionary, or the indexer
            // throws KeyNotFoundException.
            this.CreateConfDict = ProcessArguments.ProcessCreateConfArguments(args);
            CyvoriaURL = this.CreateConfDict["CyvoriaUrl"];
            CyvoriaServer = this.CreateConfDict["CyvoriaServer"];
            CyvoriaPort = this.CreateConfDict["CyvoriaPort"];
            // Convert.ToBoolean accepts "True" or "False" in any case; any other text throws
            // FormatException, and a null value gives false.
            AllowInvalidCertificate = Convert.ToBoolean(this.CreateConfDict["k"]);
            CyvoriaContext = this.CreateConfDict["CyvoriaContext"];
        }

        /// <summary>
        /// Executes the main logic which calculates the CYVORIA URL for the /Library/Preferences/renlemex.conf file
        /// and writes out the contents for it.
        /// </summary>
        public void Execute()
        {
            // Build the cyvoriaURL if it is empty
            this.CyvoriaURL = BuildCyvoriaURL();
            // The assembled URL replaces CyvoriaURL itself, so the conf file and any later reads use
            // the built value.
            MsgLog.Instance.ProcessInfo("URL created: " + this.CyvoriaURL);
            // The directory step swallows its own errors, so a failure here still goes on to the
            // file write and surfaces there instead.
            CreateConfFileDirectory(this.RenlemexConfFolder);
            FileWriter.WriteRenlemexConfigFile(this.RenlemexConfFolder, "renlemex.conf", this.CyvoriaURL, this.CyvoriaServer, this.CyvoriaPort, this.CyvoriaContext, this.AllowInvalidCertificate);
            MsgLog.Instance.ProcessInfo("Configuration File Created at: " + this.RenlemexConfFolder + "renlemex.conf");
        }

        /// <summary>
        /// Creates the configuration file directory at the predefined location.
        /// </summary>
        /// <param name="RenlemexConfFolder">The folder path to the RENLEMEX conf file directory.</param>
        private static void CreateConfFileDirectory(string RenlemexConfFolder)
        {
            try
            {
                // An older "RENLEMEX" folder, when present, is moved into place so its existing
                // contents carry over rather than a new empty folder being created.
                if (Directory.Exists(Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + "\\Application Data\\RENLEMEX\\"))
                {
                    // Directory.Move throws if the target folder already exists; the catch below
                    // only logs that, so the old folder then stays where it was.
                    Directory.Move(Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + "\\Application Data\\RENLEMEX\\", RenlemexConfFolder);
                    MsgLog.Instance.ProcessInfo("Moved Configuration File Directory To: " + RenlemexConfFolder);
                }
                else
                {
                    Directory.CreateDirectory(RenlemexConfFolder);
                    MsgLog.Instance.ProcessInfo("Created Configuration File Directory: " + RenlemexConfFolder);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so Execute always carries on to write the
                // conf file.
                MsgLog.Instance.ProcessError("Unable to create and/or move Configuration File Directory:", ex);
            }
        }


        /// <summary>
        /// Checks to see if the CYVORIA URL is empty and if so builds the 
        /// URL according its CYVORIA server, port, and context.
        /// </summary>
        /// <returns>String of the URL built from the supplied options.</returns>
        public virtual string BuildCyvoriaURL()
        {
            if (IsCyvoriaUrlEmpty())
            {
                return "https://" + this.CyvoriaServer + ":" + this.CyvoriaPort + "/" + this.CyvoriaContext;
            }
            else
            {
                // A URL supplied by the user is used exactly as given, and server, port and
                // context are then ignored for the URL.
                return this.CyvoriaURL;
            }
        }


        /// <summary>
        /// Determines whether [is cyvoRia URL empty].
        /// </summary>
        /// <returns>True if the CYVORIA URL is empty, False if it's not.</returns>
        public virtual bool IsCyvoriaUrlEmpty()
        {
            // This is an exact match with "", so a URL made only of spaces counts as supplied, and
            // a null CyvoriaURL throws NullReferenceException.
            return this.CyvoriaURL.Equals("");
        }
    }
}
