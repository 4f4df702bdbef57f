/*
 * Checks the typed current password against the logged-in user's stored one, then saves the new
 * password encrypted. The checks run in order, and only the first one that fails is shown, leaving
 * the dialog open for another try.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber
{
    /// <summary>
    /// Changes the logged-in user's password once the current one is given.
    /// </summary>
    public partial class ChangePassword : Form
    {
        public ChangePassword()
        {
            InitializeComponent();
            ControlsHelper.GetTheme().ApplyTheme(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string message = null;
            // The typed password is encrypted and counted against the stored cipher text, which
            // works because the same text always encrypts to the same value; a count of 0 means it
            // does not match.
            if ((int)DBHelper.ExecuteScalar("SELECT COUNT(ID) FROM Users WHERE ID = @ID AND UserPassword = @Password",
                new OleDbParameter[] { new OleDbParameter("@ID", MainScreen.LoggedInUserID), new OleDbParameter("@Password", Cryptography.EncryptTextNew(txtCurrentPassword.Text)) }) == 0)
                message = "The current password is not correct.";
            else if (txtNewPassword.Text.Length == 0)
                message = "Please enter the new password.";
            else if (txtNewPassword.Text != txtConfirmPassword.Text)
                message = "The new password and its confirmation do not match.";
            if (message != null)
            {
                MessageBox.Show(this, message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The parameters are listed in placeholder order because OleDb binds them by position,
            // not by name.
            DBHelper.ExecuteNonQuery("UPDATE Users SET UserPassword = @Password WHERE ID = @ID",
                new OleDbParameter[] { new OleDbParameter("@Password", Cryptography.EncryptTextNew(txtNewPassword.Text)), new OleDbParameter("@ID", MainScreen.LoggedInUserID) });
            MessageBox.Show(this, "The password has been changed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
