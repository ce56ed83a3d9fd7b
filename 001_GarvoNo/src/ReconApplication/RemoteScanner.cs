/*
 * Built from an address or DNS name, a username and a password.
 */
namespace ReconApplication
{
    internal class RemoteScanner
    {
        public RemoteScanner(string strIpOrDNS, string strUsername, string strPassword)
        {
        }
    }
}
