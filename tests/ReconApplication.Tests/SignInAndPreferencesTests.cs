using System.IO;
using System.Linq;
using System.Windows.Forms;
using ReconApplication;
using ReconApplication.SharedClasses;
using renlemex.Tests;
using Xunit;

namespace ReconApplication.Tests
{
    [Collection("gui")]
    public class SignInAndPreferencesTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture server;

        public SignInAndPreferencesTests(ServerFixture server)
        {
            this.server = server;
            ReconPreferences.reconPrefDir = Path.Combine(TestEnvironment.AllUsersProfile, "prefs") + Path.DirectorySeparatorChar;
        }

        [Fact]
        public void SignInSucceedsOnlyWithTheServersAccount()
        {
            ReconPreferences.setCyvoriaURL(server.Url);
            Assert.Contains("Success", CYVORIAInfo.gatherCYVORIAInfo("admin", "secret", "reconGUI", "1.0", false));
            Assert.DoesNotContain("Success", CYVORIAInfo.gatherCYVORIAInfo("admin", "wrong", "reconGUI", "1.0", false));

            // Signing in through the intro pane saves the user name; its next login window starts with it.
            ReconPreferences.setLastUsername("");
            frmIntroPane pane = new frmIntroPane("");
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                frmLoginWindow login = Application.OpenForms.OfType<frmLoginWindow>().FirstOrDefault(f => f.Visible);
                if (login == null)
                    return;
                login.Controls["txtUsername"].Text = "admin";
                login.maskedPassword.Text = "secret";
                ((Button)login.AcceptButton).PerformClick();
            };
            timer.Start();
            Application.Run(pane);
            timer.Dispose();
            ReconPreferences.setLastUsername("");
            ReconPreferences.readPreferenceFile();
            Assert.Equal("admin", new frmLoginWindow(pane).Controls["txtUsername"].Text);
        }

        [Fact]
        public void PreferencesFileRoundTrip()
        {
            ReconPreferences.gatherReconPreferences("cyvoria.example:9443/ctx", "", "", "", "", true);
            ReconPreferences.writePreferenceFile(true);
            ReconPreferences.setCyvoriaURL("");
            ReconPreferences.setAllowInvalidCert(false);

            Assert.True(frmReconPreferences.reconPrefFileExists());
            ReconPreferences.readPreferenceFile();
            Assert.Equal("https://cyvoria.example:9443/ctx", ReconPreferences.getCyvoriaURL());
            Assert.True(CYVORIAInfo.allowInvalidCert);

            // The first start writes the file without the address, which opens the preferences.
            ReconPreferences.writePreferenceFile(false);
            ReconPreferences.readPreferenceFile();
            Assert.Equal("", ReconPreferences.getCyvoriaURL());
        }

        [Theory]
        [InlineData("cyvoria.example", "https://cyvoria.example:8443")]
        [InlineData("cyvoria.example/ctx", "https://cyvoria.example:8443/ctx")]
        [InlineData("http://127.0.0.1:18080", "http://127.0.0.1:18080")]
        public void ServerAddressGetsSchemeAndDefaultPort(string typed, string url)
        {
            ReconPreferences.setCyvoriaURL(typed);
            Assert.Equal(url, ReconPreferences.getCyvoriaURL());
        }
    }
}
