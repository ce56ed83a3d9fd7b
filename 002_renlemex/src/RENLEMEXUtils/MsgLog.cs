/*
 * Sends messages at five levels, info, verbose, warning, error and debug, to the console, to
 * log4net, or to both, as set by one print flag and one log flag per level. The flags are fixed in
 * the constructor, which also loads the log4net configuration from a file under the all-users
 * profile folder. Verbose and debug console output copy Globals.IsVerbose and Globals.IsDebug at
 * that moment, so those globals must be set before Instance is first read. Each Process method has
 * an overload that also prints the exception and its inner exceptions, indented one tab per level.
 */
using System;
using log4net;
using renlemex.GlobalFlags;
using System.IO;

namespace renlemex.RENLEMEXUtils
{
    public class MsgLog
    {
        /// <summary>
        /// One logger, named after this class's type, is shared by all instances.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The cached shared object, built the first time Instance is read.
        /// </summary>
        private static MsgLog instance = null;

        /// <summary>
        /// Each level has a Print flag and a Log flag with private setters, so nothing outside this
        /// class can change where messages go after construction.
        /// </summary>
        private bool PrintInfo
        {
            get;
            set;
        }

        private bool LogInfo
        {
            get;
            set;
        }

        private bool PrintVerbose
        {
            get;
            set;
        }

        private bool LogVerbose
        {
            get;
            set;
        }

        private bool PrintWarning
        {
            get;
            set;
        }

        private bool LogWarning
        {
            get;
            set;
        }

        private bool PrintError
        {
            get;
            set;
        }

        private bool LogError
        {
            get;
            set;
        }

        private bool PrintDebug
        {
            get;
            set;
        }

        private bool LogDebug
        {
            get;
            set;
        }

        public static MsgLog Instance
        {
            get
            {
                // With no lock, the first read creates the object, and the constructor's side
                // effects run at that point.
                if (instance == null)
                {
                    instance = new MsgLog();
                }

                return instance;
            }
        }

        /// <summary>
        /// The constructor is public, so each extra instance runs the log4net configuration again
        /// and takes a fresh copy of the global flags.
        /// </summary>
        public MsgLog()
        {
            // If ALLUSERSPROFILE is unset, the null concatenates as empty and the path starts with
            // the backslash.
            string logConfigFilePath = Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + @"\Application Data\RENLEMEX Software\log4net.config";
            //Configure log4net loggers
            log4net.Config.XmlConfigurator.Configure(new FileInfo(logConfigFilePath));

            // Defaults: info is printed only; verbose is printed only when the global flag is on;
            // warnings are printed and logged; errors are logged only; debug is printed only when
            // its global flag is on. Info, verbose and debug never reach log4net.
            PrintInfo = true;
            LogInfo = false;

            PrintVerbose = Globals.IsVerbose;
            LogVerbose = false;

            PrintWarning = true;
            LogWarning = true;

            PrintError = false;
            LogError = true;

            PrintDebug = Globals.IsDebug;
            LogDebug = false; 
        }

        public virtual void ProcessInfo(string message)
        {
            if (PrintInfo)
            {
                PrintMessage(message);
            }

            if (LogInfo)
            {
                Log.Info(message);
            }
        }

        public virtual void ProcessInfo(string message, Exception ex)
        {
            if (PrintInfo)
            {
                PrintMessage(message, ex);
            }

            if (LogInfo)
            {
                Log.Info(message, ex);
            }
        }

        public virtual void ProcessVerbose(string message)
        {
            if (PrintVerbose)
            {
                PrintMessage(message);
            }

            if (LogVerbose)
            {
                // ILog has no verbose method, so verbose text would be written at Info level.
                Log.Info(message);
            }
        }

        public virtual void ProcessVerbose(string message, Exception ex)
        {
            if (PrintVerbose)
            {
                PrintMessage(message, ex);
            }

            if (LogVerbose)
            {
                Log.Info(message, ex);
            }
        }

        public virtual void ProcessWarning(string message)
        {
            if (PrintWarning)
            {
                PrintMessage(message);
            }

            if (LogWarning)
            {
                Log.Warn(message);
            }
        }

        public virtual void ProcessWarning(string message, Exception ex)
        {
            if (PrintWarning)
            {
                PrintMessage(message, ex);
            }

            if (LogWarning)
            {
                Log.Warn(message, ex);
            }
        }

        public virtual void ProcessError(string message)
        {
            if (PrintError)
            {
                PrintMessage(message);
            }

            if (LogError)
            {
                Log.Error(message);
            }
        }

        public virtual void ProcessError(string message, Exception ex)
        {
            // Errors are not printed by default, so with the default flags a failure reported here
            // shows up only in the log.
            if (PrintError)
            {
                PrintMessage(message, ex);
            }

            if (LogError)
            {
                Log.Error(message, ex);
            }
        }

        public virtual void ProcessDebug(string message)
        {
            if (PrintDebug)
            {
                PrintMessage(message);
            }

            if (LogDebug)
            {
                Log.Debug(message);
            }
        }

        public virtual void ProcessDebug(string message, Exception ex)
        {
            if (PrintDebug)
            {
                PrintMessage(message, ex);
            }

            if (LogDebug)
            {
                Log.Debug(message, ex);
            }
        }

        private void PrintMessage(string message)
        {
            System.Console.WriteLine(message);
        }

        /// <summary>
        /// Prints the message, then the exception chain starting one tab in.
        /// </summary>
        private void PrintMessage(string message, Exception ex)
        {
            System.Console.WriteLine(message);
            PrintException(ex, "\t");
        }

        /// <summary>
        /// Works recursively: each inner exception is printed one tab deeper than the one that
        /// holds it. An outer "A" with an inner "B" prints "\tA" then "\t\tB", and a null exception
        /// prints nothing.
        /// </summary>
        private void PrintException(Exception ex, string prefix)
        {
            if (ex != null)
            {
                System.Console.WriteLine(prefix + ex.Message);
                if (ex.InnerException != null)
                {
                    PrintException(ex.InnerException, prefix + "\t");
                }
            }
        }
    }
}
