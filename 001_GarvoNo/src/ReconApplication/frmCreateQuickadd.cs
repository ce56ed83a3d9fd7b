/*
 * Builds a Quickadd Windows Installer package for a chosen site. The form starts with stored
 * CYVORIA credentials and lists the sites for them on Load; the user can sign in as someone else
 * through a login dialog whose check runs on a BackgroundWorker. A successful check replaces the
 * username and passhash fields, which the site list and invitation requests read, so the sites are
 * reloaded right after. Create requests an invitation code for the selected site, asks where to
 * save, extracts the embedded .msi there and rewrites three placeholder CustomAction targets in
 * its database. The schedule text and arguments come from frmCreateSchedule and are refreshed each
 * time the form is activated.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ReconApplication.SharedClasses;
using WindowsInstaller;
using System.ComponentModel;

namespace ReconApplication
{
    /// <summary>
    /// Dialog that signs in to the CYVORIA, lists its sites and writes a Quickadd .msi whose custom
    /// actions carry the server URL, a new invitation code and the schedule arguments.
    /// </summary>
    public class frmCreateQuickadd : Form
	{
        /// <summary>
        /// Login dialog shown by ChangeUser; kept in a field so the worker's completion handler can
        /// close it or move it.
        /// </summary>
        private frmLoginWindow _frmLoginWindowInstance = null;
        /// <summary>
        /// Recreated for each submitted login attempt, so each attempt has its own DoWork and
        /// RunWorkerCompleted handlers.
        /// </summary>
        private BackgroundWorker _theBackgroundWorker = null;
        /// <summary>
        /// Replaced in the constructor by the caller's main window, whose schedule label the
        /// Activated handler keeps in step with this form.
        /// </summary>
        private readonly frmReconMainWindow _frmReconMainWindowInstance = new frmReconMainWindow();
        /// <summary>
        /// Username and passhash sent with the site list and invitation requests; they start from
        /// CYVORIAInfo and change only after a successful login.
        /// </summary>
        private String _strCurrentQuickaddUser = "";
        private String _strCurrentQuickaddPasshash = "";
        /// <summary>
        /// Product version of the running assembly, filled by ChangeUser and sent with each login
        /// check.
        /// </summary>
        private String _version = "";
        /// <summary>
        /// Cleared when ChangeUser starts and set only by the completion handler on success; it is
        /// one of the two ways the login loop ends.
        /// </summary>
        private Boolean _isAuthenticated = false;
        /// <summary>
        /// Read by the worker at the start of each attempt as the username and plain password to
        /// check.
        /// </summary>
        public String LoginUsername = "";
        public String LoginPassword = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblRemoteComputer;
        private System.Windows.Forms.PictureBox picBoxRemoteComputer;
        private System.Windows.Forms.PictureBox picBoxQuickAddPackage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCreateQuickadd;
        private System.Windows.Forms.Button btnChangeUser;
        public System.Windows.Forms.TextBox txtCYVORIAUser;
        private System.Windows.Forms.Label lblConfigureSchedule;
        private System.Windows.Forms.LinkLabel lblCurrentSchedule;
        private System.Windows.Forms.Label lblSite;
        private System.Windows.Forms.ComboBox cbxSites;

        /// <summary>
        /// The stored credentials are only read into the fields here; the user text box and the
        /// site list are filled in the Load handler.
        /// </summary>
        public frmCreateQuickadd(frmReconMainWindow inFrmReconMainWindowInstance)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            using (System.Drawing.Drawing2D.GraphicsPath buttonPath = new System.Drawing.Drawing2D.GraphicsPath())
            {
                buttonPath.AddEllipse(0,0,15,15);
            }
            this._frmReconMainWindowInstance = inFrmReconMainWindowInstance;
            // Shows the current schedule text; the Activated handler refreshes it later.
            lblCurrentSchedule.Text = frmCreateSchedule.getScheduleDescription();

            // Start from the stored CYVORIA credentials; the Load handler shows this user and lists
            // sites with them.
            _strCurrentQuickaddUser =  CYVORIAInfo.getCYVORIAUsername();
            _strCurrentQuickaddPasshash = CYVORIAInfo.getCYVORIAPasshash();

            //
            // Window title:
            //
            this.Text = "Create Quickadd Package";
        }//frmCreateQuickadd

        /////////////////////////////////////////////////////////////////////
        //
        // Setter / Getter Methods.
        //
        /////////////////////////////////////////////////////////////////////
        public void setQuickaddAuthenticationUser(string strInQuickaddUser)
        {
            // Called by the completion handler after a successful login; DisplaySitesInComboBox
            // and CreateQuickAddInstaller read the value.
            _strCurrentQuickaddUser = strInQuickaddUser;
        }

        public void setQuickaddPasshash(string strInQuickaddPasshash)
        {
            // Expects the value produced by ReconEncryption.encryptPassword, not a plain password.
            _strCurrentQuickaddPasshash = strInQuickaddPasshash;
        }
        //setQuickaddPasshash

        /////////////////////////////////////////////////////////////////////
        //
        // BtnChangeUserClick.
        // Lets the user change which CYVORIA user will be tied to the Quickadd.
        //
        /////////////////////////////////////////////////////////////////////
        private void BtnChangeUserClick(object sender, EventArgs e)
        {
            try
            {
                // Any exception from ChangeUser, such as one reading the version info, is shown in
                // a message box instead of leaving the handler.
                ChangeUser();
            }
            catch (Exception except)
            {
                MessageBox.Show("There was an expected error changing the user!" + Environment.NewLine + Environment.NewLine + except, "Error in frmCreateQuickadd.BtnChangeUserClick", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //BtnChangeUserClick

        private void ChangeUser()
        {
            // Initialize version.
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // CodeBase is a URI, so it is turned into a local path before the file's version info
            // is read.
            _version = info.ProductVersion;
            
            // Start the login process.
            _frmLoginWindowInstance = new frmLoginWindow(this);

            //
            // Center the login window over this window.
            //
            _frmLoginWindowInstance.StartPosition = FormStartPosition.Manual;
            int mainWindowWidthDividedByTwo = 0;
            int loginWindowWidthDividedByTwo = 0;
            // Centers the login window horizontally and puts it 80 px below this form's top; e.g.
            // a 400 px form and a 300 px login window give X = Location.X + 200 - 150 = Location.X
            // + 50.
            loginWindowWidthDividedByTwo = _frmLoginWindowInstance.Size.Width / 2;
            mainWindowWidthDividedByTwo = this.Size.Width /2;
            _frmLoginWindowInstance.Location = new System.Drawing.Point(this.Location.X + mainWindowWidthDividedByTwo - loginWindowWidthDividedByTwo, this.Location.Y + 80);

            _isAuthenticated = false;
            _frmLoginWindowInstance.Owner = this;

            Boolean exitLoop = false;
            // The loop ends when the user cancels the login window or when the completion handler
            // sets _isAuthenticated and closes that window.
            while (!_isAuthenticated && !exitLoop)
            {
                // Clear the password field before showing the login window.
                _frmLoginWindowInstance.maskedPassword.Text = "";
                // Cancel ends the loop without changing the user; any other result starts a
                // background check of LoginUsername and LoginPassword.
                if (_frmLoginWindowInstance.ShowDialog(this) == DialogResult.Cancel)
                {
                    exitLoop = true;
                }
                else
                {
                    // A new worker per attempt; the loop returns to ShowDialog while the check
                    // runs, and the completion handler runs on the UI thread during that dialog.
                    _theBackgroundWorker = new BackgroundWorker();
                    _theBackgroundWorker.DoWork += new DoWorkEventHandler(theBackgroundWorker_DoWork);
                    _theBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(theBackgroundWorker_RunWorkerCompleted);
                    _theBackgroundWorker.RunWorkerAsync();
                }
            }
        }//ChangeUser

        /////////////////////////////////////////////////////////////////////
        //
        // _theBackgroundWorker_DoWork
        //
        /////////////////////////////////////////////////////////////////////
        private void theBackgroundWorker_DoWork (object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only stores the result; controls are touched in the
            // completed handler. The credentials are read once, so the ones checked are the ones
            // kept on success.
            String[] login = { LoginUsername, LoginPassword };
            e.Result = CYVORIAInfo.gatherCYVORIAInfo(login[0], login[1], "reconGUI", _version, Program.IsDebug).Contains("Success") ? login : null;
        }
        //theBackgroundWorker_DoWork
        
        /////////////////////////////////////////////////////////////////////
        //
        // theBackgroundWorker_RunWorkerCompleted
        //
        /////////////////////////////////////////////////////////////////////
        private void theBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any response containing "Success" counts as a valid login; a failed check counts as none.
            String[] login = e.Error == null ? (String[])e.Result : null;
            // A null array covers both a response without "Success" and an exception in DoWork;
            // both lead to the same invalid-login message, and the login window stays in the loop
            // for another try.
            if (login != null)
            {
                //
                // Authentication SUCCESS!
                //
                _isAuthenticated = true;

                //
                // Set the textbox to the new user name and create a new passhash for this user.
                //
                txtCYVORIAUser.Text = login[0];
                // Both fields must be set before DisplaySitesInComboBox, which reads them for the
                // site request.
                setQuickaddAuthenticationUser(login[0]);
                // Only the passhash from encryptPassword is kept in the field, not the plain
                // password.
                setQuickaddPasshash(ReconEncryption.encryptPassword(login[1]));

                // Reloads the site list for the user who just signed in.
                DisplaySitesInComboBox();

                //
                // Close the login window.
                //
                _frmLoginWindowInstance.Close();
            }
            else
            {
                //
                // Authentication FAIL!
                //
                frmDisplayMessage CommunicationErrorMessage = new frmDisplayMessage("The username and/or password you have entered is not valid.");
                // Moves the login window to this form's left edge, 20 px above its top, before the
                // modal message appears.
                _frmLoginWindowInstance.Location = new Point(this.Location.X, this.Location.Y - 20);
                CommunicationErrorMessage.ShowDialog();
            }
        }//theBackgroundWorker_RunWorkerCompleted


        /////////////////////////////////////////////////////////////////////
        //
        // Display Sites In ComboBox
        //
        /////////////////////////////////////////////////////////////////////
        private void DisplaySitesInComboBox()
        {
            // GetSiteList is called each time this runs, on Load and after each successful login;
            // its items are bound through their name and id properties.
            cbxSites.DataSource = SiteRequest.GetSiteList(_strCurrentQuickaddUser, _strCurrentQuickaddPasshash);
            cbxSites.DisplayMember = "name";
            cbxSites.ValueMember = "id";

            cbxSites.SelectedValue = "-1";  // "None" site.
            // If no item has id "-1", the first site is selected instead; with an empty list
            // nothing is selected.
            if (cbxSites.SelectedIndex == -1 && cbxSites.Items.Count > 0)
            {
                cbxSites.SelectedIndex = 0;
            }
        }//DisplaySitesInComboBox


        /////////////////////////////////////////////////////////////////////
        //
        // BtnCreateQuickaddClick
        //
        /////////////////////////////////////////////////////////////////////
        private void BtnCreateQuickaddClick(object sender, EventArgs e)
        {
            CreateQuickAddInstaller();
        }//BtnCreateQuickaddClick


        /////////////////////////////////////////////////////////////////////
        //
        // CreateQuickAddInstaller
        //
        /////////////////////////////////////////////////////////////////////
        private void CreateQuickAddInstaller()
        {
            try
            {
                // With nothing selected SelectedValue is null and ToString throws; the catch below
                // reports it.
                string selectedSiteId = cbxSites.SelectedValue.ToString();

                //
                // Request invitation code.
                //
                var invitationCode = InvitationRequest.RequestInvitationCode(true, selectedSiteId, _strCurrentQuickaddUser, _strCurrentQuickaddPasshash);
                // A null or empty code stops here before any file is written.
                if (String.IsNullOrEmpty(invitationCode))
                {
                    return;
                }

                SaveFileDialog saveDialog = new SaveFileDialog
                {
                    FileName = "Quickadd",
                    Filter = "MSI Installer (.msi)|*.msi",
                    DefaultExt = "msi"
                };

                DialogResult result = saveDialog.ShowDialog();
                // A cancel here returns after the invitation code has already been requested.
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                // The embedded package is written to the chosen path first; its CustomAction rows
                // are rewritten only if that succeeds.
                if (!EmbeddedResource.ExtractQuickAddMsi(saveDialog.FileName))
                {
                    return;
                }

                UpdateQuickAddMsi(invitationCode, saveDialog.FileName);
            }
            catch (Exception except)
            {
                MessageBox.Show("There was an expected error saving the Quickadd installer!" + Environment.NewLine + Environment.NewLine + except, "Error in frmCreateQuickadd.CreateQuickAddInstaller", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//CreateQuickAddInstaller
        

        /////////////////////////////////////////////////////////////////////
        //
        // frmCreateQuickadd_Load
        // Set the default CYVORIA user to launch the QuickAdd with.
        //
        /////////////////////////////////////////////////////////////////////
        private void frmCreateQuickadd_Load(object sender, EventArgs e)
        {
            this.txtCYVORIAUser.Text = _strCurrentQuickaddUser;
            DisplaySitesInComboBox();
        }//frmCreateQuickadd_Load

        private static string AddCommonArgs(string args)
        {
            // Appends the flag when invalid certificates are allowed, e.g. "createConf -url X"
            // becomes "createConf -url X -k"; otherwise the text comes back unchanged.
            if (CYVORIAInfo.allowInvalidCert) args += " -k";
            return args;
        }

        /////////////////////////////////////////////////////////////////////
        //
        // UpdateQuickAddMsi
        //
        /////////////////////////////////////////////////////////////////////
        private void UpdateQuickAddMsi(string invitationCode, string msiFilePath)
        {
            // Declared outside the try block so the finally block can release whichever COM
            // objects were created before a failure.
            Installer installer = null;
            Database db = null;
            WindowsInstaller.View view = null;
            try
            {
                // Instantiate the Windows Installer
                Type installerObject = Type.GetTypeFromProgID("WindowsInstaller.Installer");
                // Creates the Windows Installer automation object late-bound from its ProgID.
                installer = (Installer)Activator.CreateInstance(installerObject);

                // Open the package database in Transact mode so changes are applied on commit.
                db = installer.OpenDatabase(msiFilePath, MsiOpenDatabaseMode.msiOpenDatabaseModeTransact);
                
                // Update Custom Action to save the URL of the CYVORIA server.
                string customActionCreateConfArgs = "createConf -url " + ReconPreferences.getCyvoriaURL();
                customActionCreateConfArgs = AddCommonArgs(customActionCreateConfArgs);
                // Each UPDATE matches a placeholder Target value in the package's CustomAction
                // table and replaces it with the ? parameter bound from a one-field record.
                string confQuery = "UPDATE `CustomAction` SET `Target`=? WHERE `Target`='createConfArgs'";
                view = db.OpenView(confQuery);
                Record confRecord = installer.CreateRecord(1);
                confRecord.set_StringData(1, customActionCreateConfArgs);
                view.Execute(confRecord);

                // Set Custom Action to enroll the machine.
                string customActionEnrollArgs = "enroll -invitation " + invitationCode;
                string enrollQuery = "UPDATE `CustomAction` SET `Target`=? WHERE `Target`='enrollArgs'";
                // The previous view is closed and released before the next OpenView, so only one
                // view is open at a time.
                view.Close();
                Marshal.FinalReleaseComObject(view);
                view = db.OpenView(enrollQuery);
                Record enrollRecord = installer.CreateRecord(1);
                enrollRecord.set_StringData(1, customActionEnrollArgs);
                view.Execute(enrollRecord);

                // Set the Custom Action for Scheduling.
                string scheduleQuery;
                string schedulingArgs = frmCreateSchedule.getSchedulingArguments();
                // With no schedule arguments, the schedule custom action row is deleted instead of
                // updated.
                if (schedulingArgs != "")
                {
                    scheduleQuery = "UPDATE `CustomAction` SET `Target`=? WHERE `Target`='createScheduleArgs'";
                }
                else
                {
                    scheduleQuery = "DELETE FROM `CustomAction` WHERE `Target`='createScheduleArgs'";
                }
                view.Close();
                Marshal.FinalReleaseComObject(view);
                view = db.OpenView(scheduleQuery);
                // The record stays empty in the DELETE case because that query has no ? marker.
                Record scheduleRecord = installer.CreateRecord(1);
                if (schedulingArgs != "")
                {
                    scheduleRecord.set_StringData(1, schedulingArgs);
                }
                view.Execute(scheduleRecord);

                // Close the view
                view.Close();

                // Commit database and finish
                db.Commit();

                // Release all records explicitly.
                confRecord.ClearData();
                enrollRecord.ClearData();
                scheduleRecord.ClearData();
            }
            catch (Exception e)
            {
                // Any failure during the rewrite reports the error and closes this form; changes
                // made in transact mode are only written by Commit, which this path skips.
                MessageBox.Show("There was an unexpected error saving the QuickAdd installer!" + Environment.NewLine + Environment.NewLine + e, "Error in frmCreateQuickAdd.UpdateQuickAddMsi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            finally
            {
                // Close the Windows Installer object
                if (installer != null)
                {
                    // Each COM object is released once and its variable nulled.
                    Marshal.FinalReleaseComObject(installer);
                    installer = null;
                }

                // Close the view object if it is alive
                if (view != null)
                {
                    // The last view was closed in the try block but is only released here.
                    Marshal.FinalReleaseComObject(view);
                    view = null;
                }

                // Close the database object if it is alive
                if (db != null)
                {
                    Marshal.FinalReleaseComObject(db);
                    db = null;
                }

                GC.Collect();
            }
        }//UpdateQuickAddMsi

        private void frmCreateQuickadd_Activated(object sender, EventArgs e)
        {
            // Runs each time the form regains focus, such as after the schedule dialog closes, so
            // the schedule text here and on the main window matches frmCreateSchedule.
            _frmReconMainWindowInstance.lblCurrentSchedule.Text = frmCreateSchedule.getScheduleDescription();
            _frmReconMainWindowInstance.centerScheduleLabel();
            lblCurrentSchedule.Text = frmCreateSchedule.getScheduleDescription();
        }

        private void lblCurrentSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int mainWindowWidthDividedByTwo = 0;
            int createScheduleWindowWidthDividedByTwo = 0;

            // Centers the schedule dialog horizontally over this form, 30 px above its top, using
            // the same halving as the login window.
            mainWindowWidthDividedByTwo = this.Size.Width / 2;
            createScheduleWindowWidthDividedByTwo = frmReconMainWindow.frmCreateScheduleInstance.Size.Width / 2;
            frmReconMainWindow.frmCreateScheduleInstance.Location = new System.Drawing.Point(this.Location.X + mainWindowWidthDividedByTwo - createScheduleWindowWidthDividedByTwo, this.Location.Y - 30);

            // Modal and shared through frmReconMainWindow.frmCreateScheduleInstance; once it
            // closes, the Activated handler refreshes the schedule text.
            frmReconMainWindow.frmCreateScheduleInstance.ShowDialog();
        }

        /////////////////////////////////////////////////////////////////////
        //
        // Disposes resources used by the form.
        //
        /////////////////////////////////////////////////////////////////////
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /////////////////////////////////////////////////////////////////////
        //
        // Windows Forms designer layout.
        //
        /////////////////////////////////////////////////////////////////////
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateQuickadd));
            this.lblRemoteComputer = new System.Windows.Forms.Label();
            this.picBoxRemoteComputer = new System.Windows.Forms.PictureBox();
            this.lblConfigureSchedule = new System.Windows.Forms.Label();
            this.btnCreateQuickadd = new System.Windows.Forms.Button();
            this.btnChangeUser = new System.Windows.Forms.Button();
            this.txtCYVORIAUser = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.picBoxQuickAddPackage = new System.Windows.Forms.PictureBox();
            this.lblCurrentSchedule = new System.Windows.Forms.LinkLabel();
            this.lblSite = new System.Windows.Forms.Label();
            this.cbxSites = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRemoteComputer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxQuickAddPackage)).BeginInit();
            this.SuspendLayout();
            //
            // lblRemoteComputer
            //
            this.lblRemoteComputer.AutoSize = true;
            this.lblRemoteComputer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemoteComputer.Location = new System.Drawing.Point(-67, 3);
            this.lblRemoteComputer.Name = "lblRemoteComputer";
            this.lblRemoteComputer.Size = new System.Drawing.Size(0, 13);
            this.lblRemoteComputer.TabIndex = 16;
            //
            // picBoxRemoteComputer
            //
            this.picBoxRemoteComputer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxRemoteComputer.Image = ((System.Drawing.Image)(resources.GetObject("picBoxRemoteComputer.Image")));
            this.picBoxRemoteComputer.InitialImage = ((System.Drawing.Image)(resources.GetObject("picBoxRemoteComputer.InitialImage")));
            this.picBoxRemoteComputer.Location = new System.Drawing.Point(-42, -36);
            this.picBoxRemoteComputer.Name = "picBoxRemoteComputer";
            this.picBoxRemoteComputer.Size = new System.Drawing.Size(43, 36);
            this.picBoxRemoteComputer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxRemoteComputer.TabIndex = 15;
            this.picBoxRemoteComputer.TabStop = false;
            //
            // lblConfigureSchedule
            //
            this.lblConfigureSchedule.AutoSize = true;
            this.lblConfigureSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfigureSchedule.Location = new System.Drawing.Point(104, 173);
            this.lblConfigureSchedule.Name = "lblConfigureSchedule";
            this.lblConfigureSchedule.Size = new System.Drawing.Size(0, 13);
            this.lblConfigureSchedule.TabIndex = 23;
            this.lblConfigureSchedule.Visible = false;
            //
            // btnCreateQuickadd
            //
            this.btnCreateQuickadd.Location = new System.Drawing.Point(294, 135);
            this.btnCreateQuickadd.Name = "btnCreateQuickadd";
            this.btnCreateQuickadd.Size = new System.Drawing.Size(75, 23);
            this.btnCreateQuickadd.TabIndex = 3;
            this.btnCreateQuickadd.Text = "Create...";
            this.btnCreateQuickadd.UseVisualStyleBackColor = true;
            this.btnCreateQuickadd.Click += new System.EventHandler(this.BtnCreateQuickaddClick);
            //
            // btnChangeUser
            //
            this.btnChangeUser.Location = new System.Drawing.Point(294, 34);
            this.btnChangeUser.Name = "btnChangeUser";
            this.btnChangeUser.Size = new System.Drawing.Size(75, 23);
            this.btnChangeUser.TabIndex = 2;
            this.btnChangeUser.Text = "Change...";
            this.btnChangeUser.UseVisualStyleBackColor = true;
            this.btnChangeUser.Click += new System.EventHandler(this.BtnChangeUserClick);
            //
            // txtCYVORIAUser
            //
            this.txtCYVORIAUser.Enabled = false;
            this.txtCYVORIAUser.Location = new System.Drawing.Point(145, 36);
            this.txtCYVORIAUser.Name = "txtCYVORIAUser";
            this.txtCYVORIAUser.Size = new System.Drawing.Size(129, 20);
            this.txtCYVORIAUser.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Authenticate to CYVORIA As:";
            //
            // picBoxQuickAddPackage
            //
            this.picBoxQuickAddPackage.Image = ((System.Drawing.Image)(resources.GetObject("picBoxQuickAddPackage.Image")));
            this.picBoxQuickAddPackage.InitialImage = ((System.Drawing.Image)(resources.GetObject("picBoxQuickAddPackage.InitialImage")));
            this.picBoxQuickAddPackage.Location = new System.Drawing.Point(159, -36);
            this.picBoxQuickAddPackage.Name = "picBoxQuickAddPackage";
            this.picBoxQuickAddPackage.Size = new System.Drawing.Size(43, 36);
            this.picBoxQuickAddPackage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxQuickAddPackage.TabIndex = 19;
            this.picBoxQuickAddPackage.TabStop = false;
            //
            // lblCurrentSchedule
            //
            this.lblCurrentSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentSchedule.Location = new System.Drawing.Point(20, 96);
            this.lblCurrentSchedule.Name = "lblCurrentSchedule";
            this.lblCurrentSchedule.Size = new System.Drawing.Size(349, 36);
            this.lblCurrentSchedule.TabIndex = 26;
            this.lblCurrentSchedule.TabStop = true;
            this.lblCurrentSchedule.Text = "Schedule Ongoing Inventory Updates...";
            this.lblCurrentSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCurrentSchedule_LinkClicked);
            //
            // lblSite
            //
            this.lblSite.AutoSize = true;
            this.lblSite.Location = new System.Drawing.Point(73, 68);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(62, 13);
            this.lblSite.TabIndex = 27;
            this.lblSite.Text = "Add to Site:";
            //
            // cbxSites
            //
            this.cbxSites.AllowDrop = true;
            this.cbxSites.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSites.FormattingEnabled = true;
            this.cbxSites.Location = new System.Drawing.Point(146, 66);
            this.cbxSites.MaxDropDownItems = 5;
            this.cbxSites.Name = "cbxSites";
            this.cbxSites.Size = new System.Drawing.Size(128, 21);
            this.cbxSites.TabIndex = 28;
            //
            // frmCreateQuickadd
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 171);
            this.Controls.Add(this.cbxSites);
            this.Controls.Add(this.lblSite);
            this.Controls.Add(this.lblCurrentSchedule);
            this.Controls.Add(this.lblRemoteComputer);
            this.Controls.Add(this.lblConfigureSchedule);
            this.Controls.Add(this.picBoxRemoteComputer);
            this.Controls.Add(this.btnCreateQuickadd);
            this.Controls.Add(this.btnChangeUser);
            this.Controls.Add(this.picBoxQuickAddPackage);
            this.Controls.Add(this.txtCYVORIAUser);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCreateQuickadd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CreateQuickadd";
            this.Activated += new System.EventHandler(this.frmCreateQuickadd_Activated);
            this.Load += new System.EventHandler(this.frmCreateQuickadd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRemoteComputer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxQuickAddPackage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}//namespace
