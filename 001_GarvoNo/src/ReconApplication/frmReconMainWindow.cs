using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ReconApplication.SharedClasses;

namespace ReconApplication
{
    /// <summary>
    /// The main window: shows the CYVORIA and the signed-in user, and opens the preferences from
    /// its menu.
    /// </summary>
    public class frmReconMainWindow : Form
    {
        /// <summary>
        /// The location fields of the LDAP user chosen in frmLDAPMultipleUserResults.
        /// </summary>
        public Hashtable hshLocationTable = new Hashtable();

        public frmReconMainWindow()
        {
            this.InitializeComponent();
        }

        private void frmReconMainWindow_Load(object sender, EventArgs e)
        {
            this.lblServer.Text = "CYVORIA: " + ReconPreferences.getCyvoriaURL() + Environment.NewLine + "Signed in as " + CYVORIAInfo.getCYVORIAUsername();
        }

        private void mnuPreferences_Click(object sender, EventArgs e)
        {
            new frmReconPreferences(true).ShowDialog(this);
            this.frmReconMainWindow_Load(sender, e);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblServer = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuFile });
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(460, 24);
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuPreferences, this.mnuExit });
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            // 
            // mnuPreferences
            // 
            this.mnuPreferences.Name = "mnuPreferences";
            this.mnuPreferences.Text = "&Preferences...";
            this.mnuPreferences.Click += new System.EventHandler(this.mnuPreferences_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(12, 36);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(436, 36);
            // 
            // frmReconMainWindow
            // 
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmReconMainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recon";
            this.Load += new System.EventHandler(this.frmReconMainWindow_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MenuStrip menuStrip;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuPreferences;
        private ToolStripMenuItem mnuExit;
        private Label lblServer;
    }
}
