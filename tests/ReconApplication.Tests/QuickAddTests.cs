using System.Collections.Generic;
using System.IO;
using System.Linq;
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
            string passhash = ReconEncryption.encryptPassword("secret");
            Assert.Equal(new[] { "None", "HQ" }, SiteRequest.GetSiteList("admin", passhash).Select(s => s.Name));
            Assert.Matches("^[0-9]+$", InvitationRequest.RequestInvitationCode(true, "1", "admin", passhash));
        }
    }
}
