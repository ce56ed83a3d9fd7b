using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using ReconApplication;
using ReconApplication.SharedClasses;
using renlemex.RENLEMEXUtils.CommandLineUtilities;
using renlemex.Tests;
using Xunit;

namespace ReconApplication.Tests
{
    [Collection("gui")]
    public class QuickAddTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture server;

        public QuickAddTests(ServerFixture server)
        {
            this.server = server;
        }

        [Theory]
        [InlineData("Daily", "", "daily", "time", "14:30")]
        [InlineData("Weekly", "", "weekly", "day", "MON")]
        [InlineData("Monthly", "SECOND", "monthly", "week", "SECOND")]
        [InlineData("Monthly", "", "monthly", "day", "7")]
        [InlineData("On startup", "", "onstartup", "onstartup", "true")]
        [InlineData("On login", "", "onlogin", "onlogin", "true")]
        [InlineData("On idle", "", "onidle", "idletime", "20")]
        public void ScheduleArgumentsAreAcceptedByRenlemex(string kind, string week, string flag, string key, string value)
        {
            frmCreateSchedule.setSchedule(kind, "14:30", week == "" && kind == "Monthly" ? "7" : "MON", week, "20");
            string[] args = frmCreateSchedule.getSchedulingArguments().Split(' ');
            Assert.Equal("createSchedule", args[0]);

            Dictionary<string, string> parsed = null;
            TestEnvironment.Capture(() => parsed = ProcessArguments.ProcessCreateScheduleArguments(args));
            Assert.Equal("true", parsed[flag]);
            Assert.Equal(value, parsed[key]);
        }

        [Fact]
        public void NoScheduleGivesNoArguments()
        {
            frmCreateSchedule.setSchedule("None", "14:30", "MON", "", "10");
            Assert.Equal("", frmCreateSchedule.getSchedulingArguments());
        }

        [Fact]
        public void SiteListAndInvitationComeFromTheServer()
        {
            ReconPreferences.setCyvoriaURL(server.Url);
            ReconPreferences.setAllowInvalidCert(true);
            string passhash = ReconEncryption.encryptPassword("secret");
            Assert.Equal(new[] { "None", "HQ" }, SiteRequest.GetSiteList("admin", passhash).Select(s => s.Name));
            Assert.Matches("^[0-9]+$", InvitationRequest.RequestInvitationCode(true, "1", "admin", passhash));
            // Allowing an invalid certificate applies to these requests alone, not to the whole process.
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
            ReconPreferences.setAllowInvalidCert(false);
        }

        [Fact]
        public void ChangeUserKeepsTheAccountThatWasChecked()
        {
            ReconPreferences.setCyvoriaURL(server.Url);
            frmCreateQuickadd quickadd = new frmCreateQuickadd(new frmReconMainWindow());
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(frmCreateQuickadd).GetField("_frmLoginWindowInstance", flags).SetValue(quickadd, new frmLoginWindow(quickadd));
            quickadd.LoginUsername = "admin";
            quickadd.LoginPassword = "secret";
            DoWorkEventArgs work = new DoWorkEventArgs(null);
            typeof(frmCreateQuickadd).GetMethod("theBackgroundWorker_DoWork", flags).Invoke(quickadd, new object[] { null, work });

            // The re-shown login window is submitted with other credentials before the check completes.
            quickadd.LoginUsername = "intruder";
            quickadd.LoginPassword = "wrong";
            typeof(frmCreateQuickadd).GetMethod("theBackgroundWorker_RunWorkerCompleted", flags).Invoke(quickadd, new object[] { null, new RunWorkerCompletedEventArgs(work.Result, null, false) });
            Assert.Equal("admin", quickadd.txtCYVORIAUser.Text);
        }
    }
}
