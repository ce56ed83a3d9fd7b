using System;

namespace renlemex.GlobalFlags
{
    /// <summary>
    /// Process-wide flags and overrides, set at startup and read anywhere.
    /// </summary>
    public static class Globals
    {
        public static Boolean IsDebug { get; set; }
        public static Boolean IsVerbose { get; set; }

        //-- Global Overide Variables
        public enum RsaKeyStore { UseUser, UseLocalMachine };
        public static String SaveFormToPath { get; set; }

        public static bool OverrideCYVORIA { get; set; }
        public static String OverrideCYVORIAPath { get; set; }

        public static Boolean OverrideCertificate { get; set; }

        //-- **FOR TESTING ONLY**
        //-- Added Parameter to configure soap end point security
        //-- Note: Boolean value MUST be set to false for production use.
        public static Boolean OverrideAllowInvalidCertificate { get; set; }

        public static RsaKeyStore OverrideRsaKeyStore { get; set; }
    }
}
