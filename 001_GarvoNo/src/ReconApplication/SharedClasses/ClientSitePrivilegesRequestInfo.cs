/*
 * Builds a new ClientSitePrivilegesRequest on each call with only clientAppName set to Recon,
 * leaving every other member as the type constructs it.
 */
using GarvoNo;

namespace ReconApplication.SharedClasses
{
    internal class ClientSitePrivilegesRequestInfo
    {
        public static ClientSitePrivilegesRequest GetRequest()
        {
            var request = new ClientSitePrivilegesRequest {
                clientAppName = ClientAppName.Recon
            };

            return request;
        }
    } // end internal class ClientSitePrivilegesRequestInfo
} // end namespace ReconApplication.SharedClasses
