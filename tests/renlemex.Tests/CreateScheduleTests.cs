using System;
using System.Collections.Generic;
using System.IO;
using renlemex.Commands;
using renlemex.RENLEMEXUtils.CommandLineUtilities;
using Xunit;

namespace renlemex.Tests
{
    [Collection("renlemex")]
    public class CreateScheduleTests
    {
        private static string RunCreateSchedule(params string[] options)
        {
            string store = Path.Combine(TestEnvironment.AllUsersProfile, "Tasks");
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            Environment.SetEnvironmentVariable("SCHTASKS_STORE", store);
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            string[] args = new string[options.Length + 1];
            args[0] = "createSchedule";
            options.CopyTo(args, 1);
            ICommand command = CommandFactory.CommandFromArgs(args);
            TestEnvironment.Capture(() => { command.ParseArguments(args); command.Execute(); });
            return File.ReadAllText(Path.Combine(store, "ReconUpdateInventory"));
        }

        [Fact]
        public void CreateScheduleLeavesTheTaskWithItsSwitches()
        {
            string task = RunCreateSchedule("-monthly", "-week", "second", "-day", "tue", "-time", "9:05");
            Assert.Contains("renlemex.exe\" recon", task);
            Assert.Contains("Switches: /ST 09:05 /D TUE /MO SECOND /SC MONTHLY", task);

            task = RunCreateSchedule("-onidle", "-idletime", "20", "-hidden");
            Assert.Contains("<IdleTrigger />", task);
            Assert.Contains("<Hidden>true</Hidden><IdleSettings><Duration>PT20M</Duration>", task);
        }

        [Theory]
        [InlineData("-weekly")]
        [InlineData("-weekly -day FUNDAY")]
        [InlineData("-daily -weekly -day MON")]
        [InlineData("-onstartup -onlogin")]
        [InlineData("-monthly")]
        [InlineData("-monthly -day 32")]
        [InlineData("-monthly -week FIFTH -day TUE")]
        [InlineData("-daily -time 25:00")]
        public void InvalidOrConflictingScheduleOptionsAreRefused(string options)
        {
            TestEnvironment.Capture(() => Assert.Throws<Exception>(() => ProcessArguments.ProcessCreateScheduleArguments(options.Split(' '))));
        }

        [Fact]
        public void ScheduleValuesAreGivenInTheTaskSchedulerForm()
        {
            Dictionary<string, string> schedule = null;
            TestEnvironment.Capture(() => schedule = ProcessArguments.ProcessCreateScheduleArguments(new[] { "-weekly", "-day", "mon,fri", "-time", "7:30" }));
            Assert.Equal("MON,FRI", schedule["day"]);
            Assert.Equal("07:30", schedule["time"]);
            TestEnvironment.Capture(() => schedule = ProcessArguments.ProcessCreateScheduleArguments(new[] { "-monthly", "-day", "07" }));
            Assert.Equal("7", schedule["day"]);
            TestEnvironment.Capture(() => schedule = ProcessArguments.ProcessCreateScheduleArguments(new[] { "-onidle", "-idletime", "200" }));
            Assert.Equal("", schedule["idletime"]);
            TestEnvironment.Capture(() => Assert.Throws<Exception>(() => new CommandCreateSchedule().ParseArguments(new[] { "createSchedule", "-hidden" })));
        }
    }
}
