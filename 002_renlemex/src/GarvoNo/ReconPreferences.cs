/*
 * Fetches the computer inventory collection preferences from the CYVORIA server. The constructor
 * builds the request and logs the target URL, and GatherReconPreferences submits it, parses the
 * reply and keeps the result in Preferences.
 */
using System;
using GarvoNo;
using renlemex.RENLEMEXUtils;

namespace renlemex.GarvoNo
{
    public class ReconPreferences
    {

        public CyvoriaRequest Request { get; set; }
        public ComputerInventoryCollectionPreferenceResponse Preferences { get; set; }


        public ReconPreferences(CyvoriaConfig cyvoriaConfig)
        {
            global::GarvoNo.RENLEMEXMessage Message = CyvoriaMessageHelper.CreateComputerInventoryCollectionPreferenceRequestMessage();
            Request = new CyvoriaRequest(cyvoriaConfig, Message);

            MsgLog.Instance.ProcessInfo("Retrieving Inventory Preferences from " + cyvoriaConfig.cyvoriaUrl + "...");
        }
      
        public ComputerInventoryCollectionPreferenceResponse GatherReconPreferences()
        {
            // This request is sent without signature headers. Submission errors propagate
            // directly, while parse failures are logged and rethrown wrapped.
            global::GarvoNo.RENLEMEXMessage responseMessage = Request.Submit();
            try
            {
                Preferences = CyvoriaMessageHelper.RetrieveComputerInventoryCollectionPreferencesResponse(responseMessage);
                return Preferences;
            }
            catch (Exception ex)
            {
                MsgLog.Instance.ProcessError("Unable to retrieve the computer inventory collection preferences from the CYVORIA", ex);
                throw new Exception("Unable to retrieve the computer inventory collection preferences from the CYVORIA", ex);
            }
        }
    }
}
