/*
 * Asks the CYVORIA server for managed global preferences through a signed request and, when
 * FileWriter judges that the returned server URL needs updating, writes it into renlemex.conf. The
 * constructor prepares the request message once. RetrieveManagedPreferencesResponse signs and
 * submits that message, and GetCyvoriaUrlFromManagementFramework pulls the URL out of the parsed
 * response. UpdateCyvoriaUrlWithManagementFrameworkUrl drives this sequence and then the file
 * update.
 */
using System;
using System.Collections;
using GarvoNo;
using renlemex.GarvoNo;
using renlemex.GarvoNo.EnrollmentComm;
using renlemex.RENLEMEXUtils;


namespace renlemex.GarvoNo.ManagementComm
{
    public class ManagementFramework
    {
        /// <summary>
        /// If ALLUSERSPROFILE is unset, the variable is null and the path starts at \Application
        /// Data\ instead.
        /// </summary>
        public string RenlemexConfFolder = System.Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + @"\Application Data\RENLEMEX Software\";
        public string RenlemexConfFile = "renlemex.conf";
        public string ManagedCYVORIAUrl { get; set; }
        public CyvoriaConfig CyvoriaConfig { get; set; }

        public CyvoriaRequest Request { get; set; }
   
        public CheckForTasksResponse ManagedResponse { get; set; }
        public Hashtable SignatureHashTable { get; set; }

        public ManagementFramework Manage { get; set; }

        private global::GarvoNo.RENLEMEXMessage Message { get; set; }

        public ManagementFramework(CyvoriaConfig cyvoriaConfig)
        {
            ManagedCYVORIAUrl = "";
            CyvoriaConfig = cyvoriaConfig;

            // The same message is signed and submitted on every retrieve, so it is built here only
            // once.
            Message = CyvoriaMessageHelper.CreateManagementFrameworkRequestMessage();
            Request = new CyvoriaRequest(cyvoriaConfig, Message);
        }

        public CheckForTasksResponse RetrieveManagedPreferencesResponse()
        {
            string signedMessage = JCCKeychain.SignMessage(Message);

            // A fresh table on each call keeps Hashtable.Add from throwing on header keys already
            // added by an earlier call.
            SignatureHashTable = new Hashtable();
            SignatureHashTable.Add("RENLEMEX-Device-Alg", "SHA256withRSA");
            SignatureHashTable.Add("RENLEMEX-Device-Sig", signedMessage);

            // Submission errors arise outside the try and reach the caller unwrapped; only parsing
            // failures are logged and rethrown wrapped.
            global::GarvoNo.RENLEMEXMessage responseMessage = Request.Submit(SignatureHashTable);
            try
            {
                ManagedResponse = CyvoriaMessageHelper.RetrieveManagementFrameworkResponse(responseMessage);
                return ManagedResponse;
            }
            catch (Exception ex)
            {
                MsgLog.Instance.ProcessError("Unable to retrieve the managed preference task response from the CYVORIA", ex);
                throw new Exception("Unable to retrieve the managed preference task response from the CYVORIA", ex);
            }
        }

        public string GetCyvoriaUrlFromManagementFramework()
        {
            ManagedResponse = RetrieveManagedPreferencesResponse();
            // This throws NullReferenceException if the response carries no globalPrefs.
            ManagedCYVORIAUrl = ManagedResponse.globalPrefs.cyvoriaUrl;
            MsgLog.Instance.ProcessInfo("CYVORIA global preferences url: " + ManagedCYVORIAUrl);
            return ManagedCYVORIAUrl;
        }

        public void UpdateCyvoriaUrlWithManagementFrameworkUrl()
        {
            Manage = new ManagementFramework(CyvoriaConfig);

            MsgLog.Instance.ProcessInfo("Checking management framework for the CYVORIA url...");
            this.ManagedCYVORIAUrl = GetCyvoriaUrlFromManagementFramework();
            // FileWriter compares the current config URL with the managed one, and the conf file
            // is rewritten only when it reports that an update is needed.
            if (FileWriter.ShouldUpdateCyvoriaUrl(RenlemexConfFolder, RenlemexConfFile, CyvoriaConfig.cyvoriaUrl, this.ManagedCYVORIAUrl))
            {
                FileWriter.UpdateCyvoriaUrl(RenlemexConfFolder, RenlemexConfFile, this.ManagedCYVORIAUrl);
            }
        }
    }
}
