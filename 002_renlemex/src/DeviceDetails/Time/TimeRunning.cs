using System;
using System.Diagnostics;

namespace renlemex.DeviceDetails.Time
{
    /// <summary>
    /// Records the process start second and the current second.
    /// </summary>
    public class TimeRunning
    {
        //-- Accessors
        public Process CurrentProcess { get; set; }
        public Int32 StartedAt { get; set; }
        public Int32 EndedAt { get; set; }

        //-- Constructors
        public TimeRunning()
        {
            StartedAt = 0;
            EndedAt = 0;
        }

        /// <summary>
        /// Sets the amount of time the current process has been running.
        /// </summary>
        public void RunTimer()
        {
            CurrentProcess = Process.GetCurrentProcess();
            // EndedAt less StartedAt is the whole seconds the process has run, across minute
            // boundaries too.
            StartedAt = CurrentProcess.StartTime.Second;
            EndedAt = StartedAt + (Int32)(DateTime.Now - CurrentProcess.StartTime).TotalSeconds;
        }
    }
}
