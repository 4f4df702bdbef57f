/*
 * Runs the logged-in admin's work through one MainScreen that is started and logged into once for
 * the whole fixture. The seeded groups, applications and credentials, which are encrypted, are
 * shared by all the tests, so rows one test changes stay changed for the others. Handlers are
 * called by name through TestHelper.Call. Tree nodes are picked by their keys, "Group_<id>",
 * "Application_<id>" and "Credential_<id>". Message boxes are answered through Answer or
 * AnswerMessageBox, which return their text.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using IntellectGrabber.Common;
using IntellectGrabber.CustomControls;
using NUnit.Framework;

namespace IntellectGrabber.Tests
{
    /// <summary>
    /// What a logged-in admin does, through one MainScreen as the program starts it.
    /// Seeded: Mail (1) > Inbox (1) > me@mail/p1; Bank (2) > Savings (2) > acct/p2, Broker (3); Spare (3); Old (4).
    /// </summary>
    [TestFixture]
    public class SessionTests
    {
        /// <summary>
        /// These are created once in StartAndLogIn and used by every test.
        /// </summary>
        MainScreen main;
        TreeView tree;
        CredentialsForm credentials;

        /// <summary>
        /// Runs once before the fixture. On the reset database, the groups get IDs 1 to 4 in insert
        /// order, matching the IDs in the class summary.
        /// </summary>
        [TestFixtureSetUp]
        public void StartAndLogIn()
        {
            TestHelper.ResetDatabase();
            TestHelper.AddUser("admin", "secret", "Admin", "hint");
            TestHelper.AddUser("user", "pw", "User", "");
            foreach (string group in new string[] { "Mail", "Bank", "Spare", "Old" })
                TestHelper.Sql("INSERT INTO Groups (GroupName) VALUES (@p0)", group);
            // Inbox gets ID 1 under Mail, while Savings and Broker get IDs 2 and 3 under Bank.
            // Spare and Old are left with no applications.
            TestHelper.Sql("INSERT INTO Applications (GroupID, AppName) VALUES (1, 'Inbox'), (2, 'Savings'), (2, 'Broker')");
            // The login names and passwords are stored encrypted: credential 1 belongs to Inbox
            // and credential 2 to Savings.
            TestHelper.Sql("INSERT INTO Credentials (AppID, LoginName, Password) VALUES (1, @p0, @p1), (2, @p2, @p3)",
                Cryptography.EncryptTextNew("me@mail"), Cryptography.EncryptTextNew("p1"), Cryptography.EncryptTextNew("acct"), Cryptography.EncryptTextNew("p2"));
            main = TestHelper.StartMainScreen();
            TestHelper.LogIn(main, "admin", "secret");
            // The tree and the credentials panel are found by their control names inside the main
            // screen.
            tree = TestHelper.Get<TreeView>(main, "intellectTreeView");
            credentials = TestHelper.Get<CredentialsForm>(main, "credentialsForm1");
        }

        [TestFixtureTearDown]
        public void Close()
        {
            TestHelper.Close(main);
        }

        /// <summary>
        /// Selects the first node anywhere in the tree whose key matches, then returns the tree's
        /// selection.
        /// </summary>
        TreeNode Select(string name)
        {
            tree.SelectedNode = tree.Nodes.Find(name, true)[0];
            // Pumps messages so the selection handlers run and the credentials panel shows the
            // node before the test reads it.
            TestHelper.Pump(50);
            return tree.SelectedNode;
        }

        /// <summary>
        /// Calls a MainScreen handler by name and gives the message box it raises the given answer.
        /// It returns the box's text.
        /// </summary>
        string Answer(string handler, DialogResult answer)
        {
            return TestHelper.AnswerMessageBox(() => TestHelper.Call(main, handler, main, EventArgs.Empty), answer);
        }

        /// <summary>
        /// Under the controlPanel root, each record's node text comes from the database. A
        /// credential's node text is "Credentials - &lt;id&gt;".
        /// </summary>
        [Test]
        public void Tree_HoldsTheMenuAndTheRecords()
        {
            TreeNode root = tree.Nodes[0];
            Assert.AreEqual("controlPanel", root.Name);
            foreach (string name in new string[] { "credentials", "search", "setting", "admin", "help", "logout", "exit" })
                Assert.IsNotNull(root.Nodes[name], name);
            // The help menu node has three entries.
            Assert.AreEqual(3, root.Nodes["help"].Nodes.Count);
            TreeNode inbox = root.Nodes["credentials"].Nodes["Group_1"].Nodes["Application_1"];
            Assert.AreEqual("Inbox", inbox.Text);
            Assert.AreEqual("Credentials - 1", inbox.Nodes["Credential_1"].Text);
        }

        /// <summary>
        /// PopulateTreeView returns the menu root it builds and reads the static LoggedInUserType.
        /// A separate MainScreen is used so the shared session's tree is not rebuilt.
        /// </summary>
        [Test]
        public void Menu_ShowsAdminNodesToAdminsOnly()
        {
            using (MainScreen other = new MainScreen())
            {
                MainScreen.LoggedInUserType = "User";
                TreeNode userTree = (TreeNode)TestHelper.Call(other, "PopulateTreeView");
                // The type is set back to Admin before any assert, so a failing assert cannot
                // leave the static as User for later tests.
                MainScreen.LoggedInUserType = "Admin";
                Assert.IsNull(userTree.Nodes["admin"]);
                Assert.IsNotNull(userTree.Nodes["setting"]);
                Assert.IsNotNull(((TreeNode)TestHelper.Call(other, "PopulateTreeView")).Nodes["admin"]);
            }
        }

        [Test]
        public void SelectingACredential_ShowsItDecryptedAndReadOnly()
        {
            Select("Credential_1");
            Assert.IsTrue(credentials.Visible);
            Assert.AreEqual("me@mail", TestHelper.Get<TextBox>(credentials, "txtLoginName").Text);
            // The seeded credential is stored encrypted and shown decrypted.
            Assert.AreEqual("p1", TestHelper.Get<TextBox>(credentials, "txtPassword").Text);
            Assert.IsTrue(TestHelper.Get<TextBox>(credentials, "txtLoginName").ReadOnly);
            // Selected values are strings holding the IDs, here application 1.
            Assert.AreEqual("1", credentials.ApplicationSelectedValue);
            Select("Application_1");
            Assert.AreEqual("Inbox", credentials.ApplicationName);
            Assert.AreEqual("1", credentials.GroupSelectedValue);
        }

        /// <summary>
        /// New adds a child of whatever node is selected. On the credentials root it adds a group,
        /// on a group it adds an application, and on an application it adds a credential.
        /// </summary>
        [Test]
        public void New_AddsAGroupItsApplicationAndACredential()
        {
            Select("credentials");
            TestHelper.Call(main, "newNodeToolStripMenuItem_Click", main, EventArgs.Empty);
            credentials.GroupName = "Games";
            TestHelper.Click(credentials, "btnSubmit");
            // The new group is the last child of the selected node.
            TreeNode group = tree.SelectedNode.Nodes[tree.SelectedNode.Nodes.Count - 1];
            Assert.AreEqual("Games", group.Text);
            // Substring(6) strips "Group_", which is six characters: for example, "Group_5" gives
            // "5".
            Assert.AreEqual("Games", TestHelper.Sql("SELECT GroupName FROM Groups WHERE ID = @p0", group.Name.Substring(6)));

            Select(group.Name);
            TestHelper.Call(main, "newNodeToolStripMenuItem_Click", main, EventArgs.Empty);
            // New on a group preselects that group for the new application.
            Assert.AreEqual(group.Name.Substring(6), credentials.GroupSelectedValue);
            credentials.ApplicationName = "Arcade";
            TestHelper.Click(credentials, "btnSubmit");
            TreeNode application = group.Nodes[0];
            Assert.AreEqual("Arcade", application.Text);

            Select(application.Name);
            TestHelper.Call(main, "newNodeToolStripMenuItem_Click", main, EventArgs.Empty);
            TestHelper.SetText(credentials, "txtLoginName", "player");
            TestHelper.SetText(credentials, "txtPassword", "pw");
            TestHelper.Click(credentials, "btnSubmit");
            Assert.AreEqual(1, application.Nodes.Count);
            // The tree is enabled again once the submit has finished.
            Assert.IsTrue(tree.Enabled);
            // Substring(12) strips "Application_", which is twelve characters. The login is stored
            // as its cipher.
            Assert.AreEqual(Cryptography.EncryptTextNew("player"), TestHelper.Sql("SELECT LoginName FROM Credentials WHERE AppID = @p0", application.Name.Substring(12)));
        }

        /// <summary>
        /// A credential with no login name is refused without a row being added. Cancel then
        /// re-enables the tree and shows the selected application again.
        /// </summary>
        [Test]
        public void Submit_RefusesAMissingNameAndCancelRestores()
        {
            Select("Application_1");
            TestHelper.Call(main, "newNodeToolStripMenuItem_Click", main, EventArgs.Empty);
            StringAssert.Contains("login name", TestHelper.AnswerMessageBox(() => TestHelper.Click(credentials, "btnSubmit"), DialogResult.OK));
            Assert.AreEqual(1, TestHelper.Sql("SELECT COUNT(ID) FROM Credentials WHERE AppID = 1"));
            TestHelper.Click(credentials, "btnCancel");
            Assert.IsTrue(tree.Enabled);
            Assert.AreEqual("Inbox", credentials.ApplicationName);
        }

        /// <summary>
        /// Editing an application can move it to another group. Its credentials keep its ID, so
        /// they move with its node. Editing a credential can move it to another application without
        /// changing its stored login.
        /// </summary>
        [Test]
        public void Edit_MovesAnApplicationWithItsCredentialsAndACredential()
        {
            TreeNode savings = Select("Application_2");
            TestHelper.Call(main, "editNodeToolStripMenuItem_Click", main, EventArgs.Empty);
            // Group 3 is Spare, which has no applications before this.
            credentials.GroupSelectedValue = "3";
            credentials.ApplicationName = "Deposits";
            TestHelper.Click(credentials, "btnSubmit");
            Assert.AreEqual("Group_3", savings.Parent.Name);
            Assert.AreEqual("Deposits", savings.Text);
            Assert.AreEqual(3, TestHelper.Sql("SELECT GroupID FROM Applications WHERE ID = 2"));
            Assert.AreEqual(1, savings.Nodes.Count);
            // Credential 2 still points to application 2, whose ID did not change.
            Assert.AreEqual(2, TestHelper.Sql("SELECT AppID FROM Credentials WHERE ID = 2"));

            TreeNode credential = Select("Credential_2");
            TestHelper.Call(main, "editNodeToolStripMenuItem_Click", main, EventArgs.Empty);
            // Application 3 is Broker.
            credentials.ApplicationSelectedValue = "3";
            TestHelper.Click(credentials, "btnSubmit");
            Assert.AreEqual("Application_3", credential.Parent.Name);
            Assert.AreEqual(3, TestHelper.Sql("SELECT AppID FROM Credentials WHERE ID = 2"));
            // The login still decrypts to the seeded value after the move.
            Assert.AreEqual("acct", Cryptography.DecryptTextNew((string)TestHelper.Sql("SELECT LoginName FROM Credentials WHERE ID = 2")));
        }

        /// <summary>
        /// A whitespace-only name is refused and the old text kept. A real name goes to both the
        /// node and the Groups row, and label editing is switched off afterwards.
        /// </summary>
        [Test]
        public void Rename_SavesTheNewNameAndRefusesAnEmptyOne()
        {
            TreeNode mail = Select("Group_1");
            Rename(" ");
            Assert.AreEqual("Mail", mail.Text);
            Rename("Post");
            Assert.AreEqual("Post", mail.Text);
            Assert.AreEqual("Post", TestHelper.Sql("SELECT GroupName FROM Groups WHERE ID = 1"));
            Assert.IsFalse(tree.LabelEdit);
        }

        /// <summary>
        /// Starts a label edit from the menu and types the new name into the tree's edit box, which
        /// it finds by its control name.
        /// </summary>
        void Rename(string text)
        {
            TestHelper.Call(main, "renameNodeToolStripMenuItem_Click", main, EventArgs.Empty);
            TestHelper.Get<TextBox>(tree, "edit_text_box").Text = text;
            // EndEdit(false) commits the edit instead of cancelling it. The pump then lets the
            // after-edit handler save it.
            tree.SelectedNode.EndEdit(false);
            TestHelper.Pump(50);
        }

        /// <summary>
        /// Old (group 4) has no applications, so removing it after a Yes deletes both the node and
        /// the row. Inbox has a credential, so removing it is refused and the node stays.
        /// </summary>
        [Test]
        public void Remove_DeletesALeafAndRefusesANodeWithChildren()
        {
            Select("Group_4");
            Answer("removeNodeToolStripMenuItem_Click", DialogResult.Yes);
            Assert.AreEqual(0, tree.Nodes.Find("Group_4", true).Length);
            Assert.AreEqual(0, TestHelper.Sql("SELECT COUNT(ID) FROM Groups WHERE ID = 4"));
            Select("Application_1");
            StringAssert.Contains("child records", Answer("removeNodeToolStripMenuItem_Click", DialogResult.OK));
            Assert.AreEqual(1, tree.Nodes.Find("Application_1", true).Length);
        }

        /// <summary>
        /// Each copy puts a decrypted value on the clipboard. The clipboard timer empties it within
        /// the 1.5 s pumped here.
        /// </summary>
        [Test]
        public void Copy_PutsTheValuesOnTheClipboardUntilTheSetTime()
        {
            Select("Credential_1");
            TestHelper.Call(main, "copyLoginToolStripMenuItem_Click", main, EventArgs.Empty);
            Assert.AreEqual("me@mail", Clipboard.GetText());
            TestHelper.Call(main, "copyPasswordToolStripMenuItem_Click", main, EventArgs.Empty);
            Assert.AreEqual("p1", Clipboard.GetText());
            TestHelper.Pump(1500);
            Assert.AreEqual("", Clipboard.GetText());
        }

        /// <summary>
        /// With no row chosen, copying asks the user to select one. The search matches group or
        /// application names, not logins: "me@mail" finds nothing, while "nbo" finds Inbox.
        /// </summary>
        [Test]
        public void Search_FindsByGroupOrApplicationNameAndCopies()
        {
            TestHelper.Call(main, "tsbSearch_Click", main, EventArgs.Empty);
            SearchForm search = TestHelper.Get<SearchForm>(main, "searchForm1");
            DataGridView grid = TestHelper.Get<DataGridView>(search, "dgvResults");
            Assert.IsTrue(search.Visible);
            StringAssert.Contains("select", TestHelper.AnswerMessageBox(() => TestHelper.Click(search, "btnCopyPassword"), DialogResult.OK));
            TestHelper.SetText(search, "txtSearch", "me@mail");
            TestHelper.Click(search, "btnSearch");
            Assert.AreEqual(0, grid.Rows.Count);
            TestHelper.SetText(search, "txtSearch", "nbo");
            TestHelper.Click(search, "btnSearch");
            Assert.AreEqual(1, grid.Rows.Count);
            // Cell 2 of a result row holds the decrypted login name.
            Assert.AreEqual("me@mail", grid.Rows[0].Cells[2].Value);
            TestHelper.Click(search, "btnCopyPassword");
            Assert.AreEqual("p1", Clipboard.GetText());
            // The static clipboard timer starts, so the copied password will be cleared later.
            Assert.IsTrue(MainScreen.clipBoardTimer.Enabled);
        }

        /// <summary>
        /// TestHelper.ServeVersion sets the version the check reads. A newer one is offered for
        /// download, and answering No declines it. An equal one is reported as current, and the
        /// third check is expected to report an error. The waits allow 15 s because the check
        /// finishes on a background worker.
        /// </summary>
        [Test]
        public void CheckForUpdate_OffersANewerVersionAndReportsTheOthers()
        {
            TestHelper.ServeVersion("9.0.0.0");
            Assert.AreEqual("New version detected.: Download the new version?", TestHelper.AnswerMessageBox(() => TestHelper.Call(main, "tsbUpdates_Click", main, EventArgs.Empty), DialogResult.No, 15000));
            TestHelper.ServeVersion("1.0.0.0");
            StringAssert.Contains("already using", TestHelper.AnswerMessageBox(() => TestHelper.Call(main, "checkForUpdateToolStripMenuItem_Click", main, EventArgs.Empty), DialogResult.OK, 15000));
            StringAssert.StartsWith("Error: ", TestHelper.AnswerMessageBox(() => TestHelper.Call(main, "tsbUpdates_Click", main, EventArgs.Empty), DialogResult.OK, 15000));

            // An indented file with one more element reads more than ten nodes: the progress shown stays within 100.
            BackgroundWorker worker = TestHelper.Get<BackgroundWorker>(main, "bgWorker");
            // Binds the form's own progress handler so it can be taken off and put back after a
            // recorder. That way the recorder runs before it and notes the highest percentage
            // reported.
            ProgressChangedEventHandler shown = (ProgressChangedEventHandler)Delegate.CreateDelegate(typeof(ProgressChangedEventHandler), main, "bgWorker_ProgressChanged");
            int most = 0;
            worker.ProgressChanged -= shown;
            worker.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e) { most = Math.Max(most, e.ProgressPercentage); };
            worker.ProgressChanged += shown;
            // The version file gets one more element, with indentation, so the reader meets more
            // nodes than usual.
            TestHelper.ServeVersion("1.0.0.0", "\n  <notes>Faster search</notes>\n");
            StringAssert.Contains("already using", TestHelper.AnswerMessageBox(() => TestHelper.Call(main, "tsbUpdates_Click", main, EventArgs.Empty), DialogResult.OK, 15000));
            // The progress reaches exactly 100 and never goes past it.
            Assert.AreEqual(100, most);
        }

        /// <summary>
        /// User Details reuses CreateUser under another title, filled in with the logged-in user.
        /// Saving changes that user's row without adding another, and re-enables the main menu.
        /// </summary>
        [Test]
        public void UserDetails_ChangesTheLoggedInUsersHint()
        {
            TestHelper.Call(main, "userDetailToolStripMenuItem_Click", main, EventArgs.Empty);
            CreateUser details = TestHelper.OpenForm<CreateUser>();
            Assert.AreEqual("User Details", details.Text);
            Assert.AreEqual("admin", TestHelper.Get<TextBox>(details, "txtLoginName").Text);
            TestHelper.SetText(details, "txtPasswordHint", "new hint");
            TestHelper.Click(details, "btnSave");
            Assert.AreEqual("new hint", TestHelper.Sql("SELECT PasswordHint FROM Users WHERE ID = @p0", MainScreen.LoggedInUserID));
            // Only one row still has the encrypted "admin" as its UserID.
            Assert.AreEqual(1, TestHelper.Sql("SELECT COUNT(ID) FROM Users WHERE UserID = @p0", Cryptography.EncryptTextNew("admin")));
            Assert.IsTrue(TestHelper.Get<MenuStrip>(main, "menuStrip1").Enabled);
        }

        /// <summary>
        /// A wrong current password is refused. A right one changes the password, after which a
        /// fresh Login rejects the old password and accepts the new one.
        /// </summary>
        [Test]
        public void ChangePassword_NeedsTheCurrentOneThenOnlyTheNewOneLogsIn()
        {
            TestHelper.Call(main, "passwordToolStripMenuItem_Click", main, EventArgs.Empty);
            ChangePassword change = TestHelper.OpenForm<ChangePassword>();
            TestHelper.SetText(change, "txtCurrentPassword", "wrong");
            TestHelper.SetText(change, "txtNewPassword", "secret2");
            TestHelper.SetText(change, "txtConfirmPassword", "secret2");
            StringAssert.Contains("not correct", TestHelper.AnswerMessageBox(() => TestHelper.Click(change, "btnSave"), DialogResult.OK));
            TestHelper.SetText(change, "txtCurrentPassword", "secret");
            TestHelper.AnswerMessageBox(() => TestHelper.Click(change, "btnSave"), DialogResult.OK);

            Login login = new Login();
            login.Show();
            TestHelper.SetText(login, "txtLogin", "admin");
            TestHelper.SetText(login, "txtPassword", "secret");
            Assert.AreEqual("Authentication Failed: Invalid Login or Password. Please provide valid login and password and try again.",
                TestHelper.AnswerMessageBox(() => TestHelper.Click(login, "btnOK"), DialogResult.OK));
            // A failed login clears the login name box.
            Assert.AreEqual("", TestHelper.Get<TextBox>(login, "txtLogin").Text);
            TestHelper.SetText(login, "txtLogin", "admin");
            TestHelper.SetText(login, "txtPassword", "secret2");
            TestHelper.Click(login, "btnOK");
            Assert.IsTrue(MainScreen.IsUserLoggedIn);
            // Puts the encrypted "secret" back, because later tests log in with it.
            TestHelper.Sql("UPDATE Users SET UserPassword = @p0 WHERE ID = @p1", Cryptography.EncryptTextNew("secret"), MainScreen.LoggedInUserID);
        }

        /// <summary>
        /// Saving preferences writes the application's config file, so its text is saved first and
        /// written back in finally. A lock time of 0 is refused and leaves the value at 5. Valid
        /// values are saved both in memory and to the file.
        /// </summary>
        [Test]
        public void Preferences_SavesTheTimesAndLoginDisplayAndRefusesZero()
        {
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string original = File.ReadAllText(config);
            try
            {
                TestHelper.Call(main, "preferencesToolStripMenuItem_Click", main, EventArgs.Empty);
                Preferences preferences = TestHelper.OpenForm<Preferences>();
                TestHelper.Get<NumericUpDown>(preferences, "nudLockTime").Value = 0;
                StringAssert.Contains("at least 1", TestHelper.AnswerMessageBox(() => TestHelper.Click(preferences, "btnSave"), DialogResult.OK));
                Assert.AreEqual(5, ConfigurationHelper.LockTimeInMinutes);
                TestHelper.Get<NumericUpDown>(preferences, "nudLockTime").Value = 7;
                TestHelper.Get<NumericUpDown>(preferences, "nudClipboardTime").Value = 20;
                // This makes the next Login show the login name as plain text instead of masking
                // it.
                TestHelper.Get<CheckBox>(preferences, "chkLoginNameAsText").Checked = true;
                TestHelper.Click(preferences, "btnSave");
                Assert.AreEqual(7, ConfigurationHelper.LockTimeInMinutes);
                Assert.AreEqual(20, ConfigurationHelper.ClipboardClearTimeInSeconds);
                StringAssert.Contains("value=\"7\"", File.ReadAllText(config));
                using (Login login = new Login())
                    Assert.IsFalse(TestHelper.Get<TextBox>(login, "txtLogin").UseSystemPasswordChar);
                MainScreen.IsUserLoggedIn = true;
            }
            finally
            {
                File.WriteAllText(config, original);
            }
        }

        [Test]
        public void About_ShowsTheNameAndVersion()
        {
            // WhenShown runs the callback once About appears. The callback checks the labels and
            // closes the form with OK, and the wait allows 2 s.
            Assert.IsTrue(TestHelper.WhenShown<About>(() => TestHelper.Call(main, "aboutIntellectGrabberToolStripMenuItem_Click", main, EventArgs.Empty), delegate(About about)
            {
                Assert.AreEqual("Intellect Grabber", TestHelper.Get<Label>(about, "lblApplicationName").Text);
                Assert.AreEqual("Version 1.0.0.0", TestHelper.Get<Label>(about, "lblVersion").Text);
                TestHelper.Click(about, "btnOK");
            }, 2000));
        }

        /// <summary>
        /// The dialog's cipher matches EncryptTextNew. Its decryption restores the text, and plain
        /// text brings the notice. Closing it re-enables the main tool strip.
        /// </summary>
        [Test]
        public void Encryption_EncryptsAndDecryptsAndRefusesPlainText()
        {
            TestHelper.Call(main, "encryptionDecryptionToolStripMenuItem_Click", main, EventArgs.Empty);
            ShowEncryption encryption = TestHelper.OpenForm<ShowEncryption>();
            TestHelper.SetText(encryption, "txtInput", "hello");
            TestHelper.Click(encryption, "btnEncrypt");
            string cipher = TestHelper.Get<TextBox>(encryption, "txtOutput").Text;
            Assert.AreEqual(Cryptography.EncryptTextNew("hello"), cipher);
            TestHelper.SetText(encryption, "txtInput", cipher);
            TestHelper.Click(encryption, "btnDecrypt");
            Assert.AreEqual("hello", TestHelper.Get<TextBox>(encryption, "txtOutput").Text);
            TestHelper.SetText(encryption, "txtInput", "hello");
            StringAssert.Contains("not an encrypted", TestHelper.AnswerMessageBox(() => TestHelper.Click(encryption, "btnDecrypt"), DialogResult.OK));
            TestHelper.Click(encryption, "btnClose");
            Assert.IsTrue(TestHelper.Get<ToolStrip>(main, "mainToolStrip").Enabled);
        }

        /// <summary>
        /// Logging off after a Yes hides the tree. A plain user's login gets no admin node, admin
        /// menu or encrypt button, and logging in as admin again brings them back.
        /// </summary>
        [Test]
        public void LogOff_ReturnsToLoginAndAPlainUserSeesNoAdminTools()
        {
            Answer("tsbLogOff_Click", DialogResult.Yes);
            Assert.IsFalse(MainScreen.IsUserLoggedIn);
            Assert.IsFalse(tree.Visible);
            TestHelper.LogIn(main, "user", "pw");
            Assert.IsNull(tree.Nodes[0].Nodes["admin"]);
            Assert.IsFalse(TestHelper.Get<ToolStripMenuItem>(main, "adminToolStripMenuItem").Visible);
            Assert.IsFalse(TestHelper.Get<ToolStripButton>(main, "tsbEncrypt").Visible);
            Answer("logOffToolStripMenuItem_Click", DialogResult.Yes);
            Assert.IsNotNull(TestHelper.OpenForm<Login>());
            TestHelper.LogIn(main, "admin", "secret");
            Assert.IsNotNull(tree.Nodes[0].Nodes["admin"]);
            Assert.IsTrue(TestHelper.Get<ToolStripMenuItem>(main, "adminToolStripMenuItem").Visible);
        }

        /// <summary>
        /// The logoff timer's interval is cut to 100 ms so the idle lock happens quickly. It is
        /// restored once the lock is seen, and a new login unlocks the session.
        /// </summary>
        [Test]
        public void Idle_LocksTheSessionUntilTheNextLogin()
        {
            Timer logOffTimer = TestHelper.Get<Timer>(main, "logOffTimer");
            int interval = logOffTimer.Interval;
            logOffTimer.Interval = 100;
            TestHelper.WaitFor(() => MainScreen.IsScreenLocked);
            logOffTimer.Interval = interval;
            Assert.IsFalse(MainScreen.IsUserLoggedIn);
            Assert.AreEqual("Your session is expired.", TestHelper.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text);
            TestHelper.LogIn(main, "admin", "secret");
            Assert.IsFalse(MainScreen.IsScreenLocked);
        }

        /// <summary>
        /// Minimising hides the window. Double-clicking the notify icon restores it to Normal.
        /// </summary>
        [Test]
        public void Minimise_HidesToTheTrayAndDoubleClickRestores()
        {
            main.WindowState = FormWindowState.Minimized;
            TestHelper.Pump(100);
            Assert.IsFalse(main.Visible);
            TestHelper.Call(main, "myNotify_DoubleClick", main, EventArgs.Empty);
            TestHelper.Pump(200);
            Assert.AreEqual(FormWindowState.Normal, main.WindowState);
            // The window is back on screen, but Mono leaves Visible false until the next Show.
            main.Show();
        }

        /// <summary>
        /// ShowClosingMessage is static and turned on only for this call. It is turned off in
        /// finally so that the fixture's teardown closes the window without asking.
        /// </summary>
        [Test]
        public void Exit_AsksFirstAndNoKeepsTheProgram()
        {
            MainScreen.ShowClosingMessage = true;
            try
            {
                StringAssert.Contains("close this application", Answer("tsbExit_Click", DialogResult.No));
            }
            finally
            {
                MainScreen.ShowClosingMessage = false;
            }
            // Answering No keeps the main screen open and shown.
            Assert.IsFalse(main.IsDisposed);
            Assert.IsTrue(main.Visible);
        }
    }
}
