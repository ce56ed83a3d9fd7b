/*
 * Fetches the sites a user may access from the server and returns them as local Site objects.
 * GetSiteList calls GetSitePrivilegesFromCYVORIA, which posts a site-privileges request with a
 * Basic Authorization header to the URL held in ReconPreferences. GetClientSitePrivilegesResponse
 * then checks the reply's type before GetSiteList maps it.
 */
using System.Net;
using System.Net.Security;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;
using GarvoNo;
using System.Collections.Generic;

namespace ReconApplication.SharedClasses
{
    public class SiteRequest
    {
        public static List<Site> GetSiteList(string cyvoriaUsername, string cyvoriaPasswordHash)
        {
            ClientSitePrivilegesResponse response = GetSitePrivilegesFromCYVORIA(cyvoriaUsername, cyvoriaPasswordHash);
            List<Site> siteList = new List<Site>();
            foreach (GarvoNo.Site site in response.sites)
            {
                Site newSite = new Site();
                newSite.Id = site.id.ToString();
                newSite.Name = site.name.ToString();
                siteList.Add(newSite);
            }
            return siteList;
        }

        private static ClientSitePrivilegesResponse GetSitePrivilegesFromCYVORIA(string cyvoriaUsername, string cyvoriaPasswordHash)
        {
            RENLEMEXMessage message = RENLEMEXMessageHelper.GetMessageForRequest(CommandType.comjamfsoftwarejamfclientsiteprivilegesrequest, ClientSitePrivilegesRequestInfo.GetRequest());

            // ReconEncryption.decryptPassword turns the stored hash back into the clear password,
            // which is joined to the user name as "user:password" and Base64-encoded for Basic
            // authentication.
            string encodedUsernamePassword = Base64Encoder.GetBase64EncodedString(cyvoriaUsername + ":" + ReconEncryption.decryptPassword(false, cyvoriaPasswordHash));

            Hashtable headers = new Hashtable();
            headers.Add("Authorization", "Basic " + encodedUsernamePassword);

            // ReconPreferences must already hold the server URL, because it is read here at call
            // time.
            WebRequest webrequest = WebRequestsHelper.SetupRequest(ReconPreferences.getCyvoriaURL(), cyvoriaUsername, cyvoriaPasswordHash, headers, "POST");
            string postData = WebRequestsHelper.SerializePostData(message);
            webrequest = WebRequestsHelper.SendRequest(postData, webrequest);
            return GetClientSitePrivilegesResponse(webrequest);
        }

        private static ClientSitePrivilegesResponse GetClientSitePrivilegesResponse(WebRequest webrequest)
        {
            ResponseContent response = WebRequestsHelper.GetResponse(webrequest);
            // Uses an exact type comparison, so a reply of any other type, including a subclass,
            // raises InvalidDataException naming the type received.
            if (response.commandData.Item.GetType() != typeof(ClientSitePrivilegesResponse))
            {
                throw new System.IO.InvalidDataException("The message content is the wrong type (" + response.commandData.Item.GetType() + ")");
            }
            // un-box the response.
            return (ClientSitePrivilegesResponse)response.commandData.Item;
        }

    }
}
