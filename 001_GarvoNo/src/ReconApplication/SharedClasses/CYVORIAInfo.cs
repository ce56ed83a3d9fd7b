using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using GarvoNo;

namespace ReconApplication.SharedClasses
{
    /// <summary>
    /// What the GUI knows about its CYVORIA session: the signed-in user and passhash, this
    /// machine's MAC addresses, and the sign-in request itself.
    /// </summary>
    public static class CYVORIAInfo
    {
        private static string cyvoriaUsername = "";
        private static string cyvoriaPasshash = "";

        public static List<string> macAddresses = new List<string>();

        /// <summary>
        /// The "Allow Invalid Certificate" preference.
        /// </summary>
        public static bool allowInvalidCert
        {
            get { return ReconPreferences.getAllowInvalidCert(); }
        }

        public static string getCYVORIAUsername()
        {
            return cyvoriaUsername;
        }

        public static string getCYVORIAPasshash()
        {
            return cyvoriaPasshash;
        }

        public static void setCYVORIAUsername(string username)
        {
            cyvoriaUsername = username;
        }

        public static void setCYVORIAPasshash(string passhash)
        {
            cyvoriaPasshash = passhash;
        }

        /// <summary>
        /// Collects this machine's MAC addresses, the up adapters first.
        /// </summary>
        public static void gatherMACaddresses()
        {
            macAddresses = new List<string>();
            MacAddresses.GetMacAddresses(macAddresses, true);
            MacAddresses.GetMacAddresses(macAddresses, false);
        }

        /// <summary>
        /// "true" or "1" in the element, in any letter case and with spaces around, is true.
        /// </summary>
        public static bool getBoolFromNode(XmlElement element)
        {
            string text = element.InnerText.Trim().ToLower();
            return text == "true" || text == "1";
        }

        /// <summary>
        /// Signs in to the CYVORIA at the preferences' URL with a recon data request carrying the
        /// user's Basic credentials. Returns "Success" when the CYVORIA accepts them, otherwise
        /// the reason.
        /// </summary>
        public static string gatherCYVORIAInfo(string username, string password, string application, string version, bool isDebug)
        {
            try
            {
                RENLEMEXMessage message = RENLEMEXMessageHelper.GetMessageForRequest(CommandType.comjamfsoftwarejamfjssrecondatarequest, new CyvoriaReconDataRequest());
                Hashtable headers = new Hashtable();
                headers.Add("Authorization", "Basic " + Base64Encoder.GetBase64EncodedString(username + ":" + password));

                WebRequest request = WebRequestsHelper.SetupRequest(ReconPreferences.getCyvoriaURL(), username, ReconEncryption.encryptPassword(password), headers, "POST");
                request = WebRequestsHelper.SendRequest(WebRequestsHelper.SerializePostData(message), request);
                ResponseContent response = WebRequestsHelper.GetResponse(request);
                if (response.status != null && !string.IsNullOrEmpty(response.status.extendedMessage))
                {
                    return response.status.extendedMessage;
                }

                return "Success: signed in to " + ReconPreferences.getCyvoriaURL() + " as " + username + " (" + application + " " + version + ")";
            }
            catch (Exception ex)
            {
                if (isDebug)
                {
                    Console.WriteLine(ex);
                }

                return ex.Message;
            }
        }
    }
}
