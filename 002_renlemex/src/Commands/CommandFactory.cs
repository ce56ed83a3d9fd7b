using System;

using renlemex.RENLEMEXUtils;

namespace renlemex.Commands
{
    /// <summary>
    /// Maps the verb, the first command-line argument, to the command that runs it. Verbs that
    /// only print text (help, version, or no verb at all) are shown here and return no command.
    /// </summary>
    public static class CommandFactory
    {
        /// <summary>
        /// Returns the command for the verb in args[0], or null after printing the usage text
        /// for help, version, an unknown verb or no verb. The verb ignores letter case.
        /// </summary>
        public static ICommand CommandFromArgs(string[] args)
        {
            string verb = args.Length > 0 ? args[0].ToLower() : "";
            switch (verb)
            {
                case "about":
                    return new CommandAbout();
                case "createconf":
                    return new CommandCreateConf();
                case "createschedule":
                    return new CommandCreateSchedule();
                case "recon":
                    return new CommandRecon();
                case "enroll":
                    return new CommandEnroll();
                case "beginswap":
                    return new CommandBeginSwap();
                case "cleanup":
                    return new CommandCleanup();
                case "version":
                    HelpMsg.Instance.VersionMessage();
                    return null;
                case "help":
                    ShowHelp(args.Length > 1 ? args[1].ToLower() : "");
                    return null;
                default:
                    HelpMsg.Instance.StandardHelpMessage();
                    return null;
            }
        }

        /// <summary>
        /// Shows the help for one verb, the help verb's own usage for no verb, and the standard
        /// usage for a verb that has no help of its own.
        /// </summary>
        private static void ShowHelp(string verb)
        {
            switch (verb)
            {
                case "":
                    HelpMsg.Instance.HelpMessage();
                    break;
                case "about":
                    HelpMsg.Instance.AboutMessage();
                    break;
                case "version":
                    HelpMsg.Instance.VersionMessage();
                    break;
                case "createconf":
                    HelpMsg.Instance.CreateConfHelpMessage();
                    break;
                case "createschedule":
                    HelpMsg.Instance.CreateScheduleHelpMessage();
                    break;
                case "enroll":
                    HelpMsg.Instance.EnrollHelpMessage();
                    break;
                case "recon":
                    HelpMsg.Instance.ReconHelpMessage();
                    break;
                case "upgrade":
                    HelpMsg.Instance.UpgradeHelpMessage();
                    break;
                case "beginswap":
                    HelpMsg.Instance.BeginSwapHelpMessage();
                    break;
                case "cleanup":
                    HelpMsg.Instance.CleanUpHelpMessage();
                    break;
                default:
                    HelpMsg.Instance.StandardHelpMessage();
                    break;
            }
        }
    }
}
