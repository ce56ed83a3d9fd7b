using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace renlemex.RENLEMEXUtils
{
    /// <summary>
    /// Splits a CYVORIA URL or server name into the parts that createConf stores.
    /// </summary>
    public static class ProcessUrls
    {
        /// <summary>
        /// "https://host:8443/ctx" gives Url "host", Port "8443" and Context "ctx"; a bare "host"
        /// gives an empty Port and Context.
        /// </summary>
        /// <param name="url">A URL, or a server name with an optional port and path.</param>
        /// <returns>The keys "Url" (the server host), "Port" and "Context".</returns>
        public static Dictionary<string, string> GetUrlParts(string url)
        {
            Match match = Regex.Match(url.Trim(), @"^(?:[A-Za-z][A-Za-z0-9+.-]*://)?([^:/]*)(?::([^/]*))?(?:/(.*))?$");
            Dictionary<string, string> urlParts = new Dictionary<string, string>();
            urlParts.Add("Url", match.Groups[1].Value);
            urlParts.Add("Port", match.Groups[2].Value);
            urlParts.Add("Context", match.Groups[3].Value);
            return urlParts;
        }
    }
}
