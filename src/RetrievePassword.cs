/*
 * Looks up a user by login name and shows that user's stored password hint, or a message when no
 * user matches.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber
{
    /// <summary>
    /// Shows the password hint saved for a login name.
    /// </summary>
    public partial class RetrievePassword : Form
    {
        public RetrievePassword()
        {
            InitializeComponent();
            ControlsHelper.GetTheme().ApplyTheme(this);
        }

        private void btnShowHint_Click(object sender, EventArgs e)
        {
            // Cleared first so a failed or empty lookup never leaves an earlier user's hint on
            // screen.
            txtHint.Text = string.Empty;
            if (txtLoginName.Text.Length == 0)
            {
                MessageBox.Show(this, "Please enter the login name.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The typed name is encrypted and compared with the stored UserID, so a match needs
            // the encrypted form to equal the stored value exactly; the text is not trimmed.
            DataTable table = DBHelper.GetDataset("SELECT PasswordHint FROM Users WHERE UserID = @UserID",
                new OleDbParameter[] { new OleDbParameter("@UserID", Cryptography.EncryptTextNew(txtLoginName.Text)) }).Tables[0];
            if (table.Rows.Count == 0)
                MessageBox.Show(this, "No user has this login name.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                txtHint.Text = table.Rows[0]["PasswordHint"].ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
