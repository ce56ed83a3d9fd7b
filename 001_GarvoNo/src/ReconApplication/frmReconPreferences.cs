/*
 * A fixed-size, always-on-top dialog that edits two preferences: the server address and whether
 * invalid certificates are allowed. On load it rereads the preference file if one exists. It then
 * fills the controls from ReconPreferences when opened from a menu strip, or blanks them
 * otherwise. Save hands the two values to ReconPreferences with empty strings for the other
 * settings, writes the file and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ReconApplication
{
    public class frmReconPreferences : Form
    {
        public static XmlDocument reconPrefDOM = null;

        /// <summary>
        /// Set once in the constructor; the Load handler uses it to choose between saved values and
        /// blank fields.
        /// </summary>
        private bool launchedFromMenuStrip = false;

        // Used by the form designer.
        private IContainer components = null;

        /// <summary>
        /// Check to see if the Recon preference file exists.
        /// </summary>
        /// <returns></returns>
        public static bool reconPrefFileExists()
        {
            // This is plain string concatenation, so reconPrefDir must end with a path separator
            // to name a file inside that folder.
            return File.Exists(ReconPreferences.reconPrefDir + ReconPreferences.reconPrefFileName);
        }

        /// <summary>
        /// Constructor for frmReconPreferences object.
        /// </summary>
        /// <param name="inLaunchedFromMenuStrip"></param>
        public frmReconPreferences(bool inLaunchedFromMenuStrip)
        {
            // InitializeComponent wires the Load handler that reads launchedFromMenuStrip; the
            // flag is set right after it, and Load does not run until the form is shown.
            this.InitializeComponent();

            this.launchedFromMenuStrip = inLaunchedFromMenuStrip;
        }

        private void writeGuiInfo()
        {
        }

        private void frmReconPreferences_Load(object sender, EventArgs e)
        {
            /* Load the preference file if it exists. */
            if (reconPrefFileExists())
                ReconPreferences.readPreferenceFile();

            // When the dialog is opened at startup with false, the fields start blank even though
            // readPreferenceFile may just have loaded saved values.
            if (this.launchedFromMenuStrip) {
                this.updateReconGUIFromPrefFile();
            } else {
                this.updateReconGUIFromDefaults();
            }
        }

        /// <summary>
        ///
        /// Save btn
        /// 
        /// Saves preferences when the save button is hit.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            String cyvoriaSetting = "";
            String remoteActionLimitSetting = "";
            String wmiTimeOutSetting = "";
            string installationMethodSetting = "";
            string uncLimitSetting = "";
            bool allowInvalidCertSetting = false;

            // The text is taken as typed, with no trimming and no check for an empty entry.
            cyvoriaSetting = this.txtServerLocation.Text;
            allowInvalidCertSetting = this.chkAllowInvalidCert.Checked;

            // Only the server address and certificate flag come from this dialog. The remote
            // action limit, WMI timeout, UNC limit and installation method are always passed as
            // empty strings.
            ReconPreferences.gatherReconPreferences(cyvoriaSetting, remoteActionLimitSetting, wmiTimeOutSetting, uncLimitSetting, installationMethodSetting, allowInvalidCertSetting);
            ReconPreferences.writePreferenceFile(true);

            Close();
            this.DialogResult = DialogResult.OK;
        }

        private void displayRemoteOptionsTab()
        {
            // Resize Form
            this.Size = new Size(403, 346);

            // Move save button
            this.btnSave.Location = new Point(303, 282);

            // Hide lblCompleteLine
            this.lblCompleteLine.Visible = false;

            this.btnSave.BringToFront();
        }

        private void updateReconGUIFromPrefFile()
        {
            this.txtServerLocation.Text = ReconPreferences.getCyvoriaURL();
            this.chkAllowInvalidCert.Checked = ReconPreferences.getAllowInvalidCert();
        }

        private void updateReconGUIFromDefaults()
        {
            this.txtServerLocation.Text = "";
            this.chkAllowInvalidCert.Checked = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReconPreferences));
            this.txtServerLocation = new System.Windows.Forms.TextBox();
            this.lblJSSserver = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.guiImageList = new System.Windows.Forms.ImageList(this.components);
            this.chkAllowInvalidCert = new System.Windows.Forms.CheckBox();
            this.lblCompleteLine = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtServerLocation
            // 
            this.txtServerLocation.Location = new System.Drawing.Point(155, 12);
            this.txtServerLocation.Name = "txtServerLocation";
            this.txtServerLocation.Size = new System.Drawing.Size(218, 20);
            this.txtServerLocation.TabIndex = 0;
            // 
            // lblJSSserver
            // 
            this.lblJSSserver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJSSserver.Location = new System.Drawing.Point(12, 15);
            this.lblJSSserver.Name = "lblJSSserver";
            this.lblJSSserver.Size = new System.Drawing.Size(138, 15);
            this.lblJSSserver.TabIndex = 1;
            this.lblJSSserver.Text = "IP or DNS Name:";
            this.lblJSSserver.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(298, 86);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // guiImageList
            // 
            this.guiImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("guiImageList.ImageStream")));
            this.guiImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.guiImageList.Images.SetKeyName(0, "GeneralPrefs.jpg");
            this.guiImageList.Images.SetKeyName(1, "AdvancedPrefs.jpg");
            // 
            // chkAllowInvalidCert
            // 
            this.chkAllowInvalidCert.AutoSize = true;
            this.chkAllowInvalidCert.Location = new System.Drawing.Point(155, 43);
            this.chkAllowInvalidCert.Name = "chkAllowInvalidCert";
            this.chkAllowInvalidCert.Size = new System.Drawing.Size(135, 17);
            this.chkAllowInvalidCert.TabIndex = 6;
            this.chkAllowInvalidCert.Text = "Allow Invalid Certificate";
            this.chkAllowInvalidCert.UseVisualStyleBackColor = true;
            // 
            // lblCompleteLine
            // 
            this.lblCompleteLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCompleteLine.Location = new System.Drawing.Point(0, 72);
            this.lblCompleteLine.Name = "lblCompleteLine";
            this.lblCompleteLine.Size = new System.Drawing.Size(385, 1);
            this.lblCompleteLine.TabIndex = 6;
            // 
            // frmReconPreferences
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(385, 121);
            this.Controls.Add(this.chkAllowInvalidCert);
            this.Controls.Add(this.lblCompleteLine);
            this.Controls.Add(this.txtServerLocation);
            this.Controls.Add(this.lblJSSserver);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmReconPreferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmReconPreferences_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Its text is filled from ReconPreferences.getCyvoriaURL and saved as the first argument
        /// to gatherReconPreferences.
        /// </summary>
        private TextBox txtServerLocation;
        private Label lblJSSserver;
        private Button btnSave;
        private ImageList guiImageList;
        /// <summary>
        /// Its state is filled from getAllowInvalidCert on load and passed as the last argument on
        /// save.
        /// </summary>
        private CheckBox chkAllowInvalidCert;
        private Label lblCompleteLine;
    }   // end public class frmReconPreferences : Form
}
