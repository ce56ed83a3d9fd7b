/*
 * Finds the configuration file, first moving an older config folder to the current location if
 * needed, then reads the file and exposes the server URL and whether invalid certificates are
 * allowed. ReadFromFile is the usual entry point; the second method takes any path. ProcessRegex
 * does the parsing, and the dictionary it returns is kept in ConfigFileDict.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using renlemex.RENLEMEXUtils.Interfaces;
using renlemex.RENLEMEXUtils.Tasks;

namespace renlemex.RENLEMEXUtils
{
    public class ReadRENLEMEXConfigFile : IFileReaderProvider
    {
        public string ConfigFileDirectory { get; set; }
        public string ConfigFileName { get; set; }
        public string ConfigFileText { get; set; }
        public string CyvoriaURL { get; set; }
        public bool AllowInvalidCertificate { get; set; }

        private Dictionary<string, string> ConfigFileDict { get; set; }

        public ReadRENLEMEXConfigFile()
        {
            // Ends with a backslash because the file path is built by plain concatenation with
            // ConfigFileName.
            ConfigFileDirectory = Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + @"\Application Data\RENLEMEX Software\";
            ConfigFileName = "renlemex.conf";
            ConfigFileText = "";
            CyvoriaURL = "";
            ConfigFileDict = new Dictionary<string, string>();
        }

        /// <summary>
        /// For the same reason, configFileDirectory must end with a path separator.
        /// </summary>
        public ReadRENLEMEXConfigFile(string configFileDirectory, string configFileName)
        {
            ConfigFileDirectory = configFileDirectory;
            ConfigFileName = configFileName;
            ConfigFileText = "";
            CyvoriaURL = "";
            ConfigFileDict = new Dictionary<string, string>();
        } 

        /// <summary>
        /// Read from file
        /// </summary>
        public void ReadFromFile()
        {
            MsgLog.Instance.ProcessInfo("Reading configuration file...");
            
            //move config file from ALLUSERSPROFILE\Application Data\RENLEMEX to ALLUSERSPROFILE\Application Data\RENLEMEX Software
            if (System.IO.Directory.Exists(Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + @"\Application Data\RENLEMEX\")
                && !System.IO.Directory.Exists(ConfigFileDirectory))
            {
                // Runs only when the old folder exists and the new one does not, so an existing
                // new folder is never overwritten. The whole folder moves, with its contents.
                System.IO.Directory.Move(Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + @"\Application Data\RENLEMEX\", ConfigFileDirectory);
            }


            GetCyvoriaUrlAndAllowInvalidCertValuesFromConfigFile(ConfigFileDirectory + ConfigFileName);
        }

        /// <summary>
        /// reading the file and getting the CYVORIA URL
        /// </summary>
        public void GetCyvoriaUrlAndAllowInvalidCertValuesFromConfigFile(string pathToFile)
        {
            if (File.Exists(pathToFile))
            {
                // The file is read as UTF-8 and all of it is kept in ConfigFileText.
                using (StreamReader reader = new StreamReader(pathToFile, Encoding.UTF8))
                {
                    ConfigFileText = reader.ReadToEnd();
                }

                // Replaces the dictionary. The two lookups below throw KeyNotFoundException if the
                // result lacks either key.
                ConfigFileDict=ProcessRegex.GetConfigFileCyvoriaUrlAndAllowInvalidCertValues(ConfigFileText);
                CyvoriaURL = ConfigFileDict["CyvoriaUrl"]; 
                // Convert.ToBoolean accepts "true" or "false" in any letter case, returns false
                // for null and throws FormatException for any other text.
                AllowInvalidCertificate = Convert.ToBoolean(ConfigFileDict["AllowInvalidCert"]);
            }
            else {
                // A missing file is reported as an exception, with no fallback to default values,
                // and the message points the user to createConf.
                throw new FileNotFoundException("Config file does not exist or unable to read file. Please use createConf command.\nFor Help: renlemex help createConf");
            }
        }
    }
}
