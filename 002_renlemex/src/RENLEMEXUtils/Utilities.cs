using System.Linq;

namespace renlemex.RENLEMEXUtils
{
    /// <summary>
    /// Small helpers shared by the commands.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// True when a debugger is attached, which turns on the extra debug output.
        /// </summary>
        public static bool IsDebugModeOn()
        {
            return System.Diagnostics.Debugger.IsAttached;
        }

        /// <summary>
        /// Removes control characters and the white space around a value read from the system,
        /// such as a padded disk serial number; an empty result gives the default value.
        /// </summary>
        public static string CleanString(string value, string defaultValue)
        {
            string cleaned = new string((value ?? "").Where(c => !char.IsControl(c)).ToArray()).Trim();
            return cleaned.Equals("") ? defaultValue : cleaned;
        }
    }
}
