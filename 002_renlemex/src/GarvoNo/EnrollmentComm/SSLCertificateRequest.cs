using System.IO;
using System.Net;

using renlemex.RENLEMEXUtils;

namespace renlemex.GarvoNo.EnrollmentComm
{
    /// <summary>
    /// Fetches the CYVORIA's SSL CA certificate, which enrollment stores before it talks to the
    /// CYVORIA again.
    /// </summary>
    public class SSLCertificateRequest
    {
        public CyvoriaConfig CyvoriaConfig { get; set; }

        public SSLCertificateRequest(CyvoriaConfig cyvoriaConfig)
        {
            CyvoriaConfig = cyvoriaConfig;
        }

        /// <summary>
        /// Posts to the certificate authority resource and returns the CA certificate (DER bytes).
        /// </summary>
        public byte[] GetSSLCertificate()
        {
            var request = new CyvoriaRequest(CyvoriaConfig);
            WebRequest webRequest = request.CreateRequest(CyvoriaConfig.cyvoriaUrl + "CYVORIAResource/certificateauthority");
            request.AddDataToRequest(webRequest, "");

            using (WebResponse response = webRequest.GetResponse())
            using (var certificate = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(certificate);
                MsgLog.Instance.ProcessVerbose("Received SSL CA certificate (" + certificate.Length + " bytes)...");
                return certificate.ToArray();
            }
        }
    }
}
