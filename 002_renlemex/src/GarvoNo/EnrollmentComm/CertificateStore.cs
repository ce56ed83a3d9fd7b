using System.Security.Cryptography.X509Certificates;

using renlemex.RENLEMEXUtils;

namespace renlemex.GarvoNo.EnrollmentComm
{
    /// <summary>
    /// Puts the CYVORIA's certificates into the local machine's trusted root store: the SSL CA
    /// certificate, and the device certificate whose subject holds the device UUID, where
    /// CertificateSearcher looks for it.
    /// </summary>
    public class CertificateStore
    {
        public X509Certificate2 Certificate { get; set; }

        public CertificateStore(byte[] certificate, string password)
        {
            Certificate = new X509Certificate2(certificate, password);
        }

        public void AddSSLCertificateToStore()
        {
            AddToStore(StoreLocation.LocalMachine, StoreName.Root);
            MsgLog.Instance.ProcessVerbose("Stored SSL CA certificate " + Certificate.Subject + "...");
        }

        public void AddCertificateToStore()
        {
            AddToStore(StoreLocation.LocalMachine, StoreName.Root);
            MsgLog.Instance.ProcessVerbose("Stored device certificate " + Certificate.Subject + "...");
        }

        public static bool FindDeviceCertificate(StoreLocation location, StoreName name, X509FindType findType, string findValue)
        {
            var store = new X509Store(name, location);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                return store.Certificates.Find(findType, findValue, false).Count > 0;
            }
            finally
            {
                store.Close();
            }
        }

        public static void DeleteDeviceCertificate(StoreLocation location, StoreName name, X509FindType findType, string findValue)
        {
            var store = new X509Store(name, location);
            store.Open(OpenFlags.ReadWrite);
            try
            {
                store.RemoveRange(store.Certificates.Find(findType, findValue, false));
            }
            finally
            {
                store.Close();
            }
        }

        private void AddToStore(StoreLocation location, StoreName name)
        {
            var store = new X509Store(name, location);
            store.Open(OpenFlags.ReadWrite);
            try
            {
                store.Add(Certificate);
            }
            finally
            {
                store.Close();
            }
        }
    }
}
