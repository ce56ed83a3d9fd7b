using System.Collections;

using GarvoNo;

namespace renlemex.GarvoNo.EnrollmentComm
{
    /// <summary>
    /// Sends the Windows enrollment request (the device's public key) with the invitation code and
    /// returns the CYVORIA's answer, which holds the device certificate.
    /// </summary>
    public class Enrollment
    {
        public CyvoriaConfig CyvoriaConfig { get; set; }

        public string InvitationCode { get; set; }

        public Enrollment(CyvoriaConfig cyvoriaConfig, string invitationCode)
        {
            CyvoriaConfig = cyvoriaConfig;
            InvitationCode = invitationCode;
        }

        public WindowsEnrollmentResponse EnrollDevice()
        {
            global::GarvoNo.RENLEMEXMessage message = CyvoriaMessageHelper.CreateEnrollmentRequestMessage();
            var request = new CyvoriaRequest(CyvoriaConfig, message);

            // The invitation travels as a header, as the device signature does for the signed
            // requests.
            var header = new Hashtable();
            header.Add("RENLEMEX-Invitation", InvitationCode);
            return CyvoriaMessageHelper.RetrieveEnrollmentResponse(request.Submit(header));
        }
    }
}
