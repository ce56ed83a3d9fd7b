using renlemex;
using System;
using System.Reflection;

namespace renlemex.RENLEMEXUtils
{
    public class HelpMsg
    {
        /// <summary>
        /// Holds the one shared object; it stays null until Instance is first read, and nothing
        /// here resets it.
        /// </summary>
        private static HelpMsg instance = null;

        public static HelpMsg Instance
        {
            get {
                // Created on first access, with no lock; every later read returns the same object.
                if (instance == null)
                {
                    instance = new HelpMsg();
                }

                return instance;
            }
        }

        /// <summary>
        /// Prints the recon verb's usage: a synopsis line, then one entry per option. Nothing here
        /// parses or checks options, so the rule pairing ldapServerID with userID exists only as
        /// text.
        /// </summary>
        public virtual void ReconHelpMessage() {
            // Layout used by every usage string here: option name, one or two tabs depending on
            // the name's length, then the description. Continuation lines start with three tabs so
            // they sit under the description column.
            System.Console.WriteLine("\nUsage: \trenlemex recon [-saveFormTo <fileLocation>] [-username <username>]\n\t\t[-password <password>] [-passhash <passhash>] \n\t\t[-skipApps] [-skipFonts] [-skipPugins]\n\n"
               + "\n\t-saveFormTo \tPath where contents of the HTTP form are to be saved."
               + "\n\n\t-username \tThe username for a valid account in the CYVORIA.\n\n"
               + "\t-password \tThe password for a valid account in the CYVORIA.\n\n"
               + "\t-passhash \tHashed copy of the password for the account in the CYVORIA.\n\n"
               + "\t-skipFonts \tRecon will not look for fonts.\n\n"
               + "\t-skipPlugins \tRecon will not look for plugins.\n\n"
               + "\t-assetTag \tThe asset tag of the computer.\n\n"
               + "\t-endUsername \tThe user name of the primary user.\n\n"
               + "\t-realname \tThe real name of the primary user.\n\n"
               + "\t-email \t\tThe email address of the primary user.\n\n"
               + "\t-position \tThe position (job title) of the primary user.\n\n"
               + "\t-building \tThe text representation of a building in the CYVORIA.\n\n"
               + "\t-department \tThe text representation of a department in the CYVORIA.\n\n"
               + "\t-phone \t\tThe phone number of the primary user.\n\n"
               + "\t-room \t\tThe room that the computer is in.\n\n"
               + "\t-ldapServerID \tCYVORIA ID of the LDAP server the primary user belongs to.\n"
               + "\t\t\t**userID flag must be used with ldapServerID flag.\n\n"
               + "\t-userID \tID of the primary user's account in the LDAP server.\n\n"
               + "\t-barcode1 \tComputer barcode information.\n\n"
               + "\t-barcode2 \tAdditional Computer barcode information");
        }

        /// <summary>
        /// Prints the createSchedule usage, spelling out which options each schedule kind needs,
        /// the accepted day and week values, the HH:mm time format, the idle-time range and sample
        /// command lines.
        /// </summary>
        public virtual void CreateScheduleHelpMessage() {
          System.Console.WriteLine("\nUsage: \trenlemex createSchedule [-day <day>] [-week <week>] [-time <time>]\n\t[-daily | -weekly | -monthly | -onstartup | -onlogin | -onidle]\n\t[-idletime <idletime>]\n\n"
              + "\t-day \t\tA value that specifies the day of the week to run\n"
              + "\t\t\tthe task. Valid -weekly values are: MON, TUE, WED,\n"
              + "\t\t\tTHU, FRI,SAT, SUN, or *. Valid -monthly values are:\n"
              + "\t\t\t1 - 31 or last, if -week is not set OR MON, TUE, WED,\n"
              + "\t\t\tTHU, FRI, SAT, SUN, or *, if -day and -week are set.\n"
              + "\t\t\tThe wildcard character (*) specifies all days.\n\n"
              + "\t-week \t\tUsed for monthly schedule (-monthly). Valid values\n"
              + "\t\t\tare: FIRST | SECOND | THIRD | FOURTH | LAST \n\n"
              + "\t-time \t\tA value that specifies the start time to run the task.\n"
              + "\t\t\tThe time format is HH:mm (24-hour time).\n"
              + "\t\t\tFor example, 14:30 specifies 2:30PM\n"
              + "\t\t\tThe default is the current time\n\n"
              + "\t-daily \t\tSet scheduled task to run daily.\n"
              + "\t\t\tOptional: -time\n\n"
              + "\t-weekly \tSet scheduled task to run weekly.\n"
              + "\t\t\tOptional: -time, Requires: -day\n\n"
              + "\t-monthly \tSet scheduled task to run monthly.\n"
              + "\t\t\tOptional: -time, Requires: -day | -week -day\n\n"
              + "\t-onstartup \tSet scheduled task to run on system startup.\n\n"
              + "\t-onlogin \tSet scheduled task to run on system login.\n\n"
              + "\t-onidle \tSet scheduled task to run on system idle.\n\n"
              + "\t-idletime \tA value that specifies the amount of\n"
              + "\t\t\tidle time to wait before running a scheduled.\n"
              + "\t\t\tIf not set will default to 10 minutes.\n"
              + "\t\t\tValid range: 1 - 999 minutes\n\n"
              + "\tExample for -weekly:\n"
              + "\trenlemex createSchedule -weekly -day MON [-time 12:30]\n\n"
              + "\tExample for -monthly:\n"
              + "\trenlemex createSchedule -monthly -day 7 [-time 12:30]\n"
              + "\trenlemex createSchedule -monthly -week SECOND - day TUE [-time 12:30]\n");
        }

        /// <summary>
        /// The upgrade verb takes no options, so only its synopsis is printed.
        /// </summary>
        public virtual void UpgradeHelpMessage() {
            System.Console.WriteLine("\nUsage: \trenlemex upgrade\n");
        }

        /// <summary>
        /// Prints the enroll usage: the choice of credential source, the optional site id and the
        /// switch that skips taking inventory.
        /// </summary>
        public virtual void EnrollHelpMessage() {
            System.Console.WriteLine("\nUsage: \trenlemex enroll [-prompt | -invitation] [-site] [-noRecon]\n\n"
              + "\n\t-prompt \tPrompts for CYVORIA credentials.\n\n"
              + "\t-invitation \tUses an invitation ID for credentials instead\n"
              + "\t\t\tof a user name and password.\n\n"
              + "\t-site \t\tEnter the id of the site for this device.\n"
              + "\t\t\tSite must already be created in CYVORIA.\n"
              + "\t\t\tDefault is no site.\n\n"
              + "\t-noRecon \tStops enroll from acquiring inventory.");
        }

        // About message
        public virtual void AboutMessage() {
          // The empty start value is overwritten at once; the text is then built up one line at a
          // time.
          string s = "";
          // CodeBase is a file URI, so it goes through Uri.LocalPath to become a plain file system
          // path that FileVersionInfo.GetVersionInfo can open.
          System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo
              .GetVersionInfo(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

          // Either property is null when the resource lacks that entry; string concatenation then
          // leaves that part of the line empty instead of failing.
          String fileCopyRight = versionInfo.LegalCopyright;
          String fileVersion = versionInfo.ProductVersion;

          s = "\n\tRENLEMEX Command Line Tool\n";
          s = s + "\tVersion " + fileVersion + "\n";
          s = s + "\t" + fileCopyRight + "\n";
          s = s + "\tAll Rights Reserved.\n";

          System.Console.WriteLine(s);
        }

        // Version message
        public virtual void VersionMessage() {
          // Same file lookup as AboutMessage, but only ProductVersion is used.
          System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo
              .GetVersionInfo(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

          String fileVersion = versionInfo.ProductVersion;

          System.Console.WriteLine("\n\tRENLEMEX Software Version "+
                                        fileVersion + "\n");
        }

        /// <summary>
        /// Prints the createConf usage; -url and -server are shown as alternative ways to name the
        /// server.
        /// </summary>
        public virtual void CreateConfHelpMessage() {
          System.Console.WriteLine("\nUsage: renlemex createConf [-url <urlofserver> | -server <servername>]\n\t[-path <path>] [-port <port>] [-k]\n\n"
                            + "\t-url \t\tThe CYVORIA URL.\n\n"
                            + "\t-server \tThe IP Address or DNS name of the server.\n\n"
                            + "\t-path \t\tThe context that the CYVORIA is running in on the server.\n\n"
                            + "\t-port \t\tThe port used for communication with CYVORIA.\n\n"
                            + "\t-k \t\tAllows \"insecure\" SSL connections.\n");
        }

        /// <summary>
        /// Prints one fixed line and no option list.
        /// </summary>
        public virtual void BeginSwapHelpMessage() {
          System.Console.WriteLine("\n\nYou entered beginSwap help");
        }

        /// <summary>
        /// Like BeginSwapHelpMessage, this prints one fixed line and no option list.
        /// </summary>
        public virtual void CleanUpHelpMessage() {
          System.Console.WriteLine("\n\nYou entered cleanUp help");
        }

        /// <summary>
        /// Explains the help verb itself, which takes the name of another verb as its argument.
        /// </summary>
        public virtual void HelpMessage() {
          System.Console.WriteLine("\nUsage: renlemex help <verb>\n\t<verb> \tThe verb you would like help for.\n");
        }

        /// <summary>
        /// General usage for when no specific verb is asked for. It lists the verbs about,
        /// createConf, enroll, help, recon and version, each with a one-line description.
        /// </summary>
        public virtual void StandardHelpMessage() {
          System.Console.WriteLine("\n====== How To Use ======\n\n\n"
                    + "Usage: renlemex verb [options]\n\n\n"
                    + "\tverb is one of the following:\n\n"
                    + "\tabout \t\tDisplays information about the renlemex binary.\n\n"
                    + "\tcreateConf \tCreates the file that this app uses to find the CYVORIA.\n\n"
                    + "\tenroll \t\tEnrolls this computer with the CYVORIA.\n\n"
                    + "\thelp \t\tDisplay this message or details on a specific verb.\n\n"
                    + "\trecon \t\tRuns Recon to update the inventory on the CYVORIA.\n\n"                                      
                    + "\tversion \tPrints the version of this application.\n\n\n"
                    + "Help Verb:\n\nrenlemex help <verb> will provide details on that verb.\n\n");

        }
    }
}
