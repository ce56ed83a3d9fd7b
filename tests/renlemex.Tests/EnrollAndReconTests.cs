using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using GarvoNo;
using renlemex.Commands;
using renlemex.GarvoNo;
using renlemex.GarvoNo.EnrollmentComm;
using renlemex.GarvoNo.InventoryComm;
using renlemex.RENLEMEXUtils;
using renlemex.RENLEMEXUtils.CommandLineUtilities;
using Xunit;

namespace renlemex.Tests
{
    [Collection("renlemex")]
    public class EnrollAndReconTests : IClassFixture<ServerFixture>, IDisposable
    {
        private const string Uuid = "4C4C4544-0042-3510-8052-B4C04F4E3732";
        private readonly ServerFixture server;

        public EnrollAndReconTests(ServerFixture server)
        {
            this.server = server;
            Run("createConf", "-url", server.Url.TrimEnd('/'));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("WMI_INSTANCE_FILE", TestEnvironment.FromRepository("tests/renlemex.Tests/wmi-instances.xml"));
            CertificateStore.DeleteDeviceCertificate(StoreLocation.LocalMachine, StoreName.Root, X509FindType.FindBySubjectName, Uuid);
        }

        private static void Run(params string[] args)
        {
            ICommand command = CommandFactory.CommandFromArgs(args);
            TestEnvironment.Capture(() => { command.ParseArguments(args); command.Execute(); });
        }

        [Fact]
        public void EnrollStoresTheDeviceCertificateAndTheServersUrl()
        {
            Run("enroll", "-username", "admin", "-password", "secret", "-noRecon");
            Assert.True(CertificateStore.FindDeviceCertificate(StoreLocation.LocalMachine, StoreName.Root, X509FindType.FindBySubjectName, Uuid));
            ReadRENLEMEXConfigFile config = new ReadRENLEMEXConfigFile();
            TestEnvironment.Capture(config.ReadFromFile);
            Assert.Equal(server.Url, config.CyvoriaURL);

            WebException refused = Assert.Throws<WebException>(() => Run("enroll", "-username", "admin", "-password", "wrong", "-noRecon"));
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
        }

        [Fact]
        public void EnrollSendsAWellFormedKeyAndAcceptsAnInvalidCertificateOnlyForItsOwnRequests()
        {
            // The modulus is a positive DER integer: a leading zero before its top-bit-set first byte.
            JCCKeychain keychain = new JCCKeychain();
            byte[] modulus = keychain.GetRSACryptoServiceProvider().ExportParameters(false).Modulus;
            int length = modulus.Length + 1;
            string integer = "02-" + (length <= 0xFF ? "81-" + length.ToString("X2") : "82-" + (length >> 8).ToString("X2") + "-" + (length & 0xFF).ToString("X2")) + "-00-";
            Assert.Contains(integer + BitConverter.ToString(modulus), BitConverter.ToString(Convert.FromBase64String(keychain.GetPublicKeyFromContainer())));

            var config = new CyvoriaConfig("", "") { cyvoriaUrl = "https://127.0.0.1/", allowInvalidCertificate = true };
            var request = (HttpWebRequest)new CyvoriaRequest(config).CreateRequest("https://127.0.0.1/CYVORIAResource/computerinvitations/id/0");
            Assert.NotNull(request.ServerCertificateValidationCallback);
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
        }

        [Fact]
        public void ReconSendsTheInventoryWithTheOptionsGiven()
        {
            Run("enroll", "-username", "admin", "-password", "secret");
            Assert.Contains("7-Zip 23.01 (x64)", server.Inventory(Uuid));

            string form = Path.Combine(TestEnvironment.AllUsersProfile, "form.xml");
            Run("recon", "-skipApps", "-assetTag", "A-17", "-saveFormTo", form);
            string inventory = server.Inventory(Uuid);
            Assert.Contains(">A-17</assetTag>", inventory);
            Assert.Contains(">Microsoft Windows 10 Pro</osName>", inventory);
            Assert.Contains(">16384</totalRamMB>", inventory);
            Assert.DoesNotContain("7-Zip", inventory);
            Assert.Contains(">A-17</assetTag>", File.ReadAllText(form));
        }

        [Fact]
        public void ReconOnAnUnknownDeviceAsksForEnrollment()
        {
            string other = Path.Combine(TestEnvironment.AllUsersProfile, "other-device.xml");
            File.WriteAllText(other, File.ReadAllText(TestEnvironment.FromRepository("tests/renlemex.Tests/wmi-instances.xml")).Replace(Uuid, "00000000-1111-2222-3333-444444444444"));
            Environment.SetEnvironmentVariable("WMI_INSTANCE_FILE", other);
            Exception refused = Assert.Throws<Exception>(() => Run("recon"));
            Assert.Contains("please run enroll", refused.Message);
        }

        [Fact]
        public void EnrollmentResponseChecksRefuseWrongOrEmptyAnswers()
        {
            var request = new RENLEMEXMessage { content = new Content[] { new RequestContent() } };
            Assert.Contains("not response content", Assert.Throws<InvalidDataException>(() => CyvoriaMessageHelper.RetrieveEnrollmentResponse(request)).Message);

            var refused = new RENLEMEXMessage { content = new Content[] { new ResponseContent { status = new Status { extendedMessage = "The invitation code is not valid" } } } };
            Assert.Equal("The invitation code is not valid", Assert.Throws<InvalidDataException>(() => CyvoriaMessageHelper.RetrieveEnrollmentResponse(refused)).Message);

            var wrongType = new RENLEMEXMessage { content = new Content[] { new ResponseContent { commandData = new ResponseCommandData { Item = new CheckForTasksResponse() } } } };
            Assert.Contains("wrong type", Assert.Throws<InvalidDataException>(() => CyvoriaMessageHelper.RetrieveEnrollmentResponse(wrongType)).Message);
            Assert.Throws<InvalidDataException>(() => CyvoriaMessageHelper.RetrieveEnrollmentResponse(new RENLEMEXMessage()));
        }

        [Fact]
        public void ReconOptionsSetTheLocationAndBarcodeFields()
        {
            Dictionary<string, string> options = null;
            TestEnvironment.Capture(() => options = ProcessArguments.ProcessReconArguments(new[] { "recon", "-room", "12", "-barcode2", "B2", "-ldapServerID", "3", "-userID", "x" }));
            var request = new ComputerInventoryRequest();
            new ComputerInventory(request).SetLocation(options);
            Assert.Equal("12", request.room);
            Assert.Equal("B2", request.barcodes[0].code);
            Assert.Equal(2, request.barcodes[0].id);
            Assert.Single(request.barcodes);
            Assert.True(request.ldapServerIDSpecified);
            Assert.False(request.userIDSpecified);
        }
    }
}
