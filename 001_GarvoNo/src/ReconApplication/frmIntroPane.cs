using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ReconApplication.SharedClasses;

namespace ReconApplication
{
    /// <summary>
    /// Start-up pane: shows its message and signs in to the CYVORIA through the login window,
    /// checking the credentials off the UI thread. On success it records the session in Program
    /// and CYVORIAInfo, saves the user name as the preferences' last user name and closes; Cancel
    /// closes it without signing in, which ends the program.
    /// </summary>
    public class frmIntroPane : Form
    {
        private frmLoginWindow _frmLoginWindowInstance = null;
        private BackgroundWorker _theBackgroundWorker = null;
        private String _serverResponse = "";
        private String _version = "";
        public String LoginUsername = "";
        public String LoginPassword = "";

        public frmIntroPane(string message)
        {
            this.InitializeComponent();
            this.lblMessage.Text = message;
            _version = FileVersionInfo.GetVersionInfo(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath).ProductVersion;
        }

        private void frmIntroPane_Shown(object sender, EventArgs e)
        {
            _frmLoginWindowInstance = new frmLoginWindow(this);
            AskForLogin();
        }

        private void AskForLogin()
        {
            _frmLoginWindowInstance.maskedPassword.Text = "";
            if (_frmLoginWindowInstance.ShowDialog(this) == DialogResult.Cancel)
            {
                this.Close();
                return;
            }

            _theBackgroundWorker = new BackgroundWorker();
            _theBackgroundWorker.DoWork += delegate { _serverResponse = CYVORIAInfo.gatherCYVORIAInfo(LoginUsername, LoginPassword, "reconGUI", _version, Program.IsDebug); };
            _theBackgroundWorker.RunWorkerCompleted += theBackgroundWorker_RunWorkerCompleted;
            _theBackgroundWorker.RunWorkerAsync();
        }

        private void theBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_serverResponse.Contains("Success"))
            {
                Program.LoginUsername = LoginUsername;
                Program.LoginPassword = LoginPassword;
                CYVORIAInfo.setCYVORIAUsername(LoginUsername);
                CYVORIAInfo.setCYVORIAPasshash(ReconEncryption.encryptPassword(LoginPassword));
                ReconPreferences.setLastUsername(LoginUsername);
                ReconPreferences.writePreferenceFile(true);
                Program.IsAuthenticated = true;
                this.Close();
            }
            else
            {
                new frmDisplayMessage("The username and/or password you have entered is not valid.").ShowDialog(this);
                AskForLogin();
            }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(12, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(376, 40);
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmIntroPane
            // 
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmIntroPane";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recon";
            this.Shown += new System.EventHandler(this.frmIntroPane_Shown);
            this.ResumeLayout(false);
        }

        private Label lblMessage;
    }
}
