using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace renlemex.RENLEMEXUtils
{
    /// <summary>
    /// Writes the files renlemex keeps under ALLUSERSPROFILE: log4net.config and renlemex.conf.
    /// </summary>
    public static class FileWriter
    {
        /// <summary>
        /// Writes a log4net configuration that sends warnings and errors to renlemex.log beside it.
        /// </summary>
        /// <param name="path">The full path of the log4net.config file.</param>
        public static void WriteLog4NetConfigFile(string path)
        {
            string logFile = Path.Combine(Path.GetDirectoryName(path), "renlemex.log");
            File.WriteAllText(path, "<log4net>\r\n"
                + "  <appender name=\"RollingFile\" type=\"log4net.Appender.RollingFileAppender\">\r\n"
                + "    <file value=\"" + System.Security.SecurityElement.Escape(logFile) + "\" />\r\n"
                + "    <appendToFile value=\"true\" />\r\n"
                + "    <maximumFileSize value=\"1MB\" />\r\n"
                + "    <maxSizeRollBackups value=\"2\" />\r\n"
                + "    <layout type=\"log4net.Layout.PatternLayout\">\r\n"
                + "      <conversionPattern value=\"%date %-5level %logger - %message%newline%exception\" />\r\n"
                + "    </layout>\r\n"
                + "  </appender>\r\n"
                + "  <root>\r\n"
                + "    <level value=\"WARN\" />\r\n"
                + "    <appender-ref ref=\"RollingFile\" />\r\n"
                + "  </root>\r\n"
                + "</log4net>\r\n", Encoding.UTF8);
        }

        /// <summary>
        /// Writes renlemex.conf as "Key=value" lines, which ProcessRegex reads back.
        /// </summary>
        public static void WriteRenlemexConfigFile(string folder, string fileName, string url, string server, string port, string context, bool allowInvalidCertificate)
        {
            File.WriteAllText(folder + fileName, "CyvoriaUrl=" + url + "\r\n"
                + "CyvoriaServer=" + server + "\r\n"
                + "CyvoriaPort=" + port + "\r\n"
                + "CyvoriaContext=" + context + "\r\n"
                + "AllowInvalidCert=" + allowInvalidCertificate + "\r\n", Encoding.UTF8);
        }

        /// <summary>
        /// True when the server gave a URL and renlemex.conf exists with another one, or the URL
        /// in use differs from it.
        /// </summary>
        public static bool ShouldUpdateCyvoriaUrl(string folder, string fileName, string currentUrl, string managedUrl)
        {
            if (string.IsNullOrEmpty(managedUrl) || !File.Exists(folder + fileName))
            {
                return false;
            }

            string configUrl;
            ProcessRegex.GetConfigFileCyvoriaUrlAndAllowInvalidCertValues(File.ReadAllText(folder + fileName)).TryGetValue("CyvoriaUrl", out configUrl);
            return !managedUrl.Equals(configUrl) || !managedUrl.Equals(currentUrl);
        }

        /// <summary>
        /// Replaces the CyvoriaUrl line of renlemex.conf and keeps the other settings.
        /// </summary>
        public static void UpdateCyvoriaUrl(string folder, string fileName, string url)
        {
            string text = File.ReadAllText(folder + fileName);
            File.WriteAllText(folder + fileName, Regex.Replace(text, "^CyvoriaUrl=.*?(\r?)$", m => "CyvoriaUrl=" + url + m.Groups[1].Value, RegexOptions.Multiline), Encoding.UTF8);
            MsgLog.Instance.ProcessInfo("Updated the CYVORIA url in " + folder + fileName + " to " + url);
        }
    }
}
