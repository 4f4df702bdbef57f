namespace IntellectGrabber
{
    partial class MainScreen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptionDecryptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutIntellectGrabberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myNotify = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.logOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.logOffTimer = new System.Windows.Forms.Timer(this.components);
            this.CredentialTree = new System.Windows.Forms.TreeView();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.intellectTreeView = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyLoginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImageList = new System.Windows.Forms.ImageList(this.components);
            this.credentialsForm1 = new IntellectGrabber.CustomControls.CredentialsForm();
            this.searchForm1 = new IntellectGrabber.CustomControls.SearchForm();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUserDetails = new System.Windows.Forms.ToolStripButton();
            this.tsbChangePassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPreferences = new System.Windows.Forms.ToolStripButton();
            this.tsbEncrypt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHelpContent = new System.Windows.Forms.ToolStripButton();
            this.tsbUpdates = new System.Windows.Forms.ToolStripButton();
            this.tsbAboutUs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLogOff = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.StatusStrip();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.userDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.notifyContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.tsslStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.DarkKhaki;
            this.menuStrip1.BackgroundImage = global::IntellectGrabber.Properties.Resources.Menubar_bg;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.adminToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(944, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userDetailToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // userDetailToolStripMenuItem
            // 
            this.userDetailToolStripMenuItem.BackColor = System.Drawing.Color.Khaki;
            this.userDetailToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.user32;
            this.userDetailToolStripMenuItem.Name = "userDetailToolStripMenuItem";
            this.userDetailToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.userDetailToolStripMenuItem.Text = "User Detail";
            this.userDetailToolStripMenuItem.Click += new System.EventHandler(this.userDetailToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = System.Drawing.Color.Khaki;
            this.toolStripMenuItem2.Image = global::IntellectGrabber.Properties.Resources.Search24;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem2.Text = "Search";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.BackColor = System.Drawing.Color.Khaki;
            this.exitToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.logout24;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Log off";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.BackColor = System.Drawing.Color.Khaki;
            this.exitToolStripMenuItem1.Image = global::IntellectGrabber.Properties.Resources.exit32;
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.passwordToolStripMenuItem,
            this.preferencesToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // passwordToolStripMenuItem
            // 
            this.passwordToolStripMenuItem.BackColor = System.Drawing.Color.Khaki;
            this.passwordToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.changePassword32;
            this.passwordToolStripMenuItem.Name = "passwordToolStripMenuItem";
            this.passwordToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.passwordToolStripMenuItem.Text = "Change Password";
            this.passwordToolStripMenuItem.Click += new System.EventHandler(this.passwordToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.BackColor = System.Drawing.Color.Khaki;
            this.preferencesToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.preferences24;
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // adminToolStripMenuItem
            // 
            this.adminToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.encryptionDecryptionToolStripMenuItem});
            this.adminToolStripMenuItem.Name = "adminToolStripMenuItem";
            this.adminToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.adminToolStripMenuItem.Text = "Admin";
            // 
            // encryptionDecryptionToolStripMenuItem
            // 
            this.encryptionDecryptionToolStripMenuItem.BackColor = System.Drawing.Color.Khaki;
            this.encryptionDecryptionToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.encryption24;
            this.encryptionDecryptionToolStripMenuItem.Name = "encryptionDecryptionToolStripMenuItem";
            this.encryptionDecryptionToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.encryptionDecryptionToolStripMenuItem.Text = "Encryption / Decryption";
            this.encryptionDecryptionToolStripMenuItem.Click += new System.EventHandler(this.encryptionDecryptionToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdateToolStripMenuItem,
            this.documentationToolStripMenuItem,
            this.aboutIntellectGrabberToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.BackColor = System.Drawing.Color.Khaki;
            this.checkForUpdateToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.CheckForUpdate24;
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.BackColor = System.Drawing.Color.Khaki;
            this.documentationToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.HelpContents24;
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.documentationToolStripMenuItem.Text = "Help content";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.documentationToolStripMenuItem_Click);
            // 
            // aboutIntellectGrabberToolStripMenuItem
            // 
            this.aboutIntellectGrabberToolStripMenuItem.BackColor = System.Drawing.Color.Khaki;
            this.aboutIntellectGrabberToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.About24;
            this.aboutIntellectGrabberToolStripMenuItem.Name = "aboutIntellectGrabberToolStripMenuItem";
            this.aboutIntellectGrabberToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.aboutIntellectGrabberToolStripMenuItem.Text = "About Intellect Grabber";
            this.aboutIntellectGrabberToolStripMenuItem.Click += new System.EventHandler(this.aboutIntellectGrabberToolStripMenuItem_Click);
            // 
            // myNotify
            // 
            this.myNotify.ContextMenuStrip = this.notifyContextMenuStrip;
            this.myNotify.Icon = ((System.Drawing.Icon)(resources.GetObject("myNotify.Icon")));
            this.myNotify.Text = "notifyIcon";
            this.myNotify.Visible = true;
            this.myNotify.DoubleClick += new System.EventHandler(this.myNotify_DoubleClick);
            // 
            // notifyContextMenuStrip
            // 
            this.notifyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripSeparator3,
            this.logOffToolStripMenuItem,
            this.exitToolStripMenuItem2});
            this.notifyContextMenuStrip.Name = "notifyContextMenuStrip";
            this.notifyContextMenuStrip.Size = new System.Drawing.Size(153, 98);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::IntellectGrabber.Properties.Resources.HelpContents24;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem3.Text = "Help content";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // logOffToolStripMenuItem
            // 
            this.logOffToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.logout24;
            this.logOffToolStripMenuItem.Name = "logOffToolStripMenuItem";
            this.logOffToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.logOffToolStripMenuItem.Text = "Log off";
            this.logOffToolStripMenuItem.Click += new System.EventHandler(this.logOffToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem2
            // 
            this.exitToolStripMenuItem2.Image = global::IntellectGrabber.Properties.Resources.exit32;
            this.exitToolStripMenuItem2.Name = "exitToolStripMenuItem2";
            this.exitToolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem2.Text = "Exit";
            this.exitToolStripMenuItem2.Click += new System.EventHandler(this.exitToolStripMenuItem2_Click);
            // 
            // CredentialTree
            // 
            this.CredentialTree.BackColor = System.Drawing.Color.LightYellow;
            this.CredentialTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CredentialTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.CredentialTree.LabelEdit = true;
            this.CredentialTree.LineColor = System.Drawing.Color.Empty;
            this.CredentialTree.Location = new System.Drawing.Point(0, 0);
            this.CredentialTree.MinimumSize = new System.Drawing.Size(224, 462);
            this.CredentialTree.Name = "CredentialTree";
            this.CredentialTree.Size = new System.Drawing.Size(224, 581);
            this.CredentialTree.TabIndex = 6;
            this.CredentialTree.TabStop = false;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 67);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.intellectTreeView);
            this.splitContainerMain.Panel1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerMain.Panel1.Padding = new System.Windows.Forms.Padding(2);
            this.splitContainerMain.Panel1MinSize = 250;
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitContainerMain.Panel2.Controls.Add(this.credentialsForm1);
            this.splitContainerMain.Panel2.Controls.Add(this.searchForm1);
            this.splitContainerMain.Panel2MinSize = 570;
            this.splitContainerMain.Size = new System.Drawing.Size(944, 538);
            this.splitContainerMain.SplitterDistance = 250;
            this.splitContainerMain.SplitterWidth = 5;
            this.splitContainerMain.TabIndex = 3;
            this.splitContainerMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerMain_SplitterMoved);
            // 
            // intellectTreeView
            // 
            this.intellectTreeView.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.intellectTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.intellectTreeView.ContextMenuStrip = this.contextMenuStrip1;
            this.intellectTreeView.Cursor = System.Windows.Forms.Cursors.Default;
            this.intellectTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.intellectTreeView.ImageIndex = 0;
            this.intellectTreeView.ImageList = this.mnuImageList;
            this.intellectTreeView.Location = new System.Drawing.Point(2, 2);
            this.intellectTreeView.Name = "intellectTreeView";
            this.intellectTreeView.SelectedImageIndex = 0;
            this.intellectTreeView.ShowNodeToolTips = true;
            this.intellectTreeView.Size = new System.Drawing.Size(245, 532);
            this.intellectTreeView.TabIndex = 3;
            this.intellectTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.intellectTreeView_BeforeLabelEdit);
            this.intellectTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.intellectTreeView_AfterLabelEdit);
            this.intellectTreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.intellectTreeView_BeforeCollapse);
            this.intellectTreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.intellectTreeView_BeforeExpand);
            this.intellectTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.intellectTreeView_AfterSelect);
            this.intellectTreeView.Click += new System.EventHandler(this.intellectTreeView_Click);
            this.intellectTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.intellectTreeView_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newNodeToolStripMenuItem,
            this.editNodeToolStripMenuItem,
            this.removeNodeToolStripMenuItem,
            this.renameNodeToolStripMenuItem,
            this.copyLoginToolStripMenuItem,
            this.copyPasswordToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(230, 158);
            // 
            // newNodeToolStripMenuItem
            // 
            this.newNodeToolStripMenuItem.Name = "newNodeToolStripMenuItem";
            this.newNodeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.newNodeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.newNodeToolStripMenuItem.Text = "New";
            this.newNodeToolStripMenuItem.Click += new System.EventHandler(this.newNodeToolStripMenuItem_Click);
            // 
            // editNodeToolStripMenuItem
            // 
            this.editNodeToolStripMenuItem.Name = "editNodeToolStripMenuItem";
            this.editNodeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.editNodeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.editNodeToolStripMenuItem.Text = "Edit";
            this.editNodeToolStripMenuItem.Click += new System.EventHandler(this.editNodeToolStripMenuItem_Click);
            // 
            // removeNodeToolStripMenuItem
            // 
            this.removeNodeToolStripMenuItem.Name = "removeNodeToolStripMenuItem";
            this.removeNodeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.removeNodeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.removeNodeToolStripMenuItem.Text = "Remove";
            this.removeNodeToolStripMenuItem.Click += new System.EventHandler(this.removeNodeToolStripMenuItem_Click);
            // 
            // renameNodeToolStripMenuItem
            // 
            this.renameNodeToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.rename_edit;
            this.renameNodeToolStripMenuItem.Name = "renameNodeToolStripMenuItem";
            this.renameNodeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.renameNodeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.renameNodeToolStripMenuItem.Text = "Rename";
            this.renameNodeToolStripMenuItem.Click += new System.EventHandler(this.renameNodeToolStripMenuItem_Click);
            // 
            // copyLoginToolStripMenuItem
            // 
            this.copyLoginToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.copy;
            this.copyLoginToolStripMenuItem.Name = "copyLoginToolStripMenuItem";
            this.copyLoginToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.copyLoginToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.copyLoginToolStripMenuItem.Text = "Copy login";
            this.copyLoginToolStripMenuItem.Click += new System.EventHandler(this.copyLoginToolStripMenuItem_Click);
            // 
            // copyPasswordToolStripMenuItem
            // 
            this.copyPasswordToolStripMenuItem.Image = global::IntellectGrabber.Properties.Resources.copy;
            this.copyPasswordToolStripMenuItem.Name = "copyPasswordToolStripMenuItem";
            this.copyPasswordToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C;
            this.copyPasswordToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.copyPasswordToolStripMenuItem.Text = "Copy password";
            this.copyPasswordToolStripMenuItem.Click += new System.EventHandler(this.copyPasswordToolStripMenuItem_Click);
            // 
            // mnuImageList
            // 
            this.mnuImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mnuImageList.ImageStream")));
            this.mnuImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.mnuImageList.Images.SetKeyName(0, "ControlPanel.png");
            this.mnuImageList.Images.SetKeyName(1, "CredentialsGroup-24.png");
            this.mnuImageList.Images.SetKeyName(2, "folder-close.png");
            this.mnuImageList.Images.SetKeyName(3, "folder-open.png");
            this.mnuImageList.Images.SetKeyName(4, "Credentials_key.png");
            this.mnuImageList.Images.SetKeyName(5, "Search-24.png");
            this.mnuImageList.Images.SetKeyName(6, "Help-24.png");
            this.mnuImageList.Images.SetKeyName(7, "CheckForUpdate-24.png");
            this.mnuImageList.Images.SetKeyName(8, "About-24.png");
            this.mnuImageList.Images.SetKeyName(9, "HelpContents-24.png");
            this.mnuImageList.Images.SetKeyName(10, "Settings-24.png");
            this.mnuImageList.Images.SetKeyName(11, "user-32.png");
            this.mnuImageList.Images.SetKeyName(12, "changePassword-32.png");
            this.mnuImageList.Images.SetKeyName(13, "preferences-24.png");
            this.mnuImageList.Images.SetKeyName(14, "admin-32.png");
            this.mnuImageList.Images.SetKeyName(15, "encryption-24.png");
            this.mnuImageList.Images.SetKeyName(16, "logout-24.png");
            this.mnuImageList.Images.SetKeyName(17, "exit-32.png");
            // 
            // credentialsForm1
            // 
            this.credentialsForm1.ApplicationDescription = "";
            this.credentialsForm1.ApplicationGroupID = -1;
            this.credentialsForm1.ApplicationName = "";
            this.credentialsForm1.ApplicationSelectedValue = "";
            this.credentialsForm1.ApplicationWebSite = "";
            this.credentialsForm1.BackColor = System.Drawing.Color.LemonChiffon;
            this.credentialsForm1.CredentialApplicationID = -1;
            this.credentialsForm1.ForeColor = System.Drawing.Color.Black;
            this.credentialsForm1.GroupName = "";
            this.credentialsForm1.GroupSelectedValue = "";
            this.credentialsForm1.Location = new System.Drawing.Point(83, 115);
            this.credentialsForm1.Name = "credentialsForm1";
            this.credentialsForm1.NodeID = "";
            this.credentialsForm1.Size = new System.Drawing.Size(520, 349);
            this.credentialsForm1.TabIndex = 5;
            this.credentialsForm1.SubmitClicked += new IntellectGrabber.CustomControls.CredentialsForm.SubmitClickedHandler(this.credentialsForm1_SubmitClicked);
            this.credentialsForm1.CancelClicked += new IntellectGrabber.CustomControls.CredentialsForm.CancelClickedHandler(this.credentialsForm1_CancelClicked);
            // 
            // searchForm1
            // 
            this.searchForm1.BackColor = System.Drawing.Color.LemonChiffon;
            this.searchForm1.ForeColor = System.Drawing.Color.Black;
            this.searchForm1.Location = new System.Drawing.Point(68, 108);
            this.searchForm1.Name = "searchForm1";
            this.searchForm1.Size = new System.Drawing.Size(629, 482);
            this.searchForm1.TabIndex = 3;
            this.searchForm1.ClipboardTimer += new IntellectGrabber.CustomControls.SearchForm.StartClipboardTimerHandler(this.searchForm1_ClipboardTimer);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.BackColor = System.Drawing.Color.DarkKhaki;
            this.mainToolStrip.BackgroundImage = global::IntellectGrabber.Properties.Resources.Toolbar_bg;
            this.mainToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainToolStrip.CanOverflow = false;
            this.mainToolStrip.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearch,
            this.toolStripSeparator4,
            this.tsbUserDetails,
            this.tsbChangePassword,
            this.toolStripSeparator5,
            this.tsbPreferences,
            this.tsbEncrypt,
            this.toolStripSeparator2,
            this.tsbHelpContent,
            this.tsbUpdates,
            this.tsbAboutUs,
            this.toolStripSeparator6,
            this.tsbLogOff,
            this.tsbExit});
            this.mainToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Padding = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.mainToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mainToolStrip.Size = new System.Drawing.Size(944, 43);
            this.mainToolStrip.Stretch = true;
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.TabStop = true;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // tsbSearch
            // 
            this.tsbSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(36, 36);
            this.tsbSearch.Text = "Search Credentials";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbUserDetails
            // 
            this.tsbUserDetails.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUserDetails.Image = ((System.Drawing.Image)(resources.GetObject("tsbUserDetails.Image")));
            this.tsbUserDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUserDetails.Name = "tsbUserDetails";
            this.tsbUserDetails.Size = new System.Drawing.Size(36, 36);
            this.tsbUserDetails.Text = "User details";
            this.tsbUserDetails.Click += new System.EventHandler(this.tsbUserDetails_Click);
            // 
            // tsbChangePassword
            // 
            this.tsbChangePassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("tsbChangePassword.Image")));
            this.tsbChangePassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbChangePassword.Name = "tsbChangePassword";
            this.tsbChangePassword.Size = new System.Drawing.Size(36, 36);
            this.tsbChangePassword.Text = "Change password";
            this.tsbChangePassword.Click += new System.EventHandler(this.tsbChangePassword_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbPreferences
            // 
            this.tsbPreferences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPreferences.Image = ((System.Drawing.Image)(resources.GetObject("tsbPreferences.Image")));
            this.tsbPreferences.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreferences.Name = "tsbPreferences";
            this.tsbPreferences.Size = new System.Drawing.Size(36, 36);
            this.tsbPreferences.Text = "Preferences";
            this.tsbPreferences.Click += new System.EventHandler(this.tsbPreferences_Click);
            // 
            // tsbEncrypt
            // 
            this.tsbEncrypt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEncrypt.Image = ((System.Drawing.Image)(resources.GetObject("tsbEncrypt.Image")));
            this.tsbEncrypt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEncrypt.Name = "tsbEncrypt";
            this.tsbEncrypt.Size = new System.Drawing.Size(36, 36);
            this.tsbEncrypt.Text = "Encrypt / Decrypt";
            this.tsbEncrypt.Click += new System.EventHandler(this.tsbEncrypt_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbHelpContent
            // 
            this.tsbHelpContent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHelpContent.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelpContent.Image")));
            this.tsbHelpContent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelpContent.Name = "tsbHelpContent";
            this.tsbHelpContent.Size = new System.Drawing.Size(36, 36);
            this.tsbHelpContent.Text = "Help Content";
            this.tsbHelpContent.Click += new System.EventHandler(this.tsbHelpContent_Click);
            // 
            // tsbUpdates
            // 
            this.tsbUpdates.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUpdates.Image = ((System.Drawing.Image)(resources.GetObject("tsbUpdates.Image")));
            this.tsbUpdates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpdates.Name = "tsbUpdates";
            this.tsbUpdates.Size = new System.Drawing.Size(36, 36);
            this.tsbUpdates.Text = "Check for update";
            this.tsbUpdates.Click += new System.EventHandler(this.tsbUpdates_Click);
            // 
            // tsbAboutUs
            // 
            this.tsbAboutUs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAboutUs.Image = ((System.Drawing.Image)(resources.GetObject("tsbAboutUs.Image")));
            this.tsbAboutUs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAboutUs.Name = "tsbAboutUs";
            this.tsbAboutUs.Size = new System.Drawing.Size(36, 36);
            this.tsbAboutUs.Text = "About  Intellect Grabber";
            this.tsbAboutUs.Click += new System.EventHandler(this.tsbAboutUs_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbLogOff
            // 
            this.tsbLogOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLogOff.Image = ((System.Drawing.Image)(resources.GetObject("tsbLogOff.Image")));
            this.tsbLogOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLogOff.Name = "tsbLogOff";
            this.tsbLogOff.Size = new System.Drawing.Size(36, 36);
            this.tsbLogOff.Text = "Log off";
            this.tsbLogOff.Click += new System.EventHandler(this.tsbLogOff_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(36, 36);
            this.tsbExit.Text = "Close Intellect Grabber";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(38, 17);
            this.toolStripStatusLabel1.Text = "Status";
            // 
            // tsslStatus
            // 
            this.tsslStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.tsslStatus.Location = new System.Drawing.Point(0, 605);
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(944, 22);
            this.tsslStatus.TabIndex = 3;
            this.tsslStatus.Text = "statusStrip1";
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // userDetailsToolStripMenuItem
            // 
            this.userDetailsToolStripMenuItem.Name = "userDetailsToolStripMenuItem";
            this.userDetailsToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(23, 23);
            // 
            // MainScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(944, 627);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tsslStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(950, 659);
            this.MinimumSize = new System.Drawing.Size(950, 659);
            this.Name = "MainScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Intellect Grabber";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainScreen_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainScreen_FormClosed);
            this.Load += new System.EventHandler(this.MainScreen_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.MainScreen_Layout);
            this.Resize += new System.EventHandler(this.MainScreen_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.notifyContextMenuStrip.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.tsslStatus.ResumeLayout(false);
            this.tsslStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passwordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutIntellectGrabberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.NotifyIcon myNotify;
        private System.Windows.Forms.Timer logOffTimer;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encryptionDecryptionToolStripMenuItem;
        private System.Windows.Forms.TreeView CredentialTree;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.TreeView intellectTreeView;
        private System.Windows.Forms.ImageList mnuImageList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem newNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyLoginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyPasswordToolStripMenuItem;
        private IntellectGrabber.CustomControls.SearchForm searchForm1;
        private IntellectGrabber.CustomControls.CredentialsForm credentialsForm1;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbHelpContent;
        private System.Windows.Forms.ToolStripButton tsbUpdates;
        private System.Windows.Forms.ToolStripButton tsbAboutUs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbEncrypt;
        private System.Windows.Forms.ToolStripButton tsbPreferences;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbChangePassword;
        private System.Windows.Forms.ToolStripButton tsbUserDetails;
        private System.Windows.Forms.ToolStripButton tsbLogOff;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip tsslStatus;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem userDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ContextMenuStrip notifyContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem logOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    }
}
