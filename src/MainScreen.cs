/*
 * Runs the main window of a credential store. On load it shows a splash screen, starts the
 * idle-lock and clipboard timers, and opens either first-user setup or the login form as an MDI
 * child. After login, a BackgroundWorker builds the navigation tree from a menu XML file and the
 * database. The same worker also runs the online version check, and RunWorkerCompleted tells the
 * two jobs apart by the type of the result. Tree nodes are named with a prefix (Group_,
 * Application_ or Credential_) followed by a record ID, and that prefix decides what the right
 * panel, the context menu and the edit handlers do. Session state lives in static fields, and
 * LogOffUser resets it and returns to the login form.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml;
using IntellectGrabber.Common;
using IntellectGrabber.CustomControls;
using IntellectGrabber.CustomControls.Helper;
using IntellectGrabber.Helper;

namespace IntellectGrabber
{
    public partial class MainScreen : Form, IMessageFilter
    {
        /// <summary>
        /// Each value is used as an image index into mnuImageList, in the designer's key order: 2
        /// is folder-close.png, 3 is folder-open.png and 4 is Credentials_key.png. Credential's
        /// value 4 is also compared with TreeNode.Level, which fits the tree's depths: root menu 0,
        /// credentials node 1, group 2, application 3, credential 4.
        /// </summary>
        private enum TreeViewNodes : int
        {
            /// <summary>
            /// Search and Help are not referenced in this class; the other values appear as image
            /// indexes or, for Credential, as a depth.
            /// </summary>
            ControlPanel = 0, CredentialsRoot = 1, Group = 2, Application = 3, Credential = 4, Search = 5, Help = 6
        }

        /// <summary>
        /// Picked from ControlsHelper in MainScreen_Load and applied once to the whole form there.
        /// </summary>
        private Common.Themes.ITheme _theme;
        /// <summary>
        /// Per-instance guard so the first-layout work in MainScreen_Layout runs only once.
        /// </summary>
        private bool m_bLayoutCalled;
        /// <summary>
        /// Static, so every reader in the process sees one login state. This class only ever sets
        /// it to false, in LogOffUser; it is read for tray menu enabling, by LockScreen, and before
        /// the tree build is resumed.
        /// </summary>
        private static bool _isUserLoggedIn = false;
        /// <summary>
        /// Set to true by LockScreen when the idle timer ends a session; this class never sets it
        /// back to false.
        /// </summary>
        private static bool _isScreenLocked = false;
        /// <summary>
        /// Set when the tree has been built and reset by LogOffUser, so each login builds the tree
        /// for that user's rights.
        /// </summary>
        private static bool _isTreeViewLoaded = false;
        /// <summary>
        /// -1 means no user is logged in; LogOffUser puts it back to -1.
        /// </summary>
        private static int _loggedInUserID = -1;
        /// <summary>
        /// Empty string means no user; LogOffUser clears it.
        /// </summary>
        private static string _loggedInUserType = string.Empty;
        /// <summary>
        /// Read by MainScreen_FormClosing. While true, every close, including Application.Exit from
        /// the exit items, asks for confirmation first.
        /// </summary>
        private static bool _showClosingMessage = true;
        /// <summary>
        /// Static so StartClipBoardTimer can run without a MainScreen reference. It stays null
        /// until MainScreen_Load creates it.
        /// </summary>
        public static System.Windows.Forms.Timer clipBoardTimer;

        #region Properties

        /// <summary>
        /// Gets or Sets the value to indicate whether user is logged in or not.
        /// </summary>
        public static bool IsUserLoggedIn
        {
            get { return _isUserLoggedIn; }
            set { _isUserLoggedIn = value; }
        }

        /// <summary>
        /// Gets/Sets the value of the progress bar
        /// </summary>
        public int ProgressBarValue
        {
            // The designer leaves the bar at the ProgressBar defaults of 0 to 100. Setting a value
            // outside Minimum..Maximum throws ArgumentOutOfRangeException.
            get { return toolStripProgressBar1.Value; }
            set { toolStripProgressBar1.Value = value; }
        }

        /// <summary>
        /// Gets/Sets the maximum value of the progress bar
        /// </summary>
        public int ProgressBarMaximum
        {
            get { return toolStripProgressBar1.Maximum; }
            set { toolStripProgressBar1.Maximum = value; }
        }

        /// <summary>
        /// Gets/Sets the minimum value of the progress bar
        /// </summary>
        public int ProgressBarMinimum
        {
            get { return toolStripProgressBar1.Minimum; }
            set { toolStripProgressBar1.Minimum = value; }
        }

        public bool ProgressBarVisible
        {
            get { return toolStripProgressBar1.Visible; }
            set { toolStripProgressBar1.Visible = value; }
        }

        /// <summary>
        /// Advances the bar by its Step, which the designer sets to 1.
        /// </summary>
        public void ProgressBarPerformStep()
        {
            toolStripProgressBar1.PerformStep();
        }

        /// <summary>
        /// Set-only. It hides or shows the whole Admin top-level menu, and login_LoginAccepted sets
        /// it on every login.
        /// </summary>
        public bool ShowAdminSection
        {
            set { adminToolStripMenuItem.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the id of the logged in user
        /// </summary>
        public static int LoggedInUserID
        {
            get { return _loggedInUserID; }
            set { _loggedInUserID = value; }
        }

        /// <summary>
        /// Gets or sets the type of the logged in user
        /// </summary>
        public static string LoggedInUserType
        {
            get { return _loggedInUserType; }
            set { _loggedInUserType = value; }
        }

        /// <summary>
        /// Gets or sets the value to indicate whether to show the application closing message
        /// </summary>
        public static bool ShowClosingMessage
        {
            get { return _showClosingMessage; }
            set { _showClosingMessage = value; }
        }
        public static bool IsScreenLocked
        {
            get { return _isScreenLocked; }
            set { _isScreenLocked = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called through searchForm1's ClipboardTimer event after a copy. Before MainScreen_Load
        /// has run, the null check makes it a no-op.
        /// </summary>
        public static void StartClipBoardTimer()
        {
            if (clipBoardTimer != null)
            {
                // Turns on the clipboard clear; clipBoardTimer_Tick switches it off again after
                // one tick, so each start clears the clipboard once.
                clipBoardTimer.Enabled = true;
                clipBoardTimer.Start();
            }
        }

        /// <summary>
        /// Blocks the main window while a popup is open or while no one is logged in.
        /// Popup_FormClosed, the finished tree build and the reused-tree path of
        /// login_LoginAccepted turn these controls back on.
        /// </summary>
        private void EnableDisableMenues(Boolean isEnabled)
        {
            intellectTreeView.Enabled = isEnabled;
            menuStrip1.Enabled = isEnabled;
            mainToolStrip.Enabled = isEnabled;
            splitContainerMain.Enabled = isEnabled;
        }

        #endregion


        #region EventHandlers

        public MainScreen()
        {
            // Only the designer controls are built here; timers, theme and the login flow are set
            // up in MainScreen_Load.
            InitializeComponent();
        }

        private void MainScreen_Load(object sender, EventArgs e)
        {
            // Nothing usable is shown or enabled until a login completes and the tree is ready.
            searchForm1.Visible = false;
            credentialsForm1.Visible = false;
            intellectTreeView.Visible = false;
            EnableDisableMenues(false);
            // Shared through the lambda's closure between this UI thread and the splash thread.
            bool isSplashDone = false;
            // The splash screen runs on a pool thread that pumps its own messages until
            // isSplashDone turns true. It is written by the UI thread below and read in this loop.
            System.Threading.ThreadPool.QueueUserWorkItem(x =>
            {
                Splash.ShowSplashScreen();
                while (!isSplashDone)
                    Application.DoEvents();
                Splash.CloseForm();
            });

            // The window title comes from configuration, replacing the designer's fixed text.
            this.Text = ConfigurationHelper.GetApplicationName;
            _theme = ControlsHelper.GetTheme();
            _theme.ApplyTheme(this);
            splitContainerMain.Panel2.BackgroundImage = Properties.Resources.IntellectGrabberScreen;
            splitContainerMain.Panel2.BackgroundImageLayout = ImageLayout.Stretch;

            // The interval is configured in seconds and converted to milliseconds; for example, 30
            // seconds gives 30000 ms. The timer starts disabled, and StartClipBoardTimer turns it
            // on.
            clipBoardTimer = new Timer();
            clipBoardTimer.Interval = Common.ConfigurationHelper.ClipboardClearTimeInSeconds * 1000;
            clipBoardTimer.Tick += new EventHandler(clipBoardTimer_Tick);
            clipBoardTimer.Enabled=false;

            // Minutes are converted to milliseconds; for example, 15 minutes gives 15 * 60 * 1000
            // = 900000 ms. PreFilterMessage restarts this countdown on every input, so it only
            // runs out after that long without activity.
            logOffTimer.Interval = Common.ConfigurationHelper.LockTimeInMinutes * 60 * 1000;
            logOffTimer.Tick += new EventHandler(LockScreen);
            logOffTimer.Enabled = true;

            // Registers this form so PreFilterMessage sees messages before they are dispatched;
            // that is how activity resets the lock timer.
            Application.AddMessageFilter(this);

            // Sets the tray icon text from configuration and clears the designer's "Status" label.
            Use_Notify();

            // Blocks the UI thread for 2.5 s while the splash shows, then lets the splash loop
            // end, then waits 1 s more so the splash can close before the login or setup form
            // appears.
            System.Threading.Thread.Sleep(2500);
            isSplashDone = true;
            System.Threading.Thread.Sleep(1000);

            // Refreshes the tray Log off item from the current login state.
            logOffToolStripMenuItem.Enabled = IsUserLoggedIn;
            object result;
            int userCount = 0;
            try
            {
                // The user count decides between first-run setup, when there are no users, and the
                // normal login form.
                string qry = "SELECT COUNT(UserID) FROM Users";
                using (OleDbConnection conn = new OleDbConnection(DBHelper.ConnString))
                {
                    OleDbCommand cmd = new OleDbCommand(qry);
                    cmd.Connection = conn;
                    cmd.Connection.Open();
                    result = cmd.ExecuteScalar();
                }
            }
            catch (Exception)
            {
                // A failed query leaves result null, so userCount stays 0 and the first-user setup
                // path below is taken.
                result = null;
            }

            // The cast needs ExecuteScalar to return a boxed Int32. This line is outside the try,
            // so an InvalidCastException here is not caught.
            if (result != null)
                userCount = (int)result;

            if (userCount == 0)
            {
                // With no users, an InputDialog opens as an MDI child. Its CancelClicked event
                // leads to CreateUser, and a created user leads on to the login form.
                InputDialog iD = new InputDialog();
                iD.CancelClicked += new InputDialog.CancelClickedHandler(inputDialog_CancelClicked);
                iD.MdiParent = this;
                iD.Show();

                // The docked split container is hidden and sent back so it does not cover the MDI
                // child form.
                splitContainerMain.Visible = false;
                splitContainerMain.SendToBack();
                iD.Activate();
                iD.Focus();
            }
            else
            {
                LoadLoginScreen();
            }
        }

        /// <summary>
        /// Used at startup, after the first user is created, and by LogOffUser. Each call builds a
        /// new Login form, wires its events and shows it over the hidden main panel.
        /// </summary>
        private void LoadLoginScreen()
        {
            Login lG = new Login();
            lG.LoginAccepted += new Login.LoginAcceptedHandler(login_LoginAccepted);
            lG.RetrievePassword += new Login.RetrievePasswordHandler(login_RetrievePassword);
            lG.MdiParent = this;

            lG.Show();
            splitContainerMain.Visible = false;
            splitContainerMain.SendToBack();
            lG.Activate();
            lG.Focus();
        }

        /// <summary>
        /// Raised by the first-run InputDialog. It opens CreateUser as an MDI child so the first
        /// account can be made.
        /// </summary>
        void inputDialog_CancelClicked()
        {
            CreateUser cU = new CreateUser();
            cU.UserCreated += new CreateUser.UserCreatedHandler(cU_UserCreated);
            cU.MdiParent = this;
            cU.Show();
        }

        /// <summary>
        /// After the first account exists, the normal login form follows.
        /// </summary>
        void cU_UserCreated()
        {
            LoadLoginScreen();
        }

        /// <summary>
        /// The tree is built on the background worker, and the controls are enabled when that
        /// completes. A lock or log-off drops the tree, so the next login builds it again for that
        /// user's rights; only a tree still loaded is reused, with the controls re-enabled here.
        /// </summary>
        void login_LoginAccepted()
        {
            // The tray Log off item is enabled only if the login code has already set
            // IsUserLoggedIn.
            logOffToolStripMenuItem.Enabled = IsUserLoggedIn;
            splitContainerMain.BringToFront();
            splitContainerMain.Visible = true;
            
           
          
            
            // Set on every login, so a non-admin login after an admin session hides the Admin menu
            // again.
            ShowAdminSection = Helper.Common.IsUserAdmin;
            if (!_isTreeViewLoaded)
            {
                // If the worker is busy with a version check, no build starts here;
                // RunWorkerCompleted calls this method again when the check ends.
                if (!bgWorker.IsBusy)
                {
                    Cursor = Cursors.WaitCursor;
                    toolStripStatusLabel1.Text = "Screen loading...";
                    toolStripProgressBar1.Visible = true;

                    // No argument is passed, so bgWorker_DoWork runs PopulateTreeView rather than
                    // the update check.
                    bgWorker.RunWorkerAsync();
                }
            }
            else
            {
                
                // A reused tree skips RunWorkerCompleted, so the admin-only toolbar button and the
                // enabled state are set here.
                tsbEncrypt.Visible = Helper.Common.IsUserAdmin;
                EnableDisableMenues(true);
                intellectTreeView.Visible = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the password retrieval form modally over the login screen.
        /// </summary>
        void login_RetrievePassword()
        {
            RetrievePassword rP = new RetrievePassword();
            rP.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread through bgWorker_DoWork and builds a detached TreeNode
        /// hierarchy; RunWorkerCompleted adds it to the control on the UI thread. Menu entries come
        /// from the configured XML file, and the credentials entry is filled from the database.
        /// </summary>
        private TreeNode PopulateTreeView()
        {
            TreeNode nodeTree = null;
            try
            {
                string fileLocation = Common.ConfigurationHelper.GetMenuXML;
                // With no configured file the method skips all loading and returns null.
                if (fileLocation != null)
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external DTDs and entities named in the menu file are not
                    // fetched while it loads.
                    doc.XmlResolver = null;
                    doc.Load(fileLocation);

                    // "//menu" matches menu elements at any depth. Each one starts a new root and
                    // replaces nodeTree, so the node returned is the one built from the last menu
                    // element.
                    foreach (XmlNode item in doc.SelectNodes("//menu"))
                    {
                        nodeTree = new TreeNode(item.Attributes["title"].Value);
                        nodeTree.Name = item.Attributes["id"].Value;
                        // int.Parse throws on a missing or non-numeric imageindex; the catch below
                        // shows the message and the partly built tree is returned.
                        nodeTree.ImageIndex = int.Parse(item.Attributes["imageindex"].Value);
                        nodeTree.SelectedImageIndex = int.Parse(item.Attributes["imageindex"].Value);

                        foreach (XmlNode childItem in item.SelectNodes("node"))
                        {
                            // An entry whose security attribute is "Y" in any case is added only
                            // for admins; entries without the attribute, or with any other value,
                            // are added for every user.
                            if (childItem.Attributes["security"] != null && String.Compare(childItem.Attributes["security"].Value, "Y", true) == 0)
                            {
                                if (Helper.Common.IsUserAdmin)
                                {
                                    TreeNode childNode = new TreeNode(childItem.Attributes["title"].Value);
                                    childNode.Name = childItem.Attributes["id"].Value;
                                    childNode.ImageIndex = int.Parse(childItem.Attributes["imageindex"].Value);
                                    childNode.SelectedImageIndex = int.Parse(childItem.Attributes["imageindex"].Value);
                                    nodeTree.Nodes.Add(childNode);
                                    // The entry with id "credentials" is filled from the database
                                    // with groups, applications and credentials; every other entry
                                    // takes its children from the XML.
                                    if (String.Compare(childItem.Attributes["id"].Value, "credentials", true) == 0)
                                        LoadGroupNodes(childNode);
                                    else
                                        if (childItem.HasChildNodes)
                                            foreach (XmlNode grandChild in childItem.ChildNodes)
                                            {
                                                // Each grandchild element needs an id attribute, a
                                                // child element named text and an imageindex
                                                // attribute; a missing one throws and ends the build
                                                // through the catch.
                                                TreeNode grandChildNode = new TreeNode();
                                                grandChildNode.Name = grandChild.Attributes["id"].Value;
                                                grandChildNode.Text = grandChild["text"].InnerText;
                                                grandChildNode.ImageIndex = int.Parse(grandChild.Attributes["imageindex"].Value);
                                                grandChildNode.SelectedImageIndex = int.Parse(grandChild.Attributes["imageindex"].Value);
                                                childNode.Nodes.Add(grandChildNode);
                                            }

                                }
                            }
                            else
                            {
                                // Same node building as the admin branch, for entries that are not
                                // restricted.
                                TreeNode childNode = new TreeNode(childItem.Attributes["title"].Value);
                                childNode.Name = childItem.Attributes["id"].Value;
                                childNode.ImageIndex = int.Parse(childItem.Attributes["imageindex"].Value);
                                childNode.SelectedImageIndex = int.Parse(childItem.Attributes["imageindex"].Value);
                                nodeTree.Nodes.Add(childNode);
                                if (String.Compare(childItem.Attributes["id"].Value, "credentials", true) == 0)
                                    LoadGroupNodes(childNode);
                                else
                                    if (childItem.HasChildNodes)
                                        foreach (XmlNode grandChild in childItem.ChildNodes)
                                        {
                                            TreeNode grandChildNode = new TreeNode();
                                            grandChildNode.Name = grandChild.Attributes["id"].Value;
                                            grandChildNode.Text = grandChild["text"].InnerText;
                                            grandChildNode.ImageIndex = int.Parse(grandChild.Attributes["imageindex"].Value);
                                            grandChildNode.SelectedImageIndex = int.Parse(grandChild.Attributes["imageindex"].Value);
                                            childNode.Nodes.Add(grandChildNode);
                                        }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and the method still returns. nodeTree is null if the failure
                // came before the first menu element, otherwise it holds a partial tree.
                MessageBox.Show(ex.Message);
            }

            // A null return is not a TreeNode, so RunWorkerCompleted adds nothing and the menus
            // stay disabled.
            return nodeTree;
        }

        /// <summary>
        /// Handler for searchForm1's ClipboardTimer event; it arms the one-shot clipboard clear.
        /// </summary>
        private void searchForm1_ClipboardTimer()
        {
            StartClipBoardTimer();
        }
        /// <summary>
        /// Adds one node per group row and at once loads each group's applications and their
        /// credentials, so the whole credential tree is read during the build rather than on
        /// expand. It runs on the worker thread, which is why it can report progress.
        /// </summary>
        private void LoadGroupNodes(TreeNode parent)
        {
            DataSet ds = credentialsForm1.GetGroups();
            // Tables[0] must exist in the returned DataSet; an empty table adds no groups.
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                int increment = 0;
                int totalCount = ds.Tables[0].Rows.Count;
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    // The percentage is computed with integer arithmetic after the increment. For
                    // example, 4 groups report 25, 50, 75 and 100, and 3 groups report 33, 66 and
                    // 100.
                    bgWorker.ReportProgress((++increment * 100) / totalCount);
                    TreeNode childNode = new TreeNode();
                    // For example, ID 7 gives "Group_7". Later code matches the prefix and parses
                    // the number after it.
                    childNode.Name = "Group_" + item["ID"].ToString();
                    childNode.Text = item["GroupName"].ToString();
                    childNode.ToolTipText = "Click to get applications";
                    // Closed-folder image normally and open-folder image when selected, per the
                    // TreeViewNodes indexes.
                    childNode.ImageIndex = (int)TreeViewNodes.Group;
                    childNode.SelectedImageIndex = (int)TreeViewNodes.Application;
                    childNode.Collapse();
                    parent.Nodes.Add(childNode);
                    LoadApplicationsNode(childNode);
                }
            }
        }

        /// <summary>
        /// Receives the whole group node name, for example "Group_7", rather than a bare ID.
        /// Existing children are cleared first, so a repeat call replaces them instead of
        /// duplicating them.
        /// </summary>
        private void LoadApplicationsNode(TreeNode parent)
        {
            DataSet ds = credentialsForm1.GetApplicationsBasedOnGroupID(parent.Name);
            parent.Nodes.Clear();
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                TreeNode childNode = new TreeNode();
                // Values are trimmed, so stray spaces in the stored ID or name do not end up in
                // node names or labels.
                childNode.Name = "Application_" + item["ID"].ToString().Trim();
                childNode.Text = item["AppName"].ToString().Trim();
                childNode.ToolTipText = "Click to get credentials";
                childNode.ImageIndex = (int)TreeViewNodes.Group;
                childNode.SelectedImageIndex = (int)TreeViewNodes.Application;
                childNode.Collapse();
                parent.Nodes.Add(childNode);
                // Credentials are loaded straight away for each application, so the subtree is
                // complete when added.
                LoadCredentialsNode(childNode);
            }
        }

        /// <summary>
        /// Also called after a credential is added, to rebuild the selected application's children.
        /// Existing children are cleared first.
        /// </summary>
        private void LoadCredentialsNode(TreeNode parent)
        {
            DataSet ds = credentialsForm1.GetCredentialsBasedOnAppID(parent.Name);
            parent.Nodes.Clear();
            int increment = 0;
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                increment++;
                TreeNode childNode = new TreeNode();
                // Labels number rows in query order; for example, three rows give "Credentials -
                // 1" to "Credentials - 3". The record ID is only in the node Name.
                childNode.Text = "Credentials - " + increment;
                childNode.Name = "Credential_" + item["ID"].ToString().Trim();
                childNode.ToolTipText = "Click to view detail";
                childNode.ImageIndex = (int)TreeViewNodes.Credential;
                childNode.SelectedImageIndex = (int)TreeViewNodes.Credential;
                childNode.Collapse();
                parent.Nodes.Add(childNode);
            }
        }

        /// <summary>
        /// Tick handler of logOffTimer. It acts only while someone is logged in, and LogOffUser
        /// disables the timer, so one idle period produces one log-off.
        /// </summary>
        private void LockScreen(object sender, EventArgs e)
        {
            if (IsUserLoggedIn)
            {
                LogOffUser();
                // Written after LogOffUser so the expiry notice stays visible; PreFilterMessage
                // clears it on the next input.
                toolStripStatusLabel1.Text = "Your session is expired.";
                IsScreenLocked = true;
            }
        }

        /// <summary>
        /// Message filter for the whole application thread. It treats the listed message codes as
        /// user activity, restarts the idle countdown for them, and returns false so every message
        /// is still dispatched normally.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            bool isUserActivity = m.Msg == 0x100 || m.Msg == 0x101;
            isUserActivity = isUserActivity || m.Msg == 0xA0 || m.Msg == 0x200;
            isUserActivity = isUserActivity || m.Msg == 0x10;
            if (isUserActivity)
            {
                // The timer is only off after a log-off or lock, so the first input afterwards
                // clears the "session expired" text.
                if (!logOffTimer.Enabled)
                {
                    toolStripStatusLabel1.Text = string.Empty;
                }
                // Disabling and then starting restarts the countdown from the full interval. The
                // timer also starts running again while logged out, but LockScreen ignores ticks
                // then.
                logOffTimer.Enabled = false;
                logOffTimer.Start();
            }

            return false;
        }

        /// <summary>
        /// Runs on the first layout only: it brings the main window forward and closes the splash
        /// screen.
        /// </summary>
        private void MainScreen_Layout(object sender, LayoutEventArgs e)
        {
            if (!m_bLayoutCalled)
            {
                m_bLayoutCalled = true;
                this.Activate();
                Splash.CloseForm();
            }
        }

        private void searchCredentialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the search panel and hides every context menu entry, since "search" matches no
            // node prefix in SetMenuSetting.
            SetVisualization("search");
            SetMenuSetting("search");
        }

        /// <summary>
        /// File &gt; Log off asks for confirmation before ending the session.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to log off?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                LogOffUser();
        }

        /// <summary>
        /// Logs of the currently logged in user
        /// </summary>
        private void LogOffUser()
        {
            // Ends the session and drops the built tree, which the next login builds again for
            // that user's rights. The inactivity timer stopped here restarts on the next input
            // message.
            splitContainerMain.Visible = false;
            // Sent back so the login MDI child opened at the end is not covered.
            splitContainerMain.SendToBack();
            credentialsForm1.Visible = false;
            searchForm1.Visible = false;
            intellectTreeView.Visible = false;
            // Clearing the nodes and the flag makes the next login rebuild the tree for that
            // user's admin rights.
            intellectTreeView.Nodes.Clear();
            _isTreeViewLoaded = false;
            // Other MDI children are closed before LoadLoginScreen opens a fresh login form.
            ControlsHelper.CloseAllChildForms();
            EnableDisableMenues(false);
            logOffTimer.Enabled = false;
            IsUserLoggedIn = false;
            LoggedInUserID = -1;
            LoggedInUserType = string.Empty;
            logOffToolStripMenuItem.Enabled = IsUserLoggedIn;
            LoadLoginScreen();
        }

        /// <summary>
        /// Popup pattern also used by the toolbar and other menu items: the main controls are
        /// disabled, a non-modal top-most form opens, and its FormClosed event re-enables the
        /// controls through Popup_FormClosed.
        /// </summary>
        private void passwordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EnableDisableMenues(false);
            ChangePassword cP = new ChangePassword();
            cP.FormClosed +=
                    new System.Windows.Forms.FormClosedEventHandler(Popup_FormClosed);
            cP.TopMost = true;
            cP.TopLevel = true;
            cP.Show();
        }

        private void aboutIntellectGrabberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // About is modal, so the controls are re-enabled when ShowDialog returns instead of
            // through FormClosed.
            EnableDisableMenues(false);  
            About about = new About();
            about.ShowDialog();
            EnableDisableMenues(true);
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EnableDisableMenues(false);
            Preferences pre = new Preferences();
            pre.FormClosed +=
                    new System.Windows.Forms.FormClosedEventHandler(Popup_FormClosed);
            pre.TopMost = true;
            pre.TopLevel = true;
            pre.Show();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so the closing confirmation still applies.
            Application.Exit();
        }

        private void MainScreen_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the window, so it leaves the taskbar and the tray icon is the way
            // back; a balloon tells the user the program is still running.
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.Hide();
                myNotify.BalloonTipText = "Your application is still running...";
                myNotify.BalloonTipTitle = ConfigurationHelper.GetApplicationName;
                myNotify.ShowBalloonTip(1);
            }
        }

        private void Use_Notify()
        {
            myNotify.Text = ConfigurationHelper.GetApplicationName;
            toolStripStatusLabel1.Text = string.Empty;
        }

        /// <summary>
        /// Restores the hidden window from the tray: Show makes it visible, and Normal undoes the
        /// minimized state.
        /// </summary>
        private void myNotify_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tray icon is disposed before exiting.
            myNotify.Dispose();
            Application.Exit();
        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does the same as myNotify_DoubleClick.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void MainScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing the tray icon when the form closes takes the icon out of the notification
            // area.
            myNotify.Dispose();
        }


        private void MainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close; answering Yes, or having ShowClosingMessage false,
            // lets it close.
            if (_showClosingMessage)
                if (MessageBox.Show("Do you want to close this application?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    e.Cancel = true;
        }

        private void clipBoardTimer_Tick(object sender, EventArgs e)
        {
            // One-shot: the clipboard is cleared and the timer stops until StartClipBoardTimer
            // arms it again.
            Clipboard.Clear();
            clipBoardTimer.Enabled = false;
        }

        private VersionCheck CheckForUpdate()
        {
            VersionCheck returnObj = default(VersionCheck);
            Version newVersion = null;
            string url = string.Empty;
            XmlTextReader reader = null;

            try
            {
                string versionCheckUrl = ConfigurationHelper.GetVersionCheckURL;
                // Fixed progress points: 20 before the request and 40 once the document is open;
                // per-node steps follow.
                bgWorker.ReportProgress(20);

                WebRequest request = WebRequest.Create(versionCheckUrl);
                // Uses the system default proxy with the current Windows user's credentials.
                request.Proxy = WebRequest.DefaultWebProxy;
                request.Proxy.Credentials = CredentialCache.DefaultCredentials;

                reader = new XmlTextReader(request.GetResponse().GetResponseStream());
                // No resolver, so DTDs and external entities named in the response are not
                // fetched.
                reader.XmlResolver = null;
                reader.MoveToContent();

                bgWorker.ReportProgress(40);
                string currentNode = string.Empty;

                // If the root element has another name, nothing is read, newVersion stays null,
                // and the result reports no update.
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "IntellectGrabber")
                {
                    int counter = 40;
                    while (reader.Read())
                    {
                        // Progress starts at 40 and grows by 6 for each XML node read, up to 100.
                        // For example, the fifth node reports 70. Each read also sleeps 100 ms.
                        counter = Math.Min(counter + 6, 100);
                        bgWorker.ReportProgress(counter);
                        System.Threading.Thread.Sleep(100);
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Remembers the latest element name so the text node that follows is
                            // credited to it.
                            currentNode = reader.Name;
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.Text && reader.HasValue)
                            {
                                switch (currentNode)
                                {
                                    case "version":
                                        // Version's constructor throws on a string that is not a
                                        // dotted version number; the catch turns that into
                                        // ErrorMessage.
                                        newVersion = new Version(reader.Value);
                                        break;
                                    case "url":
                                        url = reader.Value;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reduced to its message; the version fields below are still
                // filled in.
                returnObj.ErrorMessage = ex.Message;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            // The running program's assembly version is what gets compared.
            Version versionToCompare = Assembly.GetExecutingAssembly().GetName().Version;

            returnObj.CurrentVersion = versionToCompare.ToString();
            returnObj.NewVersion = newVersion != null ? newVersion.ToString() : string.Empty;
            
            // Version.CompareTo(null) returns a positive value, so when no version was read this
            // branch is not taken. A negative result means the running version is older.
            if (versionToCompare.CompareTo(newVersion) < 0)
            {
                returnObj.IsLatestVersionAvailable = true;
                returnObj.URL = url;
            }
            else
            {
                returnObj.IsLatestVersionAvailable = false;
                returnObj.URL = string.Empty;
            }
            return returnObj;
        }

        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one worker job at a time; a click while the worker is busy does nothing.
            if (!bgWorker.IsBusy)
            {
                Cursor = Cursors.WaitCursor;
                toolStripProgressBar1.Visible = true;
                toolStripStatusLabel1.Text = "Checking for latest version";
                // The string argument makes bgWorker_DoWork run the update check; the
                // case-insensitive match there accepts this spelling.
                bgWorker.RunWorkerAsync("checkForUpdate");
            }
        }

        private void userDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EnableDisableMenues(false);
            CreateUser cU = new CreateUser();
            // CreateUser is reused here with a different title for viewing user details, opened
            // through the popup pattern.
            cU.Text = "User Details";
            cU.FormClosed +=
                    new System.Windows.Forms.FormClosedEventHandler(Popup_FormClosed);
            cU.TopMost = true;
            cU.TopLevel = true;
            cU.Show();
        }

        private void documentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The PDF path is built from the program folder plus the configured file name, and
            // Process.Start opens it with the default handler.
            Process.Start(Application.StartupPath + "\\" + ConfigurationHelper.GetAboutIntellectGrabberPDF);
        }

        private void encryptionDecryptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Admin status is checked again here, besides the menu being hidden for non-admins.
            if (Helper.Common.IsUserAdmin)
            {
                EnableDisableMenues(false);
                ShowEncryption enc = new ShowEncryption();
                enc.FormClosed +=
                        new System.Windows.Forms.FormClosedEventHandler(Popup_FormClosed);
                enc.TopMost = true;
                enc.TopLevel = true;
                enc.Show();
            }
        }

        /// <summary>
        /// Handler for the credentials panel's Cancel. It re-enables the tree, selects the node
        /// whose Name matches the form's NodeID, and reloads that record read-only, so unsaved
        /// edits are dropped.
        /// </summary>
        private void credentialsForm1_CancelClicked()
        {
            try
            {
                intellectTreeView.Enabled = true;

                // With searchAllChildren true, Find matches Name at every depth; the first match
                // is used.
                TreeNode[] nodes = intellectTreeView.Nodes.Find(credentialsForm1.NodeID, true);
                if (nodes != null
                    && nodes.Length > 0)
                {
                    intellectTreeView.Focus();
                    intellectTreeView.SelectedNode = nodes[0];
                    // The prefix picks both the panel layout and the loader for the record.
                    if (intellectTreeView.SelectedNode.Name.StartsWith("Group_"))
                    {
                        credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Group);
                        credentialsForm1.PopulateGroupData(intellectTreeView.SelectedNode.Name);
                    }
                    else if (intellectTreeView.SelectedNode.Name.StartsWith("Application_"))
                    {
                        credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Application);
                        credentialsForm1.PopulateApplicationData(intellectTreeView.SelectedNode.Name);
                    }
                    else if (intellectTreeView.SelectedNode.Name.StartsWith("Credential_"))
                    {
                        credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Credential);
                        credentialsForm1.PopulateCredentialData(intellectTreeView.SelectedNode.Name);
                    }
                }
                // Runs even when no node was found, so the panel always ends up read-only.
                credentialsForm1.DisablePageControls();
            }
            catch (Exception)
            {
                MessageBox.Show(this, "There is some issue while reteriving the data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                credentialsForm1.DisablePageControls();
            }
        }

        /// <summary>
        /// Updates the tree to match a saved record without rebuilding it. The record type is a
        /// name prefix, and an empty record ID means the record was added rather than edited.
        /// </summary>
        private void credentialsForm1_SubmitClicked(object sender, CredentialsEventArgs e)
        {

            if (e._isSuccessful)
            {

                // A new group goes under the selected node, which is the credentials node, the
                // only place SetMenuSetting offers Add Group. Its ID is taken from GetMaxGroupID.
                if (e._recordType == "Group_")
                {
                    string maxGroupID = credentialsForm1.GetMaxGroupID();
                    TreeNode groupNode = new TreeNode();
                    groupNode.Name = "Group_" + maxGroupID;
                    groupNode.ImageIndex = (int)TreeViewNodes.Group;
                    groupNode.SelectedImageIndex = (int)TreeViewNodes.Application;
                    groupNode.ToolTipText = "Click to get applications";
                    groupNode.Text = credentialsForm1.GroupName;
                    groupNode.Tag = credentialsForm1.GroupName;
                    // The new group node has no children; applications added later appear under
                    // it.
                    intellectTreeView.SelectedNode.Nodes.Add(groupNode);
                }
                else
                {
                    if (e._recordType == "Application_")
                    {
                        // An empty record ID means the form was in add mode; the new application
                        // goes under the selected group.
                        if (e._recordID.Length == 0)
                        {
                            //Add mode
                            string maxAppID = credentialsForm1.GetMaxApplicationID();
                            TreeNode applicationNode = new TreeNode();
                            applicationNode.Name = "Application_" + maxAppID;
                            applicationNode.ToolTipText = "Click to get credentials";
                            applicationNode.ImageIndex = (int)TreeViewNodes.Group;
                            applicationNode.SelectedImageIndex = (int)TreeViewNodes.Application;
                            applicationNode.Text = credentialsForm1.ApplicationName;
                            applicationNode.Tag = credentialsForm1.ApplicationName;
                            intellectTreeView.SelectedNode.Nodes.Add(applicationNode);
                        }
                        else
                        {
                            // If the group was changed in the form, the same TreeNode, with its
                            // children, is renamed, moved under the new group and reselected.
                            // Otherwise only its text and tag are updated.
                            if (intellectTreeView.SelectedNode.Parent.Name != "Group_" + credentialsForm1.GroupSelectedValue)
                            {
                                // The destination group is looked up by its node name across the
                                // whole tree. If it is not found, the node stays where it is.
                                TreeNode[] nodes = intellectTreeView.Nodes.Find("Group_" + credentialsForm1.GroupSelectedValue, true);
                                if (nodes != null && nodes.Length > 0)
                                {
                                    TreeNode tempNode = intellectTreeView.SelectedNode;
                                    tempNode.Text = credentialsForm1.ApplicationName;
                                    tempNode.Tag = credentialsForm1.ApplicationName;
                                    intellectTreeView.SelectedNode.Remove();
                                    nodes[0].Nodes.Add(tempNode);
                                    nodes[0].Expand();
                                    intellectTreeView.Focus();
                                    intellectTreeView.SelectedNode = tempNode;
                                }
                            }
                            else
                            {
                                // Same group: only the label and tag change.
                                intellectTreeView.SelectedNode.Text = credentialsForm1.ApplicationName;
                                intellectTreeView.SelectedNode.Tag = credentialsForm1.ApplicationName;
                            }
                        }
                    }
                    else
                    {
                        if (e._recordType == "Credential_")
                        {
                            // For an added credential, the selected application's children are
                            // rebuilt from the database, which also renumbers their labels.
                            if (e._recordID.Length == 0)
                            {
                                //Add mode
                                LoadCredentialsNode(intellectTreeView.SelectedNode);
                            }
                            else
                            {
                                // An edited credential whose application changed is moved, with
                                // its label unchanged, under the node of the new application.
                                if (intellectTreeView.SelectedNode.Parent.Name != "Application_" + credentialsForm1.ApplicationSelectedValue)
                                {
                                    TreeNode[] nodes = intellectTreeView.Nodes.Find("Application_" + credentialsForm1.ApplicationSelectedValue, true);
                                    if (nodes != null && nodes.Length > 0)
                                    {
                                        TreeNode tempNode = intellectTreeView.SelectedNode;
                                        intellectTreeView.SelectedNode.Remove();
                                        nodes[0].Nodes.Add(tempNode);
                                        nodes[0].Expand();
                                        intellectTreeView.Focus();
                                        intellectTreeView.SelectedNode = tempNode;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // After any submit, successful or not, the panel goes back to read-only and the tree,
            // disabled by newNodeToolStripMenuItem_Click, is enabled again.
            credentialsForm1.DisablePageControls();
            intellectTreeView.Enabled = true;
        }

        private void splitContainerMain_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Keeps the docked tree as wide as the left panel after the user drags the splitter.
            intellectTreeView.Width = splitContainerMain.Panel1.Width;
        }

        private void intellectTreeView_Click(object sender, EventArgs e)
        {
            // Selects whichever node is under the mouse pointer, converting screen coordinates to
            // tree coordinates; a click on empty space clears the selection.
            intellectTreeView.SelectedNode = intellectTreeView.GetNodeAt(intellectTreeView.PointToClient(Control.MousePosition));
        }

        /// <summary>
        /// Every selection first updates the right panel and the context menu. Nodes with a parent
        /// are then handled by name: record prefixes load the record read-only, and the settings,
        /// help, admin, logout and exit entries run their commands.
        /// </summary>
        private void intellectTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                string currentNodeName = intellectTreeView.SelectedNode.Name;

                SetVisualization(currentNodeName);
                SetMenuSetting(currentNodeName);

                // The root menu node has no parent and only gets the panel and menu updates above.
                if (intellectTreeView.SelectedNode.Parent != null)
                {
                    if (currentNodeName.StartsWith("Group_"))
                    {
                        // Changes the parent's icon to mark the branch in use; BeforeCollapse and
                        // BeforeExpand reset group and application icons later.
                        intellectTreeView.SelectedNode.Parent.ImageIndex = (int)TreeViewNodes.CredentialsRoot;
                        credentialsForm1.PopulateGroupData(intellectTreeView.SelectedNode.Name);
                        credentialsForm1.DisablePageControls();
                        CollapseNodes();
                    }
                    else if (currentNodeName.StartsWith("Application_"))
                    {
                        intellectTreeView.SelectedNode.Parent.ImageIndex = (int)TreeViewNodes.Application;
                        credentialsForm1.PopulateApplicationData(intellectTreeView.SelectedNode.Name);
                        credentialsForm1.DisablePageControls();
                        CollapseNodes();
                    }
                    else if (currentNodeName.StartsWith("Credential_"))
                    {
                        intellectTreeView.SelectedNode.Parent.ImageIndex = (int)TreeViewNodes.Application;
                        credentialsForm1.PopulateCredentialData(intellectTreeView.SelectedNode.Name);
                        credentialsForm1.DisablePageControls();
                        CollapseNodes();
                    }
                    else if (String.Compare(currentNodeName, "help_checkForUpdate", true) == 0)
                    {
                        // Same busy check and worker argument as the Help menu item.
                        if (!bgWorker.IsBusy)
                        {
                            Cursor = Cursors.WaitCursor;
                            toolStripProgressBar1.Visible = true;
                            toolStripStatusLabel1.Text = "Checking for latest version";
                            bgWorker.RunWorkerAsync("checkForUpdate");
                        }
                    }
                    else if (String.Compare(currentNodeName, "help_aboutSoftware", true) == 0)
                    {
                        About about = new About();
                        about.ShowDialog();
                    }
                    else if (String.Compare(currentNodeName, "help_helpContent", true) == 0)
                    {
                        // Here the help PDF name is fixed, under the program folder, rather than
                        // read from configuration.
                        Process.Start(Application.StartupPath + "\\AboutIntellectGrabber.pdf");
                    }
                    else if (String.Compare(currentNodeName, "setting_userDetails", true) == 0)
                    {
                        // From the tree these forms open modally, without the disable and
                        // re-enable popup pattern the menus use.
                        CreateUser cU = new CreateUser();
                        cU.Text = "User Details";
                        cU.ShowDialog();
                    }
                    else if (String.Compare(currentNodeName, "setting_changePassword", true) == 0)
                    {
                        ChangePassword cP = new ChangePassword();
                        cP.ShowDialog();
                    }
                    else if (String.Compare(currentNodeName, "setting_preferences", true) == 0)
                    {
                        Preferences p = new Preferences();
                        p.ShowDialog();
                    }
                    else if (String.Compare(currentNodeName, "admin_encDec", true) == 0)
                    {
                        // The encryption screen still needs admin rights even though the tree only
                        // shows secured entries to admins.
                        if (Helper.Common.IsUserAdmin)
                        {
                            ShowEncryption e1 = new ShowEncryption();
                            e1.ShowDialog();
                        }
                    }
                    else if (String.Compare(currentNodeName, "logout", true) == 0)
                    {
                        if (MessageBox.Show("Do you want to log off?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            LogOffUser();
                    }
                    else if (String.Compare(currentNodeName, "exit", true) == 0)
                    {
                        Application.Exit();
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while loading or dispatching shows one generic error box.
                MessageBox.Show(this, "There is some issue while reteriving the data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collapses every expanded group except the one on the selected node's path. Nodes[0] must
        /// have a child named "credentials", or the Nodes["credentials"] lookup is null and the
        /// loop throws; the try in the AfterSelect handler catches that. For example, selecting a
        /// credential keeps its grandparent group open, and selecting a group keeps only that group
        /// open.
        /// </summary>
        private void CollapseNodes()
        {
            foreach (TreeNode tn in intellectTreeView.Nodes[0].Nodes["credentials"].Nodes)
            {
                // When a group is selected its grandparent is the root, so only the name check on
                // the group itself keeps it open.
                if (intellectTreeView.SelectedNode.Parent.Parent != null && intellectTreeView.SelectedNode.Parent.Parent.Name != tn.Name
                           && intellectTreeView.SelectedNode.Parent.Name != tn.Name
                           && intellectTreeView.SelectedNode.Name != tn.Name
                           && !tn.IsSelected && tn.IsExpanded)
                {
                    tn.Collapse();
                }
            }
        }

        /// <summary>
        /// Shows the credentials panel, the search panel or neither, depending on the node name.
        /// newNodeToolStripMenuItem_Click also passes bare prefixes such as "Group_", which the
        /// StartsWith checks accept.
        /// </summary>
        private void SetVisualization(string currentNodeName)
        {
            // Both panels are placed at the top-left of the right pane before one is sized to fill
            // it.
            credentialsForm1.Location = new Point(0, 0);
            searchForm1.Location = new Point(0, 0);
            // The appearance is reset to None on every call; only the record branches set a type.
            credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.None);
            // This check stands apart from the else-if chain below, and "controlPanel" matches
            // none of that chain's conditions.
            if (String.Compare(currentNodeName, "controlPanel", true) == 0)
            {
                credentialsForm1.Visible = false;
                searchForm1.Visible = false;
            }
            if (String.Compare(currentNodeName, "credentials", true) == 0)
            {
                credentialsForm1.Visible = false;
                searchForm1.Visible = false;
            }
            else if (currentNodeName.StartsWith("Group_"))
            {
                searchForm1.Visible = false;
                credentialsForm1.Visible = true;
                // The panel is sized to the current right pane, which changes when the splitter
                // moves.
                credentialsForm1.Size = new System.Drawing.Size(splitContainerMain.Panel2.Width, splitContainerMain.Panel2.Height);
                credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Group);
            }
            else if (currentNodeName.StartsWith("Application_"))
            {
                searchForm1.Visible = false;
                credentialsForm1.Visible = true;
                credentialsForm1.Size = new System.Drawing.Size(splitContainerMain.Panel2.Width, splitContainerMain.Panel2.Height);
                credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Application);
            }
            else if (currentNodeName.StartsWith("Credential_"))
            {
                searchForm1.Visible = false;
                credentialsForm1.Visible = true;
                credentialsForm1.Size = new System.Drawing.Size(splitContainerMain.Panel2.Width, splitContainerMain.Panel2.Height);
                credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Credential);
            }
            else if (String.Compare(currentNodeName, "search", true) == 0)
            {
                // The search form is reloaded each time it is shown.
                searchForm1.ReloadForm();
                credentialsForm1.Visible = false;
                searchForm1.Visible = true;
                searchForm1.Size = new System.Drawing.Size(splitContainerMain.Panel2.Width, splitContainerMain.Panel2.Height);
            }
            else if (String.Compare(currentNodeName, "setting", true) == 0)
            {
                credentialsForm1.Visible = false;
                searchForm1.Visible = false;
            }
            else if (String.Compare(currentNodeName, "admin", true) == 0)
            {
                credentialsForm1.Visible = false;
                searchForm1.Visible = false;
            }
            else if (String.Compare(currentNodeName, "help", true) == 0)
            {
                credentialsForm1.Visible = false;
                searchForm1.Visible = false;
            }
            else if (currentNodeName.StartsWith("help_"))
            {
                credentialsForm1.Visible = false;
                searchForm1.Visible = false;

            }
        }

        /// <summary>
        /// Cancels label edits on the root menu node and on credential nodes at depth 4, the same
        /// conditions the Rename command checks.
        /// </summary>
        private void intellectTreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (intellectTreeView.SelectedNode.Parent == null || intellectTreeView.SelectedNode.Level==(int)TreeViewNodes.Credential)
                e.CancelEdit = true;
        }

        /// <summary>
        /// Sets the tree context menu by item index, following the designer's order: 0 New, 1 Edit,
        /// 2 Remove, 3 Rename, 4 Copy login, 5 Copy password. Reordering those items in the
        /// designer changes which command each index refers to. The texts and images of items 0 to
        /// 3 are rewritten for each node type, while their click handlers and shortcut keys stay
        /// the same.
        /// </summary>
        private void SetMenuSetting(string currentNodeName)
        {
            // On the credentials node the only entry is Add Group.
            if (String.Compare(currentNodeName, "credentials", true) == 0)
            {
                contextMenuStrip1.Items[0].Visible = true;
                contextMenuStrip1.Items[0].Enabled = true;
                contextMenuStrip1.Items[0].Text = "Add Group";
                contextMenuStrip1.Items[0].Image = IntellectGrabber.Properties.Resources.AddCategory;

                contextMenuStrip1.Items[1].Visible = false;
                contextMenuStrip1.Items[1].Enabled = false;

                contextMenuStrip1.Items[2].Visible = false;
                contextMenuStrip1.Items[2].Enabled = false;

                contextMenuStrip1.Items[3].Visible = false;
                contextMenuStrip1.Items[3].Enabled = false;

                contextMenuStrip1.Items[4].Visible = false;
                contextMenuStrip1.Items[4].Enabled = false;

                contextMenuStrip1.Items[5].Visible = false;
                contextMenuStrip1.Items[5].Enabled = false;
            }
            else if (currentNodeName.StartsWith("Group_"))
            {
                contextMenuStrip1.Items[0].Visible = true;
                contextMenuStrip1.Items[0].Enabled = true;
                contextMenuStrip1.Items[0].Text = "Add Application";
                contextMenuStrip1.Items[0].Image = IntellectGrabber.Properties.Resources.AddApplication;

                contextMenuStrip1.Items[1].Visible = false;
                contextMenuStrip1.Items[1].Enabled = false;

                contextMenuStrip1.Items[2].Visible = true;
                contextMenuStrip1.Items[2].Enabled = true;
                contextMenuStrip1.Items[2].Text = "Remove Group";
                contextMenuStrip1.Items[2].Image = IntellectGrabber.Properties.Resources.RemoveCategory;

                contextMenuStrip1.Items[3].Visible = true;
                contextMenuStrip1.Items[3].Enabled = true;
                contextMenuStrip1.Items[3].Text = "Rename Group";
                contextMenuStrip1.Items[3].Image = IntellectGrabber.Properties.Resources.rename_edit;

                contextMenuStrip1.Items[4].Visible = false;
                contextMenuStrip1.Items[4].Enabled = false;

                contextMenuStrip1.Items[5].Visible = false;
                contextMenuStrip1.Items[5].Enabled = false;
            }
            else if (currentNodeName.StartsWith("Application_"))
            {
                contextMenuStrip1.Items[0].Text = "Add Credential";
                contextMenuStrip1.Items[0].Image = IntellectGrabber.Properties.Resources.AddCredentials;
                contextMenuStrip1.Items[0].Enabled = true;
                contextMenuStrip1.Items[0].Visible = true;

                contextMenuStrip1.Items[1].Text = "Edit Application";
                contextMenuStrip1.Items[1].Image = IntellectGrabber.Properties.Resources.EditApplication;
                contextMenuStrip1.Items[1].Enabled = true;
                contextMenuStrip1.Items[1].Visible = true;

                contextMenuStrip1.Items[2].Text = "Remove Application";
                contextMenuStrip1.Items[2].Image = IntellectGrabber.Properties.Resources.RemoveApplication;
                contextMenuStrip1.Items[2].Enabled = true;
                contextMenuStrip1.Items[2].Visible = true;

                contextMenuStrip1.Items[3].Text = "Rename Application";
                contextMenuStrip1.Items[3].Image = IntellectGrabber.Properties.Resources.rename_edit;
                contextMenuStrip1.Items[3].Visible = true;
                contextMenuStrip1.Items[3].Enabled = true;

                contextMenuStrip1.Items[4].Visible = false;
                contextMenuStrip1.Items[4].Enabled = false;

                contextMenuStrip1.Items[5].Visible = false;
                contextMenuStrip1.Items[5].Enabled = false;
            }
            else if (currentNodeName.StartsWith("Credential_"))
            {
                contextMenuStrip1.Items[0].Visible = false;
                contextMenuStrip1.Items[0].Enabled = false;

                contextMenuStrip1.Items[1].Text = "Edit Credential";
                contextMenuStrip1.Items[1].Image = IntellectGrabber.Properties.Resources.EditCredentials;
                contextMenuStrip1.Items[1].Visible = true;
                contextMenuStrip1.Items[1].Enabled = true;

                contextMenuStrip1.Items[2].Visible = true;
                contextMenuStrip1.Items[2].Enabled = true;
                contextMenuStrip1.Items[2].Text = "Remove Credential";
                contextMenuStrip1.Items[2].Image = IntellectGrabber.Properties.Resources.DeleteCredentials;

                contextMenuStrip1.Items[3].Visible = false;
                contextMenuStrip1.Items[3].Enabled = false;

                contextMenuStrip1.Items[4].Visible = true;
                contextMenuStrip1.Items[4].Enabled = true;

                contextMenuStrip1.Items[5].Visible = true;
                contextMenuStrip1.Items[5].Enabled = true;
            }
            else
            {
                contextMenuStrip1.Items[0].Visible = false;
                contextMenuStrip1.Items[0].Enabled = false;

                contextMenuStrip1.Items[1].Visible = false;
                contextMenuStrip1.Items[1].Enabled = false;

                contextMenuStrip1.Items[2].Visible = false;
                contextMenuStrip1.Items[2].Enabled = false;

                contextMenuStrip1.Items[3].Visible = false;
                contextMenuStrip1.Items[3].Enabled = false;

                contextMenuStrip1.Items[4].Visible = false;
                contextMenuStrip1.Items[4].Enabled = false;

                contextMenuStrip1.Items[5].Visible = false;
                contextMenuStrip1.Items[5].Enabled = false;
            }
        }

        /// <summary>
        /// On collapse, group and application nodes get back the closed-folder image (open folder
        /// when selected), which undoes the ImageIndex changes AfterSelect makes to parents.
        /// </summary>
        private void intellectTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Name.StartsWith("Group_"))
            {
                e.Node.ImageIndex = (int)TreeViewNodes.Group;
                e.Node.SelectedImageIndex = (int)TreeViewNodes.Application;
            }
            else
                if (e.Node.Name.StartsWith("Application_"))
                {
                    e.Node.ImageIndex = (int)TreeViewNodes.Group;
                    e.Node.SelectedImageIndex = (int)TreeViewNodes.Application;
                }
        }

        /// <summary>
        /// On expand, the same images are set as on collapse, so a node's icon does not show
        /// whether it is expanded.
        /// </summary>
        private void intellectTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Name.StartsWith("Group_"))
            {
                e.Node.ImageIndex = (int)TreeViewNodes.Group;
                e.Node.SelectedImageIndex = (int)TreeViewNodes.Application;
            }
            else
                if (e.Node.Name.StartsWith("Application_"))
                {
                    e.Node.ImageIndex = (int)TreeViewNodes.Group;
                    e.Node.SelectedImageIndex = (int)TreeViewNodes.Application;
                }
        }

        /// <summary>
        /// Saves a finished rename through the credentials form and keeps the tree in step with the
        /// store.
        /// </summary>
        private void intellectTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                // e.Label is null when the user pressed Escape or left the text unchanged; nothing
                // is saved then.
                if (e.Label != null)
                {
                    int parentID = 0;
                    if (e.Node.Parent.Name.StartsWith("Group_"))
                    {
                        // For example, parent "Group_12" gives 12. A parent with neither prefix,
                        // such as the credentials node over a group, leaves parentID at 0.
                        parentID = int.Parse(e.Node.Parent.Name.Substring("Group_".Length));
                    }
                    else
                        if (e.Node.Parent.Name.StartsWith("Application_"))
                        {
                            parentID = int.Parse(e.Node.Parent.Name.Substring("Application_".Length));
                        }

                    // If the update reports failure, the edit is cancelled and the old label
                    // stays.
                    if (!credentialsForm1.UpdateLabelEdit(intellectTreeView.SelectedNode.Name, e.Label, e.Node.Name, parentID))
                    {
                        e.CancelEdit = true;
                    }
                    // Label editing is switched off again, so only the Rename command can start
                    // the next edit.
                    intellectTreeView.LabelEdit = false;
                }
            }
        }

        /// <summary>
        /// A right-click selects the node under the pointer before the context menu opens, so the
        /// menu acts on that node. On empty space the selection becomes null and the menu keeps its
        /// previous setup.
        /// </summary>
        private void intellectTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                intellectTreeView.SelectedNode = intellectTreeView.GetNodeAt(e.X, e.Y);
                if (intellectTreeView.SelectedNode != null)
                {
                    SetMenuSetting(intellectTreeView.SelectedNode.Name);
                }

            }
        }

        private void editNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit only unlocks the credentials panel; the record it shows comes from the earlier
            // selection.
            credentialsForm1.EnablePageControls();
        }

        private void renameNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same guard as the BeforeLabelEdit handler; the designer binds this item to F2.
            if (intellectTreeView.SelectedNode.Parent != null && intellectTreeView.SelectedNode.Level != (int)TreeViewNodes.Credential)
            {
                intellectTreeView.LabelEdit = true;
                intellectTreeView.SelectedNode.BeginEdit();
            }
        }

        private void removeNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only leaf nodes can be removed; a group with applications, or an application with
            // credentials, must be emptied first.
            if (intellectTreeView.SelectedNode.Nodes.Count == 0)
            {
                // The store is changed first, and the tree node is removed only if RemoveRecord
                // reports success.
                if (MessageBox.Show(this, "Are you sure you want to delete this record?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    if (credentialsForm1.RemoveRecord(intellectTreeView.SelectedNode.Name))
                    {
                        intellectTreeView.SelectedNode.Remove();
                        // Looks at whichever node is selected after the removal and collapses it
                        // if it has no children left.
                        if (intellectTreeView.SelectedNode.Nodes.Count==0)
                            intellectTreeView.SelectedNode.Collapse();
                    }
            }
            else
            {
                MessageBox.Show(this, "You can't delete this record as it also has child records.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void copyLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            credentialsForm1.CopyLoginName();
        }

        private void copyPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            credentialsForm1.CopyPassword();
        }

        /// <summary>
        /// Prepares the credentials panel for a new child of the selected node. The tree stays
        /// disabled until the panel's Submit or Cancel handler enables it again, so the target node
        /// cannot change meanwhile.
        /// </summary>
        private void newNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            credentialsForm1.EnablePageControls();

            intellectTreeView.Enabled = false;
            string currentNodeName = intellectTreeView.SelectedNode.Name;
            if (String.Compare(currentNodeName, "credentials", true) == 0)
            {
                // Bare prefixes select the layout for the kind of record being created: a group
                // under the credentials node, an application under a group, a credential under an
                // application.
                SetVisualization("Group_");
                credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Group);
                credentialsForm1.SetAllPageControlsEmpty();
            }
            else if (currentNodeName.StartsWith("Group_"))
            {
                SetVisualization("Application_");
                credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Application);
                credentialsForm1.SetAllPageControlsEmpty();
                // Preselects the parent group in the form by the selected node's display text.
                credentialsForm1.ApplicationGroupID = credentialsForm1.GetGroupDropdownIndexBasedonText(intellectTreeView.SelectedNode.Text);
            }
            else if (currentNodeName.StartsWith("Application_"))
            {
                SetVisualization("Credential_");
                credentialsForm1.SetControlAppearance(IntellectGrabber.CustomControls.CredentialsForm.CredentialType.Credential);
                credentialsForm1.SetAllPageControlsEmpty();
                // Preselects the parent application by the selected node's Name, for example
                // "Application_5".
                credentialsForm1.CredentialApplicationID = credentialsForm1.GetApplicationDropdownIndexBasedonID(intellectTreeView.SelectedNode.Name);
            }
            else if (currentNodeName.StartsWith("Credential_"))
            {
                // With a credential selected, the form is only blanked; SetVisualization has
                // already set the Credential appearance.
                SetVisualization("Credential_");
                credentialsForm1.SetAllPageControlsEmpty();
            }

        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // The toolbar search does the same as File > Search.
            SetVisualization("search");
            SetMenuSetting("search");
        }

        private void tsbHelpContent_Click(object sender, EventArgs e)
        {
            // Passes the configured PDF name to Process.Start as is, without the program-folder
            // prefix the Help menu item adds.
            Process.Start(ConfigurationHelper.GetAboutIntellectGrabberPDF);
        }

        private void tsbUpdates_Click(object sender, EventArgs e)
        {
            // Unlike the menu item, no wait cursor is set; RunWorkerCompleted resets the cursor
            // either way.
            if (!bgWorker.IsBusy)
            {
                toolStripProgressBar1.Visible = true;
                toolStripStatusLabel1.Text = "Checking for latest version...";
                bgWorker.RunWorkerAsync("checkForUpdate");
            }
        }

        private void tsbAboutUs_Click(object sender, EventArgs e)
        {
            // Same modal About sequence as the Help menu item.
            EnableDisableMenues(false);
            About about = new About();
            about.ShowDialog();
            EnableDisableMenues(true);
        }

        private void tsbEncrypt_Click(object sender, EventArgs e)
        {
            // Toolbar twin of the Admin menu item, with the same admin check.
            if (Helper.Common.IsUserAdmin)
            {
                EnableDisableMenues(false);
                ShowEncryption enc = new ShowEncryption();
                enc.FormClosed +=
                        new System.Windows.Forms.FormClosedEventHandler(Popup_FormClosed);
                enc.TopMost = true;
                enc.TopLevel = true;
                enc.Show();
            }
        }

        /// <summary>
        /// Shared FormClosed handler for every non-modal popup opened from the menus and toolbar;
        /// it undoes their EnableDisableMenues(false).
        /// </summary>
        private void Popup_FormClosed(object sender, System.EventArgs e)
        {
            EnableDisableMenues(true);
        }

        private void tsbPreferences_Click(object sender, EventArgs e)
        {
            // Toolbar twin of Settings > Preferences, using the same popup pattern.
            EnableDisableMenues(false);
            Preferences pre = new Preferences();
            pre.FormClosed +=
                    new System.Windows.Forms.FormClosedEventHandler(Popup_FormClosed);
            pre.TopMost = true;
            pre.TopLevel = true;
            pre.Show();
        }

        private void tsbChangePassword_Click(object sender, EventArgs e)
        {
            // Toolbar twin of Settings > Change Password.
            EnableDisableMenues(false);
            ChangePassword cP = new ChangePassword();
            cP.FormClosed +=
                    new System.Windows.Forms.FormClosedEventHandler(Popup_FormClosed);
            cP.TopMost = true;
            cP.TopLevel = true;
            cP.Show();
        }

        private void tsbUserDetails_Click(object sender, EventArgs e)
        {
            // Toolbar twin of File > User Detail.
            EnableDisableMenues(false);
            CreateUser cU = new CreateUser();
            cU.Text = "User Details";
            cU.FormClosed +=
                    new System.Windows.Forms.FormClosedEventHandler(Popup_FormClosed);
            cU.TopMost = true;
            cU.TopLevel = true;
            cU.Show();
        }

        private void tsbLogOff_Click(object sender, EventArgs e)
        {
            // Same confirmation and log-off as the File menu item.
            if (MessageBox.Show("Do you want to log off?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                LogOffUser();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. The "checkForUpdate" argument is matched without
            // regard to case; a null or any other argument builds the tree. The result object
            // decides the branch taken in bgWorker_RunWorkerCompleted.
            if (e.Argument != null && String.Compare(e.Argument.ToString(), "CheckForUpdate", true) == 0)
                e.Result = CheckForUpdate();
            else
                e.Result = PopulateTreeView();
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread for each ReportProgress call from the worker; the values
            // stay within the bar's 0 to 100 range.
            toolStripProgressBar1.Value = e.ProgressPercentage;
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after either job. Cursor, progress bar and status label are
            // reset first for both.
            Cursor = Cursors.Default;
            toolStripProgressBar1.Visible = false;
            toolStripStatusLabel1.Text = string.Empty;

            // The root menu node is expanded, and setting _isTreeViewLoaded makes later logins
            // skip the rebuild until a log-off resets it.
            if (e.Result is TreeNode)
            {
                // The detached tree built on the worker thread is attached to the control here, on
                // the UI thread.
                intellectTreeView.Nodes.Add((TreeNode)e.Result);
                intellectTreeView.Nodes[0].Expand();
                _isTreeViewLoaded = true;
                 EnableDisableMenues(true);
                tsbEncrypt.Visible = Helper.Common.IsUserAdmin;
                intellectTreeView.Visible = true;

            }
            else if (e.Result is VersionCheck)
            {
                VersionCheck vC = (VersionCheck)e.Result;
                // A failed check shows only its error message, and no version comparison result is
                // shown.
                if (!string.IsNullOrEmpty(vC.ErrorMessage))
                {
                    MessageBox.Show(vC.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Uri downloadUri;
                    // The download link is offered only for an absolute http or https URL. If no
                    // newer version is found, or the URL fails this check, the up-to-date message
                    // is shown.
                    if (vC.IsLatestVersionAvailable && !string.IsNullOrEmpty(vC.URL)
                        && Uri.TryCreate(vC.URL, UriKind.Absolute, out downloadUri)
                        && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                    {
                        if (DialogResult.Yes == MessageBox.Show(this, "Download the new version?", "New version detected.", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            // Opens the checked absolute URL with the system's default handler.
                            Process.Start(downloadUri.AbsoluteUri);
                        }
                    }
                    else
                    {
                        MessageBox.Show("You are already using updated version of the application.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // A login while the check ran could not start the tree build, so it starts now.
                if (IsUserLoggedIn && !_isTreeViewLoaded)
                    login_LoginAccepted();
            }
        }

        private void exitToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Exit from the tray menu; the closing confirmation still applies through FormClosing.
            Application.Exit();
        }

        private void logOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tray Log off item does nothing while no one is logged in, even if it is clicked.
            if (IsUserLoggedIn)
                if (MessageBox.Show("Do you want to log off?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    LogOffUser();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // The tray help entry opens the configured PDF the same way as the toolbar button.
            Process.Start(ConfigurationHelper.GetAboutIntellectGrabberPDF);
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // File > Search shows the search panel without changing the tree selection.
            SetVisualization("search");
            SetMenuSetting("search");
        }

        #endregion
    }

}
