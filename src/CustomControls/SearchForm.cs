/*
 * Searches credentials by matching a text fragment against group and application names, lists the
 * hits with the login name decrypted, and copies a selected login name or password to the
 * clipboard, decrypting it only at copy time and then raising ClipboardTimer.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber.CustomControls
{
    /// <summary>
    /// Finds credentials by group or application name and copies a found login name or password.
    /// Passwords are never shown.
    /// </summary>
    public partial class SearchForm : UserControl
    {
        public delegate void StartClipboardTimerHandler();

        public event StartClipboardTimerHandler ClipboardTimer;

        public SearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the search text and the results.
        /// </summary>
        public void ReloadForm()
        {
            txtSearch.Text = string.Empty;
            dgvResults.DataSource = null;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string query = "SELECT Groups.GroupName, Applications.AppName, Credentials.LoginName, Credentials.Password FROM (Credentials"
                + " INNER JOIN Applications ON Credentials.AppID = Applications.ID) INNER JOIN Groups ON Applications.GroupID = Groups.ID"
                + " WHERE Groups.GroupName LIKE @GroupName OR Applications.AppName LIKE @AppName ORDER BY Groups.GroupName, Applications.AppName";
            // An empty box gives '%%', which matches every non-null name.
            string pattern = "%" + txtSearch.Text.Trim() + "%";
            // OleDb binds parameters by position, so the array needs one value per placeholder in
            // query order.
            DataTable table = DBHelper.GetDataset(query, new OleDbParameter[] { new OleDbParameter("@GroupName", pattern), new OleDbParameter("@AppName", pattern) }).Tables[0];
            // Login holds the decrypted login name for display, while LoginName and Password keep
            // their stored encrypted text.
            table.Columns.Add("Login");
            foreach (DataRow row in table.Rows)
                row["Login"] = Cryptography.DecryptTextNew(row["LoginName"].ToString());
            dgvResults.DataSource = table;
        }

        private void btnCopyLogin_Click(object sender, EventArgs e)
        {
            CopySelected("LoginName");
        }

        private void btnCopyPassword_Click(object sender, EventArgs e)
        {
            CopySelected("Password");
        }

        private void CopySelected(string column)
        {
            if (dgvResults.CurrentRow == null)
            {
                MessageBox.Show(this, "Please select a credential first.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The row is a DataRowView because the grid is bound to a DataTable; the named column
            // still holds encrypted text, so it is decrypted here.
            string text = Cryptography.DecryptTextNew(((DataRowView)dgvResults.CurrentRow.DataBoundItem)[column].ToString());
            // An empty result copies nothing and raises no ClipboardTimer.
            if (text.Length > 0)
            {
                Clipboard.SetText(text);
                if (ClipboardTimer != null)
                    ClipboardTimer();
            }
        }
    }
}
