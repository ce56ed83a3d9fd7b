using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ReconApplication.SharedClasses;

namespace ReconApplication
{
    /// <summary>
    /// The main window: shows the CYVORIA, the signed-in user and the inventory schedule, and
    /// opens the preferences (menu), the schedule (its label) and the QuickAdd dialog.
    /// </summary>
    public class frmReconMainWindow : Form
    {
        /// <summary>
        /// The location fields of the LDAP user chosen in frmLDAPMultipleUserResults.
        /// </summary>
        public Hashtable hshLocationTable = new Hashtable();

        /// <summary>
        /// The schedule dialog, shared with the QuickAdd dialog.
        /// </summary>
        public static frmCreateSchedule frmCreateScheduleInstance;

        public frmReconMainWindow()
        {
            this.InitializeComponent();
            if (frmCreateScheduleInstance == null)
                frmCreateScheduleInstance = new frmCreateSchedule();
        }

        /// <summary>
        /// Centres the schedule label in the window after its text changed.
        /// </summary>
        public void centerScheduleLabel()
        {
            this.lblCurrentSchedule.Left = (this.ClientSize.Width - this.lblCurrentSchedule.PreferredWidth) / 2;
            this.lblCurrentSchedule.Width = this.lblCurrentSchedule.PreferredWidth;
        }

        private void lblCurrentSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCreateScheduleInstance.StartPosition = FormStartPosition.CenterParent;
            // The dialog's OK sets this label (and QuickAdd's) itself.
            frmCreateScheduleInstance.ShowDialog(this);
        }

        private void btnQuickAdd_Click(object sender, EventArgs e)
        {
            new frmCreateQuickadd(this).ShowDialog(this);
        }

        private void frmReconMainWindow_Load(object sender, EventArgs e)
        {
            this.lblCurrentSchedule.Text = frmCreateSchedule.getScheduleDescription();
            this.centerScheduleLabel();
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
            this.lblCurrentSchedule = new System.Windows.Forms.LinkLabel();
            this.btnQuickAdd = new System.Windows.Forms.Button();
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
            // lblCurrentSchedule
            // 
            this.lblCurrentSchedule.Location = new System.Drawing.Point(12, 90);
            this.lblCurrentSchedule.Name = "lblCurrentSchedule";
            this.lblCurrentSchedule.Size = new System.Drawing.Size(436, 20);
            this.lblCurrentSchedule.TabStop = true;
            this.lblCurrentSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCurrentSchedule_LinkClicked);
            // 
            // btnQuickAdd
            // 
            this.btnQuickAdd.Location = new System.Drawing.Point(150, 130);
            this.btnQuickAdd.Name = "btnQuickAdd";
            this.btnQuickAdd.Size = new System.Drawing.Size(160, 30);
            this.btnQuickAdd.Text = "Create &QuickAdd Package...";
            this.btnQuickAdd.UseVisualStyleBackColor = true;
            this.btnQuickAdd.Click += new System.EventHandler(this.btnQuickAdd_Click);
            // 
            // frmReconMainWindow
            // 
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.lblCurrentSchedule);
            this.Controls.Add(this.btnQuickAdd);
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
        public LinkLabel lblCurrentSchedule;
        private Button btnQuickAdd;
    }
}
