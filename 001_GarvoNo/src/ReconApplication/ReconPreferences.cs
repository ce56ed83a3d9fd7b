/*
 * Holds the application's preferences as static state shared across the process and moves it to
 * and from an XML file under the user profile. Values come either through gatherReconPreferences
 * or from readPreferenceFile, and writePreferenceFile saves the current values back. The server
 * URL is normalised on the way in: setCyvoriaURL(string) adds a scheme and a default port to bare
 * addresses, while the five-argument overload builds a URL from separate address, port and path
 * values. Until readPreferenceFile or a setter runs, getCyvoriaURL returns an empty string.
 */
using System;
using System.IO;
using System.Xml;

using ReconApplication.SharedClasses;

namespace ReconApplication
{
    public class ReconPreferences
    {
        /// <summary>
        /// Built once from the userprofile environment variable when the class is first used; the
        /// preference file path is this directory followed by reconPrefFileName.
        /// </summary>
        public static string reconPrefDir = System.Environment.GetEnvironmentVariable("userprofile") + "\\Application Data\\RENLEMEX Software\\";
        public static string reconPrefFileName = "com.jamfsoftware.recon.xml";

        // source: recon
        private static string cyvoriaURL = "";

        // source: recon
        private static string userDefinedRemoteActionLimit = "40";
        /// <summary>
        /// Has no default: it stays null until gatherReconPreferences or a wmiTimeout element in
        /// the file sets it.
        /// </summary>
        private static string wmiTimeOut;
        /// <summary>
        /// Nothing in this class assigns it after initialisation, and it is not saved to the file,
        /// so getWMIConnectionLimit returns "40".
        /// </summary>
        private static string WMIConnectionLimit = "40";
        private static string uncLimit = "10";
        private static string installationMethod = "WMI";
        private static bool boolAllowInvalidCert = false;
        private static string lastUsername = "";

        /// <summary>
        /// Sets only the URL; every other preference keeps its current value.
        /// </summary>
        public static void gatherBinaryPreferences(string inCyvoriaURL)
        {
            setCyvoriaURL(inCyvoriaURL);
        }

        /// <summary>
        /// Replaces every preference except WMIConnectionLimit and lastUsername, and sends the URL
        /// through setCyvoriaURL so that it is normalised.
        /// </summary>
        public static void gatherReconPreferences(string inCyvoriaURL,
                                                        string inUserDefinedRemoteActionLimit,
                                                        string inWMItimeOut,
                                                        string inUNCLimit,
                                                        string inInstallationMethod,
                                                        bool inAllowInvalidCert)
        {
            setCyvoriaURL(inCyvoriaURL);
            userDefinedRemoteActionLimit = inUserDefinedRemoteActionLimit;
            wmiTimeOut = inWMItimeOut;
            uncLimit = inUNCLimit;
            installationMethod = inInstallationMethod;
            boolAllowInvalidCert = inAllowInvalidCert;
        }

        public static string getCyvoriaURL()
        {
            return cyvoriaURL;
        }

        public static void setCyvoriaURL(string inCyvoriaURL)
        {
            bool noScheme = false;

            cyvoriaURL = "";

            if (!inCyvoriaURL.Contains("https://") && !inCyvoriaURL.Contains("http://"))
            {
                cyvoriaURL = "https://";
                noScheme = true;
            }

            cyvoriaURL += inCyvoriaURL;

            int slashIndex = cyvoriaURL.IndexOf('/', 8);
            int colonIndex = cyvoriaURL.IndexOf(':', 8);
            if (colonIndex == -1)
            {

                // No colon exists in the address (even past scheme) and there was no scheme to begin with
                if (noScheme)
                {
                    string host = "";
                    string path = "";

                    // if there are no '/' then this will end up host + ':8443' as desired
                    if (slashIndex >= 0)
                    {
                        // we need to break it up here to ad the port. Need host + ':8443' + '/webobjects'
                        host = cyvoriaURL.Substring(0, slashIndex);
                        // The path keeps its leading slash, so host + port + path rebuilds the URL
                        // with the port inserted before the path.
                        path = cyvoriaURL.Substring(slashIndex, cyvoriaURL.Length - slashIndex);
                    }
                    else
                    {
                        // no slashes and no colon? Just a regular old IP
                        host = cyvoriaURL;
                    }


                    // Figure out scheme
                    if (cyvoriaURL.Contains("https://"))
                    {
                        host += ":8443";
                    }
                    else if (cyvoriaURL.Contains("http://"))
                    {
                        host += ":9006";
                    }

                    // Put it together
                    cyvoriaURL = host + path;
                }
            }
        }

        public static void setCyvoriaURL(bool isSecure, string address, string ssl_port, string http_port, string path)
        {
            string port = "";

            if (isSecure)
            {
                cyvoriaURL = "https://";
                port = ssl_port;
            }
            else
            {
                cyvoriaURL = "http://";
                port = http_port;
            }

            cyvoriaURL = cyvoriaURL + address + ":" + port;

            //Do we need a path?
            if (path != "")
                cyvoriaURL = cyvoriaURL + "/" + path;
        }

        public static bool getIsSecure()
        {
            if (cyvoriaURL.Contains("https://"))
                return true;
            else
                return false;
        }

        // Convienience function that takes "true", "ssl", or anything else
        public static bool isSecure(string strIsSecure)
        {
            // "true" matches in any case, but "SSL" matches only in upper case, anywhere in the
            // text: "TRUE" and "useSSL" give true, while "ssl" gives false.
            if (strIsSecure.ToLower() == "true")
                return true;
            else if (strIsSecure.Contains("SSL"))
                return true;
            else
                return false;
        }

        public static string getUserDefinedRemoteActionLimit()
        {
            return userDefinedRemoteActionLimit;
        }

        public static string getWmiTimeOut()
        {
            return wmiTimeOut;
        }

        public static string getWMIConnectionLimit()
        {
            return WMIConnectionLimit;
        }

        public static string getUNCLimit()
        {
            return uncLimit;
        }

        public static string getInstallationmethod()
        {
            return installationMethod;
        }

        public static bool getAllowInvalidCert()
        {
            return ReconPreferences.boolAllowInvalidCert;
        }

        public static void setAllowInvalidCert(bool allowInvalidCert)
        {
            ReconPreferences.boolAllowInvalidCert = allowInvalidCert;
        }

        public static string getLastUsername()
        {
            return lastUsername;
        }

        public static void setLastUsername(string username)
        {
            lastUsername = username;
        }

        public static void readPreferenceFile()
        {
            // Throws if the file or its directory is missing, because the StreamReader opens the
            // path directly.
            StreamReader r = new StreamReader(reconPrefDir + reconPrefFileName);
            XmlTextReader xtr = new XmlTextReader(r);
            // With no resolver, external resources that the document references are not fetched
            // while it loads.
            xtr.XmlResolver = null;
            XmlDocument xmlDoc = new XmlDocument();
            try { xmlDoc.Load(xtr); }
            finally { xtr.Close(); }

            // First old way
            getItemFromXmlDoc(ref cyvoriaURL, xmlDoc, "url");

            // Defaults for the split-form elements when the file lacks them: secure, port 8443 for
            // https, port 9006 for http, and no path.
            string address = string.Empty;
            string path = string.Empty;
            string isSec = "true";
            string ssl_p = "8443";
            string http_p = "9006";

            getItemFromXmlDoc(ref address, xmlDoc, "address");
            getItemFromXmlDoc(ref path, xmlDoc, "path");
            getItemFromXmlDoc(ref isSec, xmlDoc, "secure");
            getItemFromXmlDoc(ref ssl_p, xmlDoc, "ssl_port");
            getItemFromXmlDoc(ref http_p, xmlDoc, "http_port");

            // The split-form elements build the URL only when the url element was absent or empty
            // and an address exists. A non-empty url element is taken as stored and never passes
            // through the port-adding setCyvoriaURL(string).
            if (string.IsNullOrEmpty(cyvoriaURL) && !string.IsNullOrEmpty(address))
            {
                setCyvoriaURL(ReconPreferences.isSecure(isSec), address, ssl_p, http_p, path);
            }

            // Each remaining preference keeps its current value when its element is missing from
            // the file.
            getItemFromXmlDoc(ref userDefinedRemoteActionLimit, xmlDoc, "userDefinedRemoteActionLimit");
            getItemFromXmlDoc(ref wmiTimeOut, xmlDoc, "wmiTimeout");
            getItemFromXmlDoc(ref uncLimit, xmlDoc, "uncLimit");
            getItemFromXmlDoc(ref installationMethod, xmlDoc, "installationMethod");
            getBoolFromXmlDoc(ref boolAllowInvalidCert, xmlDoc, "allowInvalidCertificate");
            getItemFromXmlDoc(ref lastUsername, xmlDoc, "lastUsername");
        }

        /// <summary>
        /// Takes the first element with that tag anywhere in the document, writes its text into
        /// stringValue and returns true; when nothing matches it returns false and leaves
        /// stringValue untouched.
        /// </summary>
        public static bool getItemFromXmlDoc(ref string stringValue, XmlDocument xmlDoc, string name)
        {
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName(name);
            if (nodeList != null && nodeList.Count > 0)
            {
                XmlElement xmlElement = (XmlElement)nodeList[0];
                stringValue = xmlElement.InnerText;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same lookup as getItemFromXmlDoc, but hands the first matching element to
        /// CYVORIAInfo.getBoolFromNode to get the bool; a missing element leaves boolValue
        /// unchanged.
        /// </summary>
        public static bool getBoolFromXmlDoc(ref bool boolValue, XmlDocument xmlDoc, string name)
        {
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName(name);
            if (nodeList != null && nodeList.Count > 0)
            {
                XmlElement xmlElement = (XmlElement)nodeList[0];
                boolValue = CYVORIAInfo.getBoolFromNode(xmlElement);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Saves the current values under a ReconPreferences root. Only the url element carries the
        /// address, and no address, port or path elements are written, so with writeOutAddress
        /// false a later readPreferenceFile sets the URL to an empty string. WMIConnectionLimit is
        /// not saved.
        /// </summary>
        public static void writePreferenceFile(bool writeOutAddress)
        {
            XmlDocument xmlDoc = new XmlDocument();

            XmlNode topLevelNode = xmlDoc.CreateElement("ReconPreferences");
            xmlDoc.AppendChild(topLevelNode);

            XmlElement cyvoriaURLElement = xmlDoc.CreateElement("url");
            if (writeOutAddress)
            {
                cyvoriaURLElement.InnerText = cyvoriaURL;
            }
            else
            {
                cyvoriaURLElement.InnerText = "";
            }
            topLevelNode.AppendChild(cyvoriaURLElement);

            XmlElement userDefinedRemoteActionLimitElement = xmlDoc.CreateElement("userDefinedRemoteActionLimit");
            userDefinedRemoteActionLimitElement.InnerText = userDefinedRemoteActionLimit;
            topLevelNode.AppendChild(userDefinedRemoteActionLimitElement);

            XmlElement wmiTimeOutElement = xmlDoc.CreateElement("wmiTimeout");
            wmiTimeOutElement.InnerText = wmiTimeOut;
            topLevelNode.AppendChild(wmiTimeOutElement);

            XmlElement uncLimitElement = xmlDoc.CreateElement("uncLimit");
            uncLimitElement.InnerText = uncLimit;
            topLevelNode.AppendChild(uncLimitElement);

            XmlElement installationMethodElement = xmlDoc.CreateElement("installationMethod");
            installationMethodElement.InnerText = installationMethod;
            topLevelNode.AppendChild(installationMethodElement);

            XmlElement allowInvalidCertificateElement = xmlDoc.CreateElement("allowInvalidCertificate");
            allowInvalidCertificateElement.InnerText = boolAllowInvalidCert ? "true" : "false";
            topLevelNode.AppendChild(allowInvalidCertificateElement);

            XmlElement lastUsernameElement = xmlDoc.CreateElement("lastUsername");
            lastUsernameElement.InnerText = lastUsername;
            topLevelNode.AppendChild(lastUsernameElement);

            // The directory has to exist before the FileStream opens, otherwise opening the stream
            // throws.
            if (!Directory.Exists(reconPrefDir))
                Directory.CreateDirectory(reconPrefDir);

            // FileMode.Create replaces any existing file, so elements that are not written here
            // are dropped from it.
            using (FileStream fs = new FileStream(reconPrefDir + reconPrefFileName,
                FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                xmlDoc.Save(fs);
                fs.Close();
                fs.Dispose();
            }


        }






    }
}
