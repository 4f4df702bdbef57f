/*
 * A user control that shows one of three panels, for a group, an application or a credential, and
 * moves data between that panel and the matching database table through parameterized DBHelper
 * queries. Tree node names such as "Application_12" tie it to the tree: RecordID takes the text
 * after the first underscore as the row ID, and GetRecord stores both the node name and that ID so
 * that a later Submit updates instead of inserting. Call SetControlAppearance before populating an
 * application or credential, because it binds the dropdown that the Populate method searches by
 * ID. Submit checks the fields, runs one INSERT or UPDATE and raises SubmitClicked with the
 * result, while Cancel only raises CancelClicked.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using IntellectGrabber.Common;
using IntellectGrabber.CustomControls.Helper;

namespace IntellectGrabber.CustomControls
{
    /// <summary>
    /// Shows, adds and edits one group, application or credential, and reads and writes the
    /// records that MainScreen's tree is built from. Login names and passwords are stored encrypted.
    /// </summary>
    public partial class CredentialsForm : UserControl
    {
        /// <summary>
        /// Chooses the visible panel and the table Submit writes to; Submit treats any value other
        /// than Group or Application, None included, as a credential.
        /// </summary>
        public enum CredentialType
        {
            None, Group, Application, Credential
        }

        public delegate void SubmitClickedHandler(object sender, CredentialsEventArgs e);
        public delegate void CancelClickedHandler();

        /// <summary>
        /// Raised after every save attempt, failed or not, but not when Submit stops at a missing
        /// field.
        /// </summary>
        public event SubmitClickedHandler SubmitClicked;
        public event CancelClickedHandler CancelClicked;

        /// <summary>
        /// Set only by SetControlAppearance and read by Submit to pick the branch.
        /// </summary>
        private CredentialType _credentialType = CredentialType.None;
        /// <summary>
        /// Set by GetRecord; SetAllPageControlsEmpty leaves it unchanged.
        /// </summary>
        private string _nodeID = string.Empty;
        /// <summary>
        /// ID of the shown record; empty while a new record is entered.
        /// </summary>
        private string _recordID = string.Empty;

        public CredentialsForm()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Name of the tree node whose record the form shows, for example "Group_7".
        /// </summary>
        public string NodeID
        {
            get { return _nodeID; }
            set { _nodeID = value; }
        }

        /// <summary>
        /// Trimmed on read, so a name of only spaces fails Submit's empty check.
        /// </summary>
        public string GroupName
        {
            get { return txtGroupName.Text.Trim(); }
            set { txtGroupName.Text = value; }
        }

        public string ApplicationName
        {
            get { return txtApplicationName.Text.Trim(); }
            set { txtApplicationName.Text = value; }
        }

        /// <summary>
        /// Description and website are not trimmed, unlike the two names.
        /// </summary>
        public string ApplicationDescription
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public string ApplicationWebSite
        {
            get { return txtWebSite.Text; }
            set { txtWebSite.Text = value; }
        }

        /// <summary>
        /// Index of the application's group in the group dropdown.
        /// </summary>
        public int ApplicationGroupID
        {
            get { return cmbGroup.SelectedIndex; }
            // A value at or past the end of the list clears the selection; with 3 items, 5 gives
            // -1.
            set { cmbGroup.SelectedIndex = value < cmbGroup.Items.Count ? value : -1; }
        }

        /// <summary>
        /// Index of the credential's application in the application dropdown.
        /// </summary>
        public int CredentialApplicationID
        {
            get { return cmbApplication.SelectedIndex; }
            set { cmbApplication.SelectedIndex = value < cmbApplication.Items.Count ? value : -1; }
        }

        /// <summary>
        /// ID of the group chosen in the group dropdown, empty when none is chosen.
        /// </summary>
        public string GroupSelectedValue
        {
            // Convert.ToString turns a null SelectedValue into an empty string, which Submit reads
            // as no group chosen.
            get { return Convert.ToString(cmbGroup.SelectedValue); }
            // An ID that is not found, or a dropdown with no table bound, clears the selection.
            set { cmbGroup.SelectedIndex = IndexOfID(cmbGroup, value); }
        }

        /// <summary>
        /// ID of the application chosen in the application dropdown, empty when none is chosen.
        /// </summary>
        public string ApplicationSelectedValue
        {
            get { return Convert.ToString(cmbApplication.SelectedValue); }
            set { cmbApplication.SelectedIndex = IndexOfID(cmbApplication, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Linear search of the bound table's ID column by string comparison, using the row
        /// position as the item index; rows with IDs 3, 7 and 9 give 1 for "7".
        /// </summary>
        private static int IndexOfID(ComboBox comboBox, string id)
        {
            DataTable table = comboBox.DataSource as DataTable;
            if (table != null)
                for (int i = 0; i < table.Rows.Count; i++)
                    if (table.Rows[i]["ID"].ToString() == id)
                        return i;
            return -1;
        }

        /// <summary>
        /// Returns the text after the first underscore, so "Group_7" gives "7"; a name without an
        /// underscore comes back whole, because IndexOf returns -1.
        /// </summary>
        private static string RecordID(string nodeName)
        {
            return nodeName.Substring(nodeName.IndexOf('_') + 1);
        }

        /// <summary>
        /// Shows the fields of one record type and loads its dropdown; None shows no fields.
        /// </summary>
        public void SetControlAppearance(CredentialType credentialType)
        {
            // Stored before the panels change, so Submit uses the same type that is shown.
            _credentialType = credentialType;
            pnlGroup.Visible = credentialType == CredentialType.Group;
            pnlApplication.Visible = credentialType == CredentialType.Application;
            pnlCredential.Visible = credentialType == CredentialType.Credential;
            if (credentialType == CredentialType.Application)
            {
                // The group list is reloaded from the database on each call, so groups added since
                // the last call appear.
                cmbGroup.DataSource = GetGroups().Tables[0];
            }
            else if (credentialType == CredentialType.Credential)
            {
                cmbApplication.DataSource = DBHelper.GetDataset("SELECT ID, AppName FROM Applications ORDER BY ID", new OleDbParameter[0]).Tables[0];
            }
        }

        public void EnablePageControls()
        {
            SetPageControlsEnabled(true);
        }

        public void DisablePageControls()
        {
            SetPageControlsEnabled(false);
        }

        /// <summary>
        /// Builds a new array on each read, covering the text boxes of all three panels, so
        /// enabling and clearing also reach hidden panels.
        /// </summary>
        private TextBox[] PageTextBoxes
        {
            get { return new TextBox[] { txtGroupName, txtApplicationName, txtDescription, txtWebSite, txtLoginName, txtPassword }; }
        }

        /// <summary>
        /// In view mode the text boxes become read-only, the dropdowns are disabled and Submit and
        /// Cancel are hidden, so nothing can be saved until this is called with true.
        /// </summary>
        private void SetPageControlsEnabled(bool isEnabled)
        {
            foreach (TextBox textBox in PageTextBoxes)
                textBox.ReadOnly = !isEnabled;
            cmbGroup.Enabled = isEnabled;
            cmbApplication.Enabled = isEnabled;
            btnSubmit.Visible = isEnabled;
            btnCancel.Visible = isEnabled;
        }

        /// <summary>
        /// Clears the fields and the record ID, so the next Submit adds a record.
        /// </summary>
        public void SetAllPageControlsEmpty()
        {
            // Clears every panel, not only the visible one.
            foreach (TextBox textBox in PageTextBoxes)
                textBox.Text = string.Empty;
            cmbGroup.SelectedIndex = -1;
            cmbApplication.SelectedIndex = -1;
            _recordID = string.Empty;
        }

        public void PopulateGroupData(string nodeName)
        {
            // GetRecord also stores this node and its ID, so the next Submit updates this group.
            DataRow row = GetRecord("SELECT GroupName FROM Groups WHERE ID = @ID", nodeName);
            GroupName = row["GroupName"].ToString();
        }

        public void PopulateApplicationData(string nodeName)
        {
            DataRow row = GetRecord("SELECT GroupID, AppName, Description, WebSite FROM Applications WHERE ID = @ID", nodeName);
            // Needs the group dropdown bound by SetControlAppearance(Application); otherwise no
            // group is selected.
            GroupSelectedValue = row["GroupID"].ToString();
            ApplicationName = row["AppName"].ToString();
            ApplicationDescription = row["Description"].ToString();
            ApplicationWebSite = row["WebSite"].ToString();
        }

        public void PopulateCredentialData(string nodeName)
        {
            DataRow row = GetRecord("SELECT AppID, LoginName, Password FROM Credentials WHERE ID = @ID", nodeName);
            ApplicationSelectedValue = row["AppID"].ToString();
            // Decrypted for display; Submit encrypts both values again when it saves.
            txtLoginName.Text = Cryptography.DecryptTextNew(row["LoginName"].ToString());
            txtPassword.Text = Cryptography.DecryptTextNew(row["Password"].ToString());
        }

        /// <summary>
        /// The query runs before the node name and ID are stored, and the first row is returned; a
        /// query that finds no row leaves Rows empty, and Rows[0] then throws.
        /// </summary>
        private DataRow GetRecord(string query, string nodeName)
        {
            DataSet ds = DBHelper.GetDataset(query, new OleDbParameter[] { new OleDbParameter("@ID", RecordID(nodeName)) });
            NodeID = nodeName;
            _recordID = RecordID(nodeName);
            return ds.Tables[0].Rows[0];
        }

        public DataSet GetGroups()
        {
            return DBHelper.GetDataset("SELECT ID, GroupName FROM Groups ORDER BY ID", new OleDbParameter[0]);
        }

        /// <summary>
        /// Takes a group node name, so "Group_7" selects the applications whose GroupID is 7.
        /// </summary>
        public DataSet GetApplicationsBasedOnGroupID(string nodeName)
        {
            return DBHelper.GetDataset("SELECT ID, AppName FROM Applications WHERE GroupID = @GroupID ORDER BY ID", new OleDbParameter[] { new OleDbParameter("@GroupID", RecordID(nodeName)) });
        }

        public DataSet GetCredentialsBasedOnAppID(string nodeName)
        {
            return DBHelper.GetDataset("SELECT ID FROM Credentials WHERE AppID = @AppID ORDER BY ID", new OleDbParameter[] { new OleDbParameter("@AppID", RecordID(nodeName)) });
        }

        /// <summary>
        /// The highest group ID now stored, as text.
        /// </summary>
        public string GetMaxGroupID()
        {
            return DBHelper.ExecuteScalar("SELECT MAX(ID) FROM Groups", new OleDbParameter[0]).ToString();
        }

        public string GetMaxApplicationID()
        {
            return DBHelper.ExecuteScalar("SELECT MAX(ID) FROM Applications", new OleDbParameter[0]).ToString();
        }

        public int GetGroupDropdownIndexBasedonText(string text)
        {
            // FindStringExact ignores case and returns -1 when no item matches.
            return cmbGroup.FindStringExact(text);
        }

        /// <summary>
        /// Converts a node name to its ID, then to that ID's position in the bound application
        /// table.
        /// </summary>
        public int GetApplicationDropdownIndexBasedonID(string nodeName)
        {
            return IndexOfID(cmbApplication, RecordID(nodeName));
        }

        /// <summary>
        /// Renames the group or application of a tree node. False, and nothing saved, for an
        /// empty name or a failed update.
        /// </summary>
        public bool UpdateLabelEdit(string selectedNodeName, string newText, string nodeName, int parentID)
        {
            // A blank or spaces-only name is rejected before any query runs.
            if (newText.Trim().Length == 0)
                return false;
            // Any node name that does not start with "Group_" updates the Applications table.
            string query = nodeName.StartsWith("Group_") ? "UPDATE Groups SET GroupName = @Name WHERE ID = @ID" : "UPDATE Applications SET AppName = @Name WHERE ID = @ID";
            try
            {
                // Success means exactly one row changed; an exception is reported as false.
                return DBHelper.ExecuteNonQuery(query, new OleDbParameter[] { new OleDbParameter("@Name", newText.Trim()), new OleDbParameter("@ID", RecordID(nodeName)) }) == 1;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool RemoveRecord(string nodeName)
        {
            // The table name is chosen from three fixed strings, and the ID is passed as a
            // parameter. Exceptions are not caught here, so they reach the caller.
            string table = nodeName.StartsWith("Group_") ? "Groups" : nodeName.StartsWith("Application_") ? "Applications" : "Credentials";
            return DBHelper.ExecuteNonQuery("DELETE FROM " + table + " WHERE ID = @ID", new OleDbParameter[] { new OleDbParameter("@ID", RecordID(nodeName)) }) == 1;
        }

        public void CopyLoginName()
        {
            CopyToClipboard(txtLoginName.Text);
        }

        public void CopyPassword()
        {
            CopyToClipboard(txtPassword.Text);
        }

        /// <summary>
        /// Puts the text on the clipboard and starts the timer that clears it.
        /// </summary>
        private static void CopyToClipboard(string text)
        {
            // Empty text skips both the clipboard and the timer, so the clipboard keeps its
            // earlier contents.
            if (text.Length > 0)
            {
                Clipboard.SetText(text);
                MainScreen.StartClipBoardTimer();
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Adds the record when it is new and updates it otherwise, then tells MainScreen. A missing
        /// name or parent only shows a message, so the user can complete the form.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            string query;
            OleDbParameter[] parameterValues;
            string recordType;
            // Each branch sets the query, its parameters and the record type; a failed check
            // returns before SubmitClicked is raised.
            if (_credentialType == CredentialType.Group)
            {
                if (GroupName.Length == 0)
                {
                    MessageBox.Show(this, "Please enter the group name.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                recordType = "Group_";
                query = _recordID.Length == 0 ? "INSERT INTO Groups (GroupName) VALUES (@GroupName)" : "UPDATE Groups SET GroupName = @GroupName WHERE ID = @ID";
                parameterValues = new OleDbParameter[] { new OleDbParameter("@GroupName", GroupName) };
            }
            else if (_credentialType == CredentialType.Application)
            {
                if (ApplicationName.Length == 0 || GroupSelectedValue.Length == 0)
                {
                    MessageBox.Show(this, "Please choose the group and enter the application name.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                recordType = "Application_";
                query = _recordID.Length == 0 ? "INSERT INTO Applications (GroupID, AppName, Description, WebSite) VALUES (@GroupID, @AppName, @Description, @WebSite)"
                    : "UPDATE Applications SET GroupID = @GroupID, AppName = @AppName, Description = @Description, WebSite = @WebSite WHERE ID = @ID";
                parameterValues = new OleDbParameter[] { new OleDbParameter("@GroupID", GroupSelectedValue), new OleDbParameter("@AppName", ApplicationName),
                    new OleDbParameter("@Description", ApplicationDescription), new OleDbParameter("@WebSite", ApplicationWebSite) };
            }
            else
            {
                if (txtLoginName.Text.Length == 0 || ApplicationSelectedValue.Length == 0)
                {
                    MessageBox.Show(this, "Please choose the application and enter the login name.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                recordType = "Credential_";
                query = _recordID.Length == 0 ? "INSERT INTO Credentials (AppID, LoginName, Password) VALUES (@AppID, @LoginName, @Password)"
                    : "UPDATE Credentials SET AppID = @AppID, LoginName = @LoginName, Password = @Password WHERE ID = @ID";
                // Only the login name is required, so an empty password is encrypted and saved as
                // it is.
                parameterValues = new OleDbParameter[] { new OleDbParameter("@AppID", ApplicationSelectedValue), new OleDbParameter("@LoginName", Cryptography.EncryptTextNew(txtLoginName.Text)),
                    new OleDbParameter("@Password", Cryptography.EncryptTextNew(txtPassword.Text)) };
            }

            // OleDb binds parameters by position, not by name, so @ID must come last to match the
            // WHERE ID = @ID that ends each UPDATE. For example, a group update grows from 1
            // parameter to 2, with @ID second.
            if (_recordID.Length > 0)
            {
                Array.Resize(ref parameterValues, parameterValues.Length + 1);
                parameterValues[parameterValues.Length - 1] = new OleDbParameter("@ID", _recordID);
            }
            bool isSuccessful;
            try
            {
                // A save counts as successful only when exactly one row was affected; any
                // exception counts as failure.
                isSuccessful = DBHelper.ExecuteNonQuery(query, parameterValues) == 1;
            }
            catch (Exception)
            {
                isSuccessful = false;
            }
            // The error message is shown before the event is raised, so MainScreen still learns of
            // the failure.
            if (!isSuccessful)
                MessageBox.Show(this, "The record could not be saved.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (SubmitClicked != null)
                SubmitClicked(this, new CredentialsEventArgs(isSuccessful, recordType, _recordID));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel neither clears nor restores the fields; that is left to the handler.
            if (CancelClicked != null)
                CancelClicked();
        }

        #endregion
    }
}
