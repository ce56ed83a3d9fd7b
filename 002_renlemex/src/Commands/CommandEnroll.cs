using System;
using System.Collections.Generic;

using GarvoNo;

using renlemex.GarvoNo;
using renlemex.GarvoNo.EnrollmentComm;
using renlemex.GarvoNo.ManagementComm;
using renlemex.GarvoNo.InventoryComm;
using renlemex.GarvoNo.PolicyComm;

using renlemex.RENLEMEXUtils.CommandLineUtilities;
using renlemex.RENLEMEXUtils;

namespace renlemex.Commands
{
    /// <summary>
    /// Represents enrollment command of the command line argument interface and controls
    /// the process of obtaining the required items (CYVORIA config, server certificates, the invitation,
    /// the enrollment and device certificate, and check management framework) in order to 
    /// enroll the client into the CYVORIA.
    /// </summary>
    /// <example>
    ///  To request only the CYVORIA config for use by other programs using
    /// the RENLEMEX Core Communications Library:
    /// <code>
    /// renlemex enroll
    /// </code>
    /// To request an invitation:
    /// <code>
    /// renlemex enroll -username CYVORIAUser -password CYVORIAPassword
    /// </code>
    /// To enroll in the CYVORIA using a known invitation:
    /// <code>
    /// renlemex enroll -username CYVORIAUser -password CYVORIAPassword -invitation 4276415187
    /// </code>
    /// To skip client certificate creation during enrollment process:
    /// <code>
    /// renlemex enroll -username CYVORIAUser -password CYVORIAPassword -invitation 4276415187 -skipCertificateCreation
    /// </code>
    /// </example>
    public class CommandEnroll : ICommand
    {
        #region accessors

        /// <summary>
        /// Gets or sets the enrollment parameters.
        /// </summary>
        /// <value>The enrollment parameters.</value>
        public Dictionary<string, string> EnrollParams { get; set; }

        /// <summary>
        /// Gets or sets the theinvitation code needed to enroll into
        /// the CYVORIA.
        /// </summary>
        /// <value>The invitation code.</value>
        public string InvitationCode { get; set; }

        /// <summary>
        ///  Gets or sets the username needed to authenticate to the
        /// CYVORIA as the user.
        /// </summary>
        /// <value>The username.</value>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password need to authenticate to the CYVORIA as the
        /// user.
        /// </summary>
        /// <value>The password.</value>
        public string Password { get; set; }
  
        /// <summary>
        /// Gets or sets whether or not to continue to implement reconnaissance.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is run recon]; otherwise, <c>false</c>.
        /// </value>
        public bool IsRunRecon { get; set; }

        /// <summary>
        /// Gets or sets the Id of the SITE the enrollment was confirmed
        /// with.
        /// </summary>
        /// <value>The Id of the SITE.</value>
        public Site Site { get; set; }

        /// <summary>
        /// Gets or sets if the enrollment process should include certificate creation.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [skip certificate creation]; otherwise, <c>false</c>.
        /// </value>
        public bool SkipCertificateCreation { get; set; }

        /// <summary>
        /// Gets or sets the typical CYVORIA config setup needed to communicate
        /// with the CYVORIA.
        /// </summary>
        /// <value>The configuration of the CYVORIA.</value>
        CyvoriaConfig CyvoriaConfig { get; set; }

        /// <summary>
        /// Gets or sets the request for the SSL CA Certificates from
        /// the CYVORIA.
        /// </summary>
        /// <value>The request for the SSL Certificates.</value>
        SSLCertificateRequest SSLCaCertificateRequest { get; set; }

        /// <summary>
        /// Gets or sets the obtaining of the invitation from the CYVORIA.
        /// </summary>
        /// <value>The invitation request from the CYVORIA.</value>
        InvitationRequest InvitationRequest { get; set; }

        /// <summary>
        /// Gets or sets the created invitation using the CYVORIA config,
        /// username, and password of the constructor.
        /// </summary>
        /// <value>The invitation.</value>
        Invitation Invitation { get; set; }

        /// <summary>
        /// Gets or sets the enrollment object created with the CYVORIA config.
        /// </summary>
        /// <value>The enrollment.</value>
        Enrollment Enroll { get; set; }

        /// <summary>
        /// Gets or sets the the response containing the enrollment and device
        /// certificate responses from the CYVORIA. .
        /// </summary>
        /// <value>
        /// The enrollment info.
        /// </value>
        WindowsEnrollmentResponse EnrollmentInfo { get; set; }

        /// <summary>
        /// Gets or sets the certificate store containing the addition
        /// of the device certificate to the store.
        /// </summary>
        /// <value>The certificate store.</value>
        CertificateStore CertStore { get; set; }

        /// <summary>
        /// Gets or sets the certificate information of the device.
        /// </summary>
        /// <value>The certificate information.</value>
        byte[] CertificateInfo { get; set; }

        /// <summary>
        /// Gets or sets the management framework object used
        /// to check if it is needed.
        /// </summary>
        /// <value>The management framework.</value>
        ManagementFramework Manage { get; set; }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandEnroll" /> class.
        /// </summary>
        public CommandEnroll()
        {
            // These empty strings are meaningful: an empty InvitationCode is what makes
            // RequestInvitation ask the server for one.
            this.EnrollParams = new Dictionary<string, string>();
            this.InvitationCode = "";
            this.Username = "";
            this.Password = "";
            // IsRunRecon defaults to true, but ParseArguments overwrites it with the value of the
            // "runRecon" entry.
            this.IsRunRecon = true;
            this.Site = new Site();
        }

        /// <summary>
        /// The full argument array is kept so that the nested recon run receives exactly the
        /// arguments that were passed to enroll.
        /// </summary>
        private string[] _argsForRecon;

        /// <summary>
        /// Interacts with the RENLEMEXUtils.ProcessCommandLineArgument to process the args in order
        /// to properly tie the values to the correct variables needed to obtain the CYVORIA configuration.
        /// </summary>
        /// <param name="args">The command-line arguments.</param>
        /// <exception cref="ArgumentException">Thrown when the required arguments are not entered.</exception>
        public void ParseArguments(string[] args)
        {
            this._argsForRecon = args;
            this.EnrollParams = ProcessArguments.ProcessEnrollArguments(args);
            this.Username = this.EnrollParams["username"];
            this.Password = this.EnrollParams["password"];
            this.InvitationCode = this.EnrollParams["invitation"];
            // Convert.ToInt32 returns 0 for a null value and throws FormatException for text that
            // is not a number.
            this.Site.id = Convert.ToInt32(this.EnrollParams["site"]);
            // "runRecon" is "false" only when -noRecon was given.
            this.IsRunRecon = Convert.ToBoolean(this.EnrollParams["runRecon"]);
            this.SkipCertificateCreation = Convert.ToBoolean(this.EnrollParams["skipCertificateCreation"]);
        }

        /// <summary>
        /// Executes the main logic of obtaining the configuration files needed as well as the enrollment
        /// process of obtaining the certificates needed to allow communication to the CYVORIA.
        /// </summary>
        public void Execute()
        {
            // The steps below must stay in order: the config feeds every request, and
            // CertificateInfo is overwritten between the two store calls.
            MsgLog.Instance.ProcessInfo("\n\nCYVORIA enrollment process started...");

            // Any step that throws aborts the rest of enrollment, leaving whatever the earlier
            // steps already changed in place.
            CreateCyvoriaConfig();

            RequestSSLCaCertificate();

            // This store call has to run now, while CertificateInfo still holds the SSL CA
            // certificate; EnrollDevice replaces it with the client certificate.
            StoreSSLCertificate();

            RequestInvitation();

            EnrollDevice();

            // Any existing device certificate is removed first so the new one does not sit beside
            // it; this runs even when SkipCertificateCreation is set, in which case no replacement
            // is stored.
            CertificateSearcher.DeleteDeviceCertificateIfExists();

            StoreDeviceCertificate();

            // Recon runs only after the new certificate is stored, so its requests can use it.
            RunRecon();

            CheckManagementFramework();

            MsgLog.Instance.ProcessInfo("CYVORIA enrollment process complete.");
        }

        /// <summary>
        /// Creates the configuration file that contains the CYVORIA URL, CYVORIA server, 
        /// autheticated username, and password; this configuration is needed for 
        /// accessing inventory information of the device.
        /// </summary>
        private void CreateCyvoriaConfig()
        {
            MsgLog.Instance.ProcessVerbose("Loading CYVORIA Config...");
            CyvoriaConfig = new CyvoriaConfig(this.Username, this.Password);
            // CyvoriaConfig is loaded with the supplied credentials, and every later request in
            // enrollment is built from it.
            CyvoriaConfig.Load();
        }

        /// <summary>
        /// Obtains the SSL Certificate needed to communicate securely with 
        /// the CYVORIA; if this is not requested then no traffic can be sent between the two.
        /// Also, this method obtains the SSL certificate from the CYVORIA.
        /// </summary>
        private void RequestSSLCaCertificate()
        {
            MsgLog.Instance.ProcessVerbose("Requesting SSL CA certificate...");
            SSLCaCertificateRequest = new SSLCertificateRequest(CyvoriaConfig);
            // CertificateInfo is shared by both store steps; here it holds the SSL CA certificate
            // bytes.
            CertificateInfo = SSLCaCertificateRequest.GetSSLCertificate();
        }

        /// <summary>
        /// This method is reliant on if the invitation code is empty. If the invitation is
        /// empty then an invitation is requested from the CYVORIA; otherwise, the supplied 
        /// invitation is used in the enrollment process of the computer.
        /// </summary>
        private void RequestInvitation()
        {
            // An empty code triggers a request to the server, scoped to the site id, which is 0
            // when no site entry was given.
            if (InvitationCode.Equals(""))
            {
                MsgLog.Instance.ProcessVerbose("Requesting invitation code...");
                string siteID = Site.id.ToString();
                InvitationRequest = new InvitationRequest(CyvoriaConfig, siteID); 
                Invitation = InvitationRequest.CyvoriaInvitationRequest();
                InvitationCode = Invitation.InvitationCode;
            }
            else
            {
                MsgLog.Instance.ProcessVerbose("Using existing invitation code...");
            }
        }

        /// <summary>
        /// This method obtains the response from the CYVORIA on the Enrollment and 
        /// Device Certificate needed to authenticate and sign on the device.
        /// </summary>
        private void EnrollDevice()
        {
            MsgLog.Instance.ProcessVerbose("Enrolling device...");
            Enroll = new Enrollment(CyvoriaConfig, InvitationCode);
            EnrollmentInfo = Enroll.EnrollDevice();

            // This replaces the SSL CA bytes with the client certificate, which is why
            // StoreSSLCertificate has to run before this method.
            CertificateInfo = EnrollmentInfo.clientCertificate.certificate;
        }

        /// <summary>
        /// This method is used to determine if the device certificate obtained from 
        /// the CYVORIA was allowed to be stored (according to whether or not the supplied
        /// certificate creation is supplied from the user through the command-line) 
        /// and if so it is added to the windows certificate store.
        /// </summary>
        private void StoreDeviceCertificate()
        {
            if (!SkipCertificateCreation)
            {
                MsgLog.Instance.ProcessVerbose("Storing device certificate...");
                // The enrollment password is passed to CertificateStore together with the
                // certificate bytes.
                CertStore = new CertificateStore(CertificateInfo, Password);
                CertStore.AddCertificateToStore();
            }
        }

        /// <summary>
        /// This method is used to determine if the SSL certificate obtained from 
        /// the CYVORIA was allowed to be stored (according to whether or not the supplied
        /// certificate creation is supplied from the user through the command-line) 
        /// and if so it is added to the windows certificate store.
        /// </summary>
        private void StoreSSLCertificate()
        {
            if (!SkipCertificateCreation)
            {
                MsgLog.Instance.ProcessVerbose("Storing SSL CA certificate...");
                // This reuses CertificateInfo, so it must run before EnrollDevice overwrites it.
                CertStore = new CertificateStore(CertificateInfo, Password);
                CertStore.AddSSLCertificateToStore();
            }
        }

        /// <summary>
        /// This method runs recon unless the command line held "-noRecon".
        /// </summary>
        private void RunRecon()
        {
            if (IsRunRecon)
            {
                MsgLog.Instance.ProcessVerbose("Running recon...");
                CommandRecon command = new CommandRecon();
                // The nested recon command parses the same argument array that enroll received.
                command.ParseArguments(_argsForRecon);
                command.Execute();
            }
        }

        /// <summary>
        /// Checks the management framework, upon enrolling, to determine if 
        /// the device is enrolled into a management framework (such as RENLEMEX's
        /// cloud services).
        /// </summary>
        private void CheckManagementFramework()
        {
            MsgLog.Instance.ProcessVerbose("Checking management framework...");
            Manage = new ManagementFramework(CyvoriaConfig);
            // This runs last, after recon, so it may change the CYVORIA URL that later runs use.
            Manage.UpdateCyvoriaUrlWithManagementFrameworkUrl();
        }
    }
}
