/*
 * Shows the user elements of an LDAP result document as rows of a read-only, single-select grid,
 * then copies the chosen row into a Hashtable keyed by field name. Load fills the grid, OK or a
 * double-click reads the current row back by column index, and the result goes to the main
 * window's hshLocationTable before the form closes. Cancel closes without touching the main
 * window, so its table keeps whatever it held before.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace ReconApplication
{
    public partial class frmLDAPMultipleUserResults : Form
    {
        /// <summary>
        /// Scratch fields, overwritten for each user during Load; after the loop they hold the last
        /// user's elements.
        /// </summary>
        System.Xml.XmlElement xmlLDAPUser, xmlLDAPserverID, xmlUserUID, xmlUserUsername, xmlRealname, xmlUserEmail, xmlUserPhone, xmlUserPosition, xmlUserRoom, xmlUserBuilding, xmlUserDepartment;

        private XmlDocument xmlDocLdapUsers = new XmlDocument();

        /// <summary>
        /// Receives the selected user; it is written only by returnSelectedUser.
        /// </summary>
        private frmReconMainWindow frmReconMainWindowInstance;

        public frmLDAPMultipleUserResults(XmlDocument inXMLDocLDAPUsers, frmReconMainWindow inFrmReconMainWindowInstance)
        {
            InitializeComponent();
            xmlDocLdapUsers = inXMLDocLDAPUsers;
            frmReconMainWindowInstance = inFrmReconMainWindowInstance;
        }

        private void frmLDAPMultipleUserResults_Load(object sender, EventArgs e)
        {
            // Counts every "user" element anywhere in the document, the same set the loop below
            // walks, so the number matches the rows added.
            lblInstructions.Text = "There were " + xmlDocLdapUsers.GetElementsByTagName("user").Count + " matches to your query. Please choose the user you want.";

            foreach (XmlNode node in xmlDocLdapUsers.GetElementsByTagName("user"))
            {
                xmlLDAPUser = node as XmlElement;
                // GetElementsByTagName searches all descendants, and [0] takes the first match. A
                // user lacking any of these ten children gives null here, and reading its
                // InnerText then throws.
                xmlLDAPserverID = (XmlElement)xmlLDAPUser.GetElementsByTagName("ldapServerID")[0];
                xmlUserUID = (XmlElement)xmlLDAPUser.GetElementsByTagName("uid")[0];
                xmlUserUsername = (XmlElement)xmlLDAPUser.GetElementsByTagName("username")[0];
                xmlRealname = (XmlElement)xmlLDAPUser.GetElementsByTagName("realname")[0];
                xmlUserEmail = (XmlElement)xmlLDAPUser.GetElementsByTagName("email")[0];
                xmlUserPhone = (XmlElement)xmlLDAPUser.GetElementsByTagName("phone")[0];
                xmlUserPosition = (XmlElement)xmlLDAPUser.GetElementsByTagName("position")[0];
                xmlUserRoom = (XmlElement)xmlLDAPUser.GetElementsByTagName("room")[0];
                xmlUserBuilding = (XmlElement)xmlLDAPUser.GetElementsByTagName("building")[0];
                xmlUserDepartment = (XmlElement)xmlLDAPUser.GetElementsByTagName("department")[0];
                // The value order sets the column indexes that returnSelectedUser reads back. For
                // example, room is the eighth value, so it is read from index 7.
                dgvLDAPUserResults.Rows.Add(new[] { xmlLDAPserverID.InnerText, xmlUserUID.InnerText, xmlUserUsername.InnerText, xmlRealname.InnerText, xmlUserPhone.InnerText, xmlUserEmail.InnerText, xmlUserPosition.InnerText, xmlUserRoom.InnerText, xmlUserBuilding.InnerText, xmlUserDepartment.InnerText });
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            returnSelectedUser();
        }

        /// <summary>
        /// Pass the values of the selected row to the RECON Main Form
        /// </summary>
        private void returnSelectedUser()
        {
            Hashtable hshUser = new Hashtable();


            // Every read depends on CurrentRow, which the grid keeps on the single selected row.
            hshUser.Add("ldapServerID", dgvLDAPUserResults[0, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("uid", dgvLDAPUserResults[1, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("username", dgvLDAPUserResults[2, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("realname", dgvLDAPUserResults[3, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("phone", dgvLDAPUserResults[4, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("email", dgvLDAPUserResults[5, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("position", dgvLDAPUserResults[6, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("room", dgvLDAPUserResults[7, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("building", dgvLDAPUserResults[8, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());
            hshUser.Add("department", dgvLDAPUserResults[9, dgvLDAPUserResults.CurrentRow.Index].Value.ToString());

            // Replaces the main window's table with a new Hashtable rather than merging into the
            // old one.
            frmReconMainWindowInstance.hshLocationTable = hshUser;
            this.Close();
        }

        //Double-clicking also returns the user
        private void dgvLDAPUserResults_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            returnSelectedUser();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
