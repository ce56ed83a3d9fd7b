using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace renlemex.GarvoNo.EnrollmentComm
{
    /// <summary>
    /// An invitation code that lets a device enroll.
    /// </summary>
    public class Invitation
    {
        public string InvitationCode { get; set; }
    }

    /// <summary>
    /// Asks the CYVORIA for a single-use invitation code with the user's credentials, in the
    /// computer invitation form that ReconApplication's QuickAdd also posts.
    /// </summary>
    public class InvitationRequest
    {
        public CyvoriaConfig CyvoriaConfig { get; set; }

        public string SiteID { get; set; }

        public InvitationRequest(CyvoriaConfig cyvoriaConfig, string siteID)
        {
            CyvoriaConfig = cyvoriaConfig;
            SiteID = siteID;
        }

        /// <summary>
        /// Posts the invitation request; a wrong username or password throws the WebException that
        /// CyvoriaRequest.ProcessInvitationRequest reports as "Unauthorized".
        /// </summary>
        public Invitation CyvoriaInvitationRequest()
        {
            // No site (-1 from the arguments, or 0) enrolls into no site.
            string siteID = (string.IsNullOrEmpty(SiteID) || SiteID.Equals("0")) ? "-1" : SiteID;
            var postReq = new StringBuilder();
            postReq.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n");
            postReq.Append("<computer_invitation>\n");
            postReq.Append("\t<lifetime>" + int.MaxValue + "</lifetime>\n");
            postReq.Append("\t<multiple_uses_allowed>false</multiple_uses_allowed>\n");
            postReq.Append("\t<enroll_into_site><id>" + siteID + "</id></enroll_into_site>\n");
            postReq.Append("</computer_invitation>\n");

            var request = new CyvoriaRequest(CyvoriaConfig);
            WebRequest webRequest = request.CreateRequest(CyvoriaConfig.cyvoriaUrl + "CYVORIAResource/computerinvitations/id/0");
            request.AddDataToRequest(webRequest, postReq.ToString());
            string reply = request.ProcessInvitationRequest(webRequest);

            Match match = Regex.Match(reply, @"<id>\w*</id><invitation>(?<InvitationCode>\w*)</invitation>", RegexOptions.IgnoreCase);
            if (!match.Success || match.Groups["InvitationCode"].Value.Equals(""))
            {
                throw new Exception("The CYVORIA did not return an invitation code.");
            }

            return new Invitation { InvitationCode = match.Groups["InvitationCode"].Value };
        }
    }
}
