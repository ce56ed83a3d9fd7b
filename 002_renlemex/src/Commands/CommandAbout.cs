using System.Linq;

using renlemex.RENLEMEXUtils;

namespace renlemex.Commands
{
    /// <summary>
    /// This command contains the functions used to display the informational messages
    /// from the 'recon -help' command line argument.
    /// </summary>
    public class CommandAbout : ICommand
    {
        /// <summary>
        /// No arguments to parse for the about command.
        /// </summary>
        /// <param name="args"></param>
        public void ParseArguments(string[] args)
        {
            // Do nothing...
        }

        /// <summary>
        /// Display command line 'help' information to the console.
        /// </summary>
        public void Execute()
        {
            // The help text comes entirely from the HelpMsg singleton, so this command has no
            // state of its own and ignores every argument passed to ParseArguments.
            HelpMsg.Instance.AboutMessage();
        }
    }
}
