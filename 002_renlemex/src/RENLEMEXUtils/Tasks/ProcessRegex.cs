using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace renlemex.RENLEMEXUtils
{
    /// <summary>
    /// Pulls values out of text with regular expressions: the renlemex.conf settings that
    /// FileWriter writes as "Key=value" lines, and the createSchedule time.
    /// </summary>
    public static class ProcessRegex
    {
        /// <summary>
        /// Reads the CYVORIA URL and the invalid-certificate setting back from the text of
        /// renlemex.conf. A key that is not in the text is left out of the dictionary.
        /// </summary>
        /// <param name="configFileText">The whole text of the config file.</param>
        /// <returns>The keys "CyvoriaUrl" and "AllowInvalidCert".</returns>
        public static Dictionary<string, string> GetConfigFileCyvoriaUrlAndAllowInvalidCertValues(string configFileText)
        {
            Dictionary<string, string> configValues = new Dictionary<string, string>();
            foreach (string key in new string[] { "CyvoriaUrl", "AllowInvalidCert" })
            {
                Match match = Regex.Match(configFileText, "^" + key + "=(.*?)\r?$", RegexOptions.Multiline);
                if (match.Success)
                {
                    configValues.Add(key, match.Groups[1].Value.Trim());
                }
            }

            return configValues;
        }

        /// <summary>
        /// Gives a 24-hour time as HH:mm, the form of the Task Scheduler's /ST switch: "9:05"
        /// becomes "09:05". Anything else is not a time and throws.
        /// </summary>
        public static string GetFormatedTime(string time)
        {
            Match match = Regex.Match(time.Trim(), @"^([01]?\d|2[0-3]):([0-5]\d)(?::[0-5]\d)?$");
            if (!match.Success)
            {
                throw new Exception("Invalid value: Please enter a valid value for -time. Use \"renlemex help createSchedule\" for help");
            }

            return match.Groups[1].Value.PadLeft(2, '0') + ":" + match.Groups[2].Value;
        }
    }
}

namespace renlemex.RENLEMEXUtils.Tasks
{
    // The helpers that callers import this namespace for live in renlemex.RENLEMEXUtils, where
    // ProcessArguments sees them too.
}
