using System;
using System.Collections.Generic;
using System.Diagnostics;

using renlemex.RENLEMEXUtils.CommandLineUtilities;
using renlemex.RENLEMEXUtils;
using renlemex.Commands.CommandUtils;

namespace renlemex.Commands
{
    /// <summary>
    /// The RENLEMEX 'createSchedule' command. This command invokes the renlemex.exe to create 
    /// a scheduled task according to the specified frequencies and times.
    /// </summary>
    /// <example>
    ///     To schedule recon to run Monday, Wednesday, and Friday at 9:00 AM each
    /// week, execute this command:
    /// <code>
    /// renlemex -quiet -createSchedule -weekly -day "mon,wed,fri" -time 09:00:00
    /// </code>
    /// To schedule recon to run at startup and every 10 minutes, execute
    /// this command:
    /// <code>
    ///  renlemex -quiet -createSchedule -onstartup -onidle -idletime 10
    /// </code>
    /// </example> 
    public class CommandCreateSchedule : ICommand
    {
        /// <summary>
        /// Gets or sets the schedule params.
        /// </summary>
        /// <value>The schedule params.</value>
        public Dictionary<string, string> ScheduleParams { get; set; }

        /// <summary>
        /// Gets or sets the schedule args.
        /// </summary>
        /// <value>The schedule args.</value>
        public static string ScheduleArgs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is hidden.
        /// </summary>
        /// <value><c>true</c> if this instance is hidden; otherwise, <c>false</c>.</value>
        public bool IsHidden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is daily.
        /// </summary>
        /// <value><c>true</c> if this instance is daily; otherwise, <c>false</c>.</value>
        public bool IsDaily { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is weekly.
        /// </summary>
        /// <value><c>true</c> if this instance is weekly; otherwise, <c>false</c>.</value>
        public bool IsWeekly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is monthly.
        /// </summary>
        /// <value><c>true</c> if this instance is monthly; otherwise, <c>false</c>.</value>
        public bool IsMonthly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is on start up.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is on start up; otherwise, <c>false</c>.
        /// </value>
        public bool IsOnStartUp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is on login.
        /// </summary>
        /// <value><c>true</c> if this instance is on login; otherwise, <c>false</c>.</value>
        public bool IsOnLogin { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is on idle.
        /// </summary>
        /// <value><c>true</c> if this instance is on idle; otherwise, <c>false</c>.</value>
        public bool IsOnIdle { get; set; }

        /// <summary>
        /// Gets or sets the idle time.
        /// </summary>
        /// <value>The idle time.</value>
        public string IdleTime { get; set; }

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>The time.</value>
        public string Time { get; set; }

        /// <summary>
        /// Gets or sets the day.
        /// </summary>
        /// <value>The day.</value>
        public string Day { get; set; }

        /// <summary>
        /// Gets or sets the week.
        /// </summary>
        /// <value>The week.</value>
        public string Week { get; set; }
        
        /// <summary>
        /// Internal variable that instantiate the Process class to execute the schedule task command.
        /// </summary>
        Process process = new Process();

        /// <summary>
        /// Internal variable that instantiates the process schedule class.
        /// </summary>
        public RENLEMEXProcessSchedule processSchedule = new RENLEMEXProcessSchedule();

        /// <summary>
        /// CommandCreateSchedule 
        /// </summary>
        public CommandCreateSchedule()
        {
            // ScheduleArgs is static, so its value is shared by every instance and reset by each
            // new one; the constructor and ConstructScheduleArguments both clear it to "".
            this.ScheduleParams = new Dictionary<string, string>();
            CommandCreateSchedule.ScheduleArgs = "";
            // The start time defaults to the moment the object is built, in 24-hour HH:mm:ss form,
            // for example 09:05:00.
            this.Time = DateTime.Now.ToString("HH:mm:ss");
            this.IdleTime = "10";
            this.Day = "";
            this.Week = "";
        }

        /// <summary>
        /// Used to parse the command line arguments for schedule tasks
        /// </summary>
        public void ParseArguments(string[] args)
        {
            // The schedule values all come from ProcessCreateScheduleArguments.
            ScheduleParams = ProcessArguments.ProcessCreateScheduleArguments(args);

            // Every key read here must exist in ScheduleParams, and each boolean entry must read
            // "true" or "false", or the conversion throws FormatException.
            this.IsHidden = Convert.ToBoolean(this.ScheduleParams["hidden"]);
            this.IsDaily = Convert.ToBoolean(this.ScheduleParams["daily"]);
            this.Time = this.ScheduleParams["time"];
            // An empty time falls back to now, so a daily, weekly or monthly task with no -time
            // first fires at the time the command ran.
            if (this.Time.Equals("")) { this.Time = DateTime.Now.ToString("HH:mm:ss"); }

            this.IsOnIdle = Convert.ToBoolean(this.ScheduleParams["onidle"]);
            this.IdleTime = this.ScheduleParams["idletime"];
            // An empty idle time falls back to 10 minutes, the same as the constructor default.
            if (this.IdleTime.Equals("")) { this.IdleTime = "10"; }

            this.IsOnStartUp = Convert.ToBoolean(this.ScheduleParams["onstartup"]);
            this.IsOnLogin = Convert.ToBoolean(this.ScheduleParams["onlogin"]);

            this.IsMonthly = Convert.ToBoolean(this.ScheduleParams["monthly"]);
            this.IsWeekly = Convert.ToBoolean(this.ScheduleParams["weekly"]);
            this.Day = this.ScheduleParams["day"];
            this.Week = this.ScheduleParams["week"];

            // At least one trigger is required; without one, nothing would ever start the task.
            if (!IsDaily && !IsMonthly && !IsWeekly && !IsOnIdle && !IsOnLogin && !IsOnStartUp)
            {
                throw new Exception("Must add a frequency to create a scheduled task.");
            }
            else if (IsDaily || IsMonthly || IsWeekly)
            {
                // The time is logged only for calendar triggers, since startup, logon and idle
                // tasks do not use /ST.
                MsgLog.Instance.ProcessInfo("Time for scheduled task: " + this.Time);
            }
        }

        /// <summary>
        /// Executes the main logic after the command line arguments have been set.
        /// </summary>
        public void Execute()
        {
            // The arguments must be built before the create call, because CreateScheduledTask
            // reads the static ScheduleArgs.
            ConstructScheduleArguments();

            // delete the existing scheduled task if it is there
            processSchedule.StartProcess(processSchedule.DeleteScheduledTask(process));

            // create the scheduled task given the constucted arguments.
            processSchedule.StartProcess(processSchedule.CreateScheduledTask(process));

            // create the xml for a hidden run of the scheduled recon
            if (this.IsHidden)
            {
                processSchedule.StartProcess(processSchedule.CreateHiddenScheduledTask(process));
            }

            // The task is always reported as created, even though the StartProcess results above
            // are not checked here.
            MsgLog.Instance.ProcessInfo("SUCCESS: The scheduled task \"ReconUpdateInventory\" has been created.");
            MsgLog.Instance.ProcessInfo("Recon schedule creation complete.");
        }

        /// <summary>
        /// This method constructes the arguments to add to the csv call according to the schedumed
        /// task you are trying to run such as, daily, monthly, weekly, etc.
        /// </summary>
        public void ConstructScheduleArguments()
        {
            // Each flag appends its own switches, so turning on several triggers, for example
            // daily and weekly, produces repeated /SC and /ST switches in a single string.
            ScheduleArgs = "";

            // if daily is selected
            if (this.IsDaily) { ScheduleArgs = ScheduleArgs + " /ST " + this.Time + " /SC DAILY"; }

            // if weekly is selected
            if (this.IsWeekly) { ScheduleArgs = ScheduleArgs + " /ST " + this.Time + " /D " + this.Day + " /SC WEEKLY"; }

            // if monthly is selected
            if (this.IsMonthly && !this.Week.Equals("")) { ScheduleArgs = ScheduleArgs + " /ST " + this.Time + " /D " + this.Day + " /MO " + this.Week + " /SC MONTHLY"; }
            else if (this.IsMonthly && this.Week.Equals("")) { ScheduleArgs = ScheduleArgs + " /ST " + this.Time + " /D " + this.Day + " /SC MONTHLY"; } // else monthly selected

            // if on startup is selected
            if (this.IsOnStartUp) { ScheduleArgs += " /SC ONSTART"; }

            // if on login is selected
            if (this.IsOnLogin) { ScheduleArgs += " /SC ONLOGON"; }

            // if on idle is selected
            if (this.IsOnIdle) { ScheduleArgs = ScheduleArgs + " /SC ONIDLE /I " + this.IdleTime; }
        }
    }
}
