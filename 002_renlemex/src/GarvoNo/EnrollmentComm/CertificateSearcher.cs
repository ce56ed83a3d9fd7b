using renlemex.DeviceDetails.Uuid;
using renlemex.RENLEMEXUtils;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;

namespace renlemex.GarvoNo.EnrollmentComm
{
    /// <summary>
    /// This Class Queries locally stored certificates and determines if
    /// a device certificate exists. Handles the deletion of 
    /// certificates.
    /// </summary>
    public static class CertificateSearcher
    {
        /// <summary>
        /// This Method searches the local machine root certificate
        /// store for a certificate whose subject name matches
        /// the device UUID.
        /// 
        /// If found, previous certificate will be deleted.
        /// </summary>
        public static void DeleteDeviceCertificateIfExists()
        {
            MsgLog.Instance.ProcessVerbose("Checking for existing device certificate...");

            UuidInformation deviceUuid = new UuidInformation();
            // The subject-name lookup below depends on the UUID. An empty UUID would make the
            // search match loosely.
            string uuid = deviceUuid.GetUUID();

            // Both calls use the same store, find type and value, so the certificate found is the
            // one deleted.
            bool hasCertificate = CertificateStore.FindDeviceCertificate(StoreLocation.LocalMachine,
                                                                         StoreName.Root,
                                                                         X509FindType.FindBySubjectName,
                                                                         uuid);
            if (hasCertificate)
            {
                MsgLog.Instance.ProcessVerbose("Existing device certificate found...");

                CertificateStore.DeleteDeviceCertificate(StoreLocation.LocalMachine,
                                                         StoreName.Root,
                                                         X509FindType.FindBySubjectName,
                                                         uuid);
            }
        }
    }
}
