/*
 * Asks the server configured in preferences for a computer invitation code and returns it as a
 * string. RequestInvitationCode is the entry point. It calls GetInvitationCode and turns any
 * exception into an error dialog, returning an empty string instead. GetInvitationCode builds a
 * computer_invitation XML body and decrypts the stored password for the HTTP credentials. It then
 * POSTs the body to the computer invitations resource and pulls the code out of the reply with a
 * regular expression.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ReconApplication.SharedClasses
{
    public class InvitationRequest
    {
        public static string RequestInvitationCode(bool allowMultipleUses, string siteId, string username, string passwordHash)
        {
            // Stays empty if the call throws, so callers get an empty string on any failure rather
            // than an exception.
            string invitationCode = "";
            try
            {
                invitationCode = GetInvitationCode(allowMultipleUses, siteId, username, passwordHash);
            }
            catch (WebException e)
            {
                MessageBox.Show("There was an unexpected error getting the invitation code from the CYVORIA!" + Environment.NewLine + Environment.NewLine + e.Message, "Error in InvitationRequest.RequestInvitationCode", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception e)
            {
                MessageBox.Show("There was an unexpected error getting the invitation code from the CYVORIA!" + Environment.NewLine + Environment.NewLine + e.Message, "Error in InvitationRequest.RequestInvitationCode", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return invitationCode;
        }

        private static string GetInvitationCode(bool allowMultipleUses, string siteId, string username, string passwordHash)
        {
            string invitationCode = "";
            // bool.ToString gives "True" or "False"; lowering it yields the "true" or "false" form
            // written into the XML body.
            string multipleUsesAllowed = allowMultipleUses.ToString().ToLower();
            StringBuilder postReq = new StringBuilder();
            postReq.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n");
            postReq.Append("<computer_invitation>\n");
            postReq.Append("\t<lifetime>" + int.MaxValue.ToString() + "</lifetime>\n");
            postReq.Append("\t<multiple_uses_allowed>" + multipleUsesAllowed + "</multiple_uses_allowed>\n");
            postReq.Append("\t<ssh_username></ssh_username>\n");
            postReq.Append("\t<ssh_password></ssh_password>\n");
            // A missing site or "0" is sent as -1: siteId "0" produces <id>-1</id>, while "5" is
            // sent unchanged.
            if (string.IsNullOrEmpty(siteId) || siteId.Equals("0"))
            {
                siteId = "-1";
            }
            postReq.Append("\t<enroll_into_site><id>" + siteId + "</id></enroll_into_site>\n");
            postReq.Append("\t<create_account_if_does_not_exist>false</create_account_if_does_not_exist>\n");
            postReq.Append("\t<hide_account>false</hide_account>\n");
            postReq.Append("\t<lock_down_ssh>false</lock_down_ssh>\n");
            postReq.Append("</computer_invitation>\n");
            // The resource path appended below begins with a slash, so the base URL goes through
            // RemoveEndingSlash first.
            string cyvoriaURL = ReconApplication.SharedClasses.CYVORIAUrlManipulation.RemoveEndingSlash(ReconPreferences.getCyvoriaURL());
            // The caller passes the stored password hash; it is decrypted here only to build the
            // request credentials.
            string cyvoriaUserPassword = ReconApplication.ReconEncryption.decryptPassword(false, passwordHash);
            bool allowInvalidCert = ReconApplication.SharedClasses.CYVORIAInfo.allowInvalidCert;
            string postURL = cyvoriaURL + @"/CYVORIAResource/computerinvitations/id/0";
            Uri uri = new Uri(postURL);
            WebRequest req = WebRequest.Create(uri);
            req.Credentials = new NetworkCredential(username, cyvoriaUserPassword);
            if (allowInvalidCert)
            {
                ((HttpWebRequest)req).ServerCertificateValidationCallback = delegate(Object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
                {
                    return (true);
                };
                req.AuthenticationLevel = AuthenticationLevel.None;
            }
            req.Method = "POST";
            req.ContentType = "application/xml; charset=utf-8";
            string sendContent = postReq.ToString();
            string recvContent = "";
            byte[] sendContentBytes = Encoding.UTF8.GetBytes(sendContent);
            // ContentLength must be the UTF-8 byte count, not the string length, because non-ASCII
            // characters take more than one byte.
            req.ContentLength = sendContentBytes.Length;
            Stream strmOut = req.GetRequestStream();
            strmOut.Write(sendContentBytes, 0, sendContentBytes.Length);
            strmOut.Close();
            // GetResponse throws WebException on an HTTP error status, which RequestInvitationCode
            // catches and reports.
            WebResponse result = req.GetResponse();
            strmOut = result.GetResponseStream();
            StreamReader rdr = new StreamReader(strmOut);
            recvContent = rdr.ReadToEnd();
            rdr.Close();
            result.Close();

            // The pattern needs <id>...</id> immediately followed by <invitation>...</invitation>,
            // with no whitespace between them and only word characters inside:
            // "<id>7</id><invitation>abc123</invitation>" yields "abc123".
            Regex regEx = new Regex(@"(?<openId>(<id>))(?<InvitationID>([\w]{0,}))(?<closeId>(<\/id>))(?<openInvitation>(<invitation>))(?<InvitationCode>((\w){0,}))(?<closeInvitation>(<\/invitation>))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            MatchCollection matches = regEx.Matches(recvContent);
            // Each match overwrites the previous value, so the last match wins; with no match the
            // result stays empty.
            foreach (Match match in matches)
            {
                if (match.Groups["InvitationCode"].Success)
                {
                    invitationCode = match.Groups["InvitationCode"].Value;
                }
            }

            return invitationCode;
        }
    }
}
