/*
 * MainScreen.IsUserLoggedIn picks the mode in both the constructor and Save, so the same form
 * creates or edits a user. Login names, passwords and user types are stored encrypted, so lookups
 * compare cipher texts. Save shows only the first failed check before it touches the database.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber
{
    /// <summary>
    /// With nobody logged in, creates a user: the first one is an Admin, later ones are Users.
    /// With a user logged in ("User Details"), edits that user's login name and hint.
    /// </summary>
    public partial class CreateUser : Form
    {
        public delegate void UserCreatedHandler();

        /// <summary>
        /// Raised only after a new user is inserted, never after an edit.
        /// </summary>
        public event UserCreatedHandler UserCreated;

        public CreateUser()
        {
            InitializeComponent();
            ControlsHelper.GetTheme().ApplyTheme(this);
            // Edit mode hides the password boxes and decrypts the stored name back into the text
            // box. It reads Rows[0], so it needs a Users row for LoggedInUserID.
            if (MainScreen.IsUserLoggedIn)
            {
                lblPassword.Visible = txtPassword.Visible = false;
                lblConfirmPassword.Visible = txtConfirmPassword.Visible = false;
                DataRow row = DBHelper.GetDataset("SELECT UserID, PasswordHint FROM Users WHERE ID = @ID",
                    new OleDbParameter[] { new OleDbParameter("@ID", MainScreen.LoggedInUserID) }).Tables[0].Rows[0];
                txtLoginName.Text = Cryptography.DecryptTextNew(row["UserID"].ToString());
                txtPasswordHint.Text = row["PasswordHint"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string message = null;
            // The same name always gives the same cipher text, which lets the duplicate query
            // below match on UserID.
            string userID = Cryptography.EncryptTextNew(txtLoginName.Text);
            // The duplicate query skips the row with LoggedInUserID, so saving your own unchanged
            // name is not reported as taken.
            if (txtLoginName.Text.Trim().Length == 0)
                message = "Please enter the login name.";
            else if (!MainScreen.IsUserLoggedIn && txtPassword.Text.Length == 0)
                message = "Please enter the password.";
            else if (txtPassword.Text != txtConfirmPassword.Text)
                message = "The password and its confirmation do not match.";
            else if ((int)DBHelper.ExecuteScalar("SELECT COUNT(ID) FROM Users WHERE UserID = @UserID AND ID <> @ID",
                new OleDbParameter[] { new OleDbParameter("@UserID", userID), new OleDbParameter("@ID", MainScreen.LoggedInUserID) }) > 0)
                message = "This login name is already taken. Please choose another.";
            if (message != null)
            {
                MessageBox.Show(this, message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Edit mode updates only the name and the hint, and leaves the stored password as it
            // is.
            if (MainScreen.IsUserLoggedIn)
            {
                DBHelper.ExecuteNonQuery("UPDATE Users SET UserID = @UserID, PasswordHint = @PasswordHint WHERE ID = @ID",
                    new OleDbParameter[] { new OleDbParameter("@UserID", userID), new OleDbParameter("@PasswordHint", txtPasswordHint.Text), new OleDbParameter("@ID", MainScreen.LoggedInUserID) });
                Close();
                return;
            }
            // Counting before the insert decides the type: 0 existing rows gives "Admin", and 1 or
            // more gives "User".
            int userCount = (int)DBHelper.ExecuteScalar("SELECT COUNT(ID) FROM Users", new OleDbParameter[0]);
            // The parameters follow the placeholder order because OleDb binds them by position.
            DBHelper.ExecuteNonQuery("INSERT INTO Users (UserID, UserPassword, UserType, PasswordHint) VALUES (@UserID, @UserPassword, @UserType, @PasswordHint)",
                new OleDbParameter[] { new OleDbParameter("@UserID", userID), new OleDbParameter("@UserPassword", Cryptography.EncryptTextNew(txtPassword.Text)),
                    new OleDbParameter("@UserType", Cryptography.EncryptTextNew(userCount == 0 ? "Admin" : "User")), new OleDbParameter("@PasswordHint", txtPasswordHint.Text) });
            Close();
            // The event fires after Close, so its handlers run once the dialog has closed.
            if (UserCreated != null)
                UserCreated();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
