namespace ReconApplication
{
    partial class frmLDAPMultipleUserResults
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDAPMultipleUserResults));
            this.dgvLDAPUserResults = new System.Windows.Forms.DataGridView();
            this.headerLDAPServerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerRealname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerBuilding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLDAPUserResults)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLDAPUserResults
            // 
            this.dgvLDAPUserResults.AllowUserToAddRows = false;
            this.dgvLDAPUserResults.AllowUserToDeleteRows = false;
            this.dgvLDAPUserResults.AllowUserToResizeColumns = false;
            this.dgvLDAPUserResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLDAPUserResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.headerLDAPServerID,
            this.headerUID,
            this.headerUsername,
            this.headerRealname,
            this.headerPhone,
            this.headerEmail,
            this.headerPosition,
            this.headerDepartment,
            this.headerBuilding,
            this.headerRoom});
            this.dgvLDAPUserResults.Location = new System.Drawing.Point(20, 50);
            this.dgvLDAPUserResults.MultiSelect = false;
            this.dgvLDAPUserResults.Name = "dgvLDAPUserResults";
            this.dgvLDAPUserResults.ReadOnly = true;
            this.dgvLDAPUserResults.RowHeadersVisible = false;
            this.dgvLDAPUserResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLDAPUserResults.ShowEditingIcon = false;
            this.dgvLDAPUserResults.Size = new System.Drawing.Size(760, 300);
            this.dgvLDAPUserResults.TabIndex = 0;
            this.dgvLDAPUserResults.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLDAPUserResults_CellContentDoubleClick);
            // 
            // headerLDAPServerID
            // 
            this.headerLDAPServerID.HeaderText = "LDAPServerID";
            this.headerLDAPServerID.Name = "headerLDAPServerID";
            this.headerLDAPServerID.ReadOnly = true;
            this.headerLDAPServerID.Visible = false;
            // 
            // headerUID
            // 
            this.headerUID.HeaderText = "uid";
            this.headerUID.Name = "headerUID";
            this.headerUID.ReadOnly = true;
            this.headerUID.Visible = false;
            // 
            // headerUsername
            // 
            this.headerUsername.HeaderText = "Username";
            this.headerUsername.Name = "headerUsername";
            this.headerUsername.ReadOnly = true;
            // 
            // headerRealname
            // 
            this.headerRealname.HeaderText = "Realname";
            this.headerRealname.Name = "headerRealname";
            this.headerRealname.ReadOnly = true;
            // 
            // headerPhone
            // 
            this.headerPhone.HeaderText = "Phone";
            this.headerPhone.Name = "headerPhone";
            this.headerPhone.ReadOnly = true;
            // 
            // headerEmail
            // 
            this.headerEmail.HeaderText = "Email";
            this.headerEmail.Name = "headerEmail";
            this.headerEmail.ReadOnly = true;
            // 
            // headerPosition
            // 
            this.headerPosition.HeaderText = "Position";
            this.headerPosition.Name = "headerPosition";
            this.headerPosition.ReadOnly = true;
            // 
            // headerDepartment
            // 
            this.headerDepartment.HeaderText = "Department";
            this.headerDepartment.Name = "headerDepartment";
            this.headerDepartment.ReadOnly = true;
            // 
            // headerBuilding
            // 
            this.headerBuilding.HeaderText = "Building";
            this.headerBuilding.Name = "headerBuilding";
            this.headerBuilding.ReadOnly = true;
            // 
            // headerRoom
            // 
            this.headerRoom.HeaderText = "Room";
            this.headerRoom.Name = "headerRoom";
            this.headerRoom.ReadOnly = true;
            // 
            // lblInstructions
            // 
            this.lblInstructions.Location = new System.Drawing.Point(17, 9);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(447, 23);
            this.lblInstructions.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(705, 382);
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
            this.btnCancel.Location = new System.Drawing.Point(624, 382);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmLDAPMultipleUserResults
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(792, 417);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.dgvLDAPUserResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLDAPMultipleUserResults";
            this.Text = "LDAP User Results";
            this.Load += new System.EventHandler(this.frmLDAPMultipleUserResults_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLDAPUserResults)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvLDAPUserResults;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerLDAPServerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerRealname;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerBuilding;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerRoom;
    }
}
