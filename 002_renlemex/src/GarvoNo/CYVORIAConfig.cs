using System;
using renlemex.GlobalFlags;
using renlemex.RENLEMEXUtils;

namespace renlemex.GarvoNo
{
    /// <summary>
    /// Configuration for the CYVORIA
    /// </summary>
    public class CyvoriaConfig
    {
        private String _cyvoriaUrl;

        /// <summary>
        /// CYVORIA Url to the CYVORIA (Needs ending forward slash)
        /// </summary>
        public String cyvoriaUrl
        {
            get { return _cyvoriaUrl; }
            set
            {
                if (!String.IsNullOrEmpty(value) && !value.EndsWith("/"))
                {
                    value += "/";
                }

                _cyvoriaUrl = value;
            }
        }

        /// <summary>
        /// The username for basic authentication
        /// </summary>
        public String cyvoriaUsername { get; set; }

        /// <summary>
        /// The password for basic authentication
        /// </summary>
        public String cyvoriaPassword { get; set; }

        public Int64 maxClockSkew { get; set; }

        /// <summary>
        /// AllowInvalidCertificate if the certificate is invalid
        /// </summary>
        public Boolean allowInvalidCertificate { get; set; }

        public CyvoriaConfig(String cyvoriaUsername, String cyvoriaPassword)
        {
            this.cyvoriaUsername = cyvoriaUsername;
            this.cyvoriaPassword = cyvoriaPassword;
            cyvoriaUrl = "";            
        }

        /// <summary>
        /// Load the CYVORIAConfig
        /// </summary>
        public void Load()
        {
            Load("", "");
        }

        public void Load(String configFilePath, String configFileName)
        {

            if (Globals.OverrideCYVORIA)
            {
                MsgLog.Instance.ProcessInfo("Overriding CYVORIA Url. Url to be used -> " + Globals.OverrideCYVORIAPath);
                cyvoriaUrl = Globals.OverrideCYVORIAPath;
            }
            else // Read the AllowInvalidCertificate and cyvoriaUrl from the renlemex config file when /CYVORIA option is not present
            {
                ReadRENLEMEXConfigFile renlemexConfigFile;
                if (!string.IsNullOrEmpty(configFilePath) && !string.IsNullOrEmpty(configFileName))
                {
                    renlemexConfigFile = new ReadRENLEMEXConfigFile(configFilePath, configFileName);
                }
                else
                {
                    renlemexConfigFile = new ReadRENLEMEXConfigFile();
                }
                
                renlemexConfigFile.ReadFromFile();
                cyvoriaUrl                  = renlemexConfigFile.CyvoriaURL;
                allowInvalidCertificate = renlemexConfigFile.AllowInvalidCertificate;
            }


            if ( Globals.OverrideCertificate )
            {
                MsgLog.Instance.ProcessInfo("Overriding AllowInvalidCertificate -> " + Globals.OverrideAllowInvalidCertificate);
                allowInvalidCertificate = Globals.OverrideAllowInvalidCertificate;
            }
        }
    }
}
