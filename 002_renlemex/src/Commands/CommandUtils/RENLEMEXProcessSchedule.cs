using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

using renlemex.RENLEMEXUtils;

namespace renlemex.Commands.CommandUtils
{
    /// <summary>
    /// Prepares the Task Scheduler (schtasks) commands that delete and create the scheduled task
    /// "ReconUpdateInventory", which runs this renlemex.exe with the verb 'recon', and runs them.
    /// The schedule switches come from CommandCreateSchedule.ScheduleArgs.
    /// </summary>
    public class RENLEMEXProcessSchedule
    {
        /// <summary>
        /// The name of the scheduled task.
        /// </summary>
        public const string TaskName = "ReconUpdateInventory";

        /// <summary>
        /// Gets the path of the running renlemex.exe.
        /// </summary>
        public string ExePath
        {
            get { return new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath.Replace(".vshost", ""); }
        }

        /// <summary>
        /// Prepares 'schtasks /Delete' for the task.
        /// </summary>
        public Process DeleteScheduledTask(Process process)
        {
            return Prepare(process, "/Delete /TN \"" + TaskName + "\" /F");
        }

        /// <summary>
        /// Prepares 'schtasks /Create' for the task with the constructed schedule switches.
        /// </summary>
        public Process CreateScheduledTask(Process process)
        {
            return Prepare(process, "/Create /TN \"" + TaskName + "\" /TR \"\\\"" + ExePath + "\\\" recon\"" + CommandCreateSchedule.ScheduleArgs + " /F");
        }

        /// <summary>
        /// Writes the task's XML with the Hidden setting on and prepares 'schtasks /Create /XML',
        /// which replaces the task with that definition.
        /// </summary>
        public Process CreateHiddenScheduledTask(Process process)
        {
            string xmlPath = Path.Combine(Path.GetTempPath(), TaskName + ".xml");
            File.WriteAllText(xmlPath, BuildHiddenTaskXml(CommandCreateSchedule.ScheduleArgs), Encoding.Unicode);
            return Prepare(process, "/Create /TN \"" + TaskName + "\" /XML \"" + xmlPath + "\" /F");
        }

        /// <summary>
        /// Runs the prepared command and waits for it; returns its exit code.
        /// </summary>
        public int StartProcess(Process process)
        {
            MsgLog.Instance.ProcessVerbose(process.StartInfo.FileName + " " + process.StartInfo.Arguments);
            process.Start();
            process.WaitForExit();
            return process.ExitCode;
        }

        /// <summary>
        /// The Task Scheduler definition of the task, from the /SC, /ST, /D, /MO and /I switches.
        /// </summary>
        public string BuildHiddenTaskXml(string scheduleArgs)
        {
            string kind = Switch(scheduleArgs, "SC"), time = Switch(scheduleArgs, "ST"), days = Switch(scheduleArgs, "D");
            string start = "<StartBoundary>" + DateTime.Today.ToString("yyyy-MM-dd") + "T" + (time.Length == 5 ? time + ":00" : time) + "</StartBoundary>";
            string trigger, idle = "";
            switch (kind)
            {
                case "DAILY":
                    trigger = "<CalendarTrigger>" + start + "<ScheduleByDay><DaysInterval>1</DaysInterval></ScheduleByDay></CalendarTrigger>";
                    break;
                case "WEEKLY":
                    trigger = "<CalendarTrigger>" + start + "<ScheduleByWeek><WeeksInterval>1</WeeksInterval>" + DaysOfWeek(days) + "</ScheduleByWeek></CalendarTrigger>";
                    break;
                case "MONTHLY":
                    string week = Switch(scheduleArgs, "MO");
                    trigger = "<CalendarTrigger>" + start + (week.Equals("")
                        ? "<ScheduleByMonth><DaysOfMonth><Day>" + (days.Equals("LAST") ? "Last" : days) + "</Day></DaysOfMonth>" + AllMonths() + "</ScheduleByMonth>"
                        : "<ScheduleByMonthDayOfWeek><Weeks><Week>" + WeekNumber(week) + "</Week></Weeks>" + DaysOfWeek(days) + AllMonths() + "</ScheduleByMonthDayOfWeek>")
                        + "</CalendarTrigger>";
                    break;
                case "ONSTART":
                    trigger = "<BootTrigger />";
                    break;
                case "ONLOGON":
                    trigger = "<LogonTrigger />";
                    break;
                default:
                    trigger = "<IdleTrigger />";
                    idle = "<IdleSettings><Duration>PT" + Switch(scheduleArgs, "I") + "M</Duration><WaitTimeout>PT1H</WaitTimeout></IdleSettings>";
                    break;
            }

            return "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n"
                + "<Task version=\"1.2\" xmlns=\"http://schemas.microsoft.com/windows/2004/02/mit/task\">\r\n"
                + "  <Triggers>" + trigger + "</Triggers>\r\n"
                + "  <Settings><Hidden>true</Hidden>" + idle + "</Settings>\r\n"
                + "  <Actions><Exec><Command>" + System.Security.SecurityElement.Escape(ExePath) + "</Command><Arguments>recon</Arguments></Exec></Actions>\r\n"
                + "</Task>\r\n";
        }

        private static Process Prepare(Process process, string arguments)
        {
            process.StartInfo = new ProcessStartInfo("schtasks", arguments);
            process.StartInfo.UseShellExecute = false;
            return process;
        }

        private static string Switch(string scheduleArgs, string name)
        {
            Match match = Regex.Match(scheduleArgs, "/" + name + " (\\S+)");
            return match.Success ? match.Groups[1].Value : "";
        }

        private static string DaysOfWeek(string days)
        {
            string[] names = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            StringBuilder xml = new StringBuilder("<DaysOfWeek>");
            foreach (string name in names)
            {
                if (days.Equals("*") || days.Contains(name.Substring(0, 3).ToUpper()))
                {
                    xml.Append("<" + name + " />");
                }
            }

            return xml.Append("</DaysOfWeek>").ToString();
        }

        private static string WeekNumber(string week)
        {
            return week.Equals("LAST") ? "Last" : (Array.IndexOf(new[] { "FIRST", "SECOND", "THIRD", "FOURTH" }, week) + 1).ToString();
        }

        private static string AllMonths()
        {
            return "<Months><January /><February /><March /><April /><May /><June /><July /><August /><September /><October /><November /><December /></Months>";
        }
    }
}
