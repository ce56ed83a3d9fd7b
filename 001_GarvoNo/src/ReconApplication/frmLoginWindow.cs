using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReconApplication
{
    /// <summary>
    /// Asks for the CYVORIA user name and password and hands them to the window that opened it
    /// (its LoginUsername and LoginPassword); returns OK or Cancel.
    /// </summary>
    public class frmLoginWindow : Form
    {
        private readonly Action<string, string> handOver;

        public frmLoginWindow(frmCreateQuickadd owner) : this((username, password) => { owner.LoginUsername = username; owner.LoginPassword = password; })
        {
        }

        public frmLoginWindow(frmIntroPane owner) : this((username, password) => { owner.LoginUsername = username; owner.LoginPassword = password; })
        {
            this.txtUsername.Text = ReconPreferences.getLastUsername();
        }

        private frmLoginWindow(Action<string, string> handOver)
        {
            this.InitializeComponent();
            this.handOver = handOver;
        }

        /// <summary>
        /// The user name stays between attempts, so a retry starts in the password box.
        /// </summary>
        private void frmLoginWindow_Activated(object sender, EventArgs e)
        {
            if (this.txtUsername.Text == "")
                this.txtUsername.Focus();
            else
                this.maskedPassword.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.handOver(this.txtUsername.Text, this.maskedPassword.Text);
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.maskedPassword = new System.Windows.Forms.MaskedTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(12, 15);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(80, 15);
            this.lblUsername.Text = "Username:";
            this.lblUsername.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(98, 12);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(180, 20);
            this.txtUsername.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 41);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 15);
            this.lblPassword.Text = "Password:";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // maskedPassword
            // 
            this.maskedPassword.Location = new System.Drawing.Point(98, 38);
            this.maskedPassword.Name = "maskedPassword";
            this.maskedPassword.Size = new System.Drawing.Size(180, 20);
            this.maskedPassword.TabIndex = 1;
            this.maskedPassword.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(122, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(203, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmLoginWindow
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 107);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.maskedPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoginWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CYVORIA Login";
            this.Activated += new System.EventHandler(this.frmLoginWindow_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblPassword;
        public MaskedTextBox maskedPassword;
        private Button btnOK;
        private Button btnCancel;
    }
}
