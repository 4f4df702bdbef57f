/*
 * Shows a fixed login dialog and checks the typed credentials against the Users table. When OK is
 * clicked, both entries are encrypted with Cryptography.EncryptTextNew and passed as parameters to
 * a DBHelper query. If a row matches, the user's ID and decrypted type are written to MainScreen's
 * static login state, LoginAccepted is raised, a locked screen is restored and the form closes. If
 * nothing matches, that state is cleared and the fields are emptied. Cancel exits the application,
 * and the forgot-password link only raises RetrievePassword.
 */
namespace IntellectGrabber
{
    using IntellectGrabber.Common;
    using IntellectGrabber.Common.Themes;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class Login : Form
    {
        private IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private Label label2;
        private Label lblLogin;
        private LinkLabel lnkLabelForgotPassword;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pictureBox1;
        private TextBox txtPassword;
        private TextBox txtLogin;
        /// <summary>
        /// Set in the constructor from ControlsHelper.GetTheme() and applied to the whole form
        /// right away.
        /// </summary>
        private ITheme _theme;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Login));
            this.panel1 = new Panel();
            this.lnkLabelForgotPassword = new LinkLabel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.label2 = new Label();
            this.lblLogin = new Label();
            this.txtPassword = new TextBox();
            this.txtLogin = new TextBox();
            this.panel2 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lnkLabelForgotPassword);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblLogin);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Controls.Add(this.txtLogin);
            this.panel1.ForeColor = Color.Black;
            this.panel1.Location = new Point(0x90, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xf2, 140);
            this.panel1.TabIndex = 6;
            this.lnkLabelForgotPassword.AutoSize = true;
            this.lnkLabelForgotPassword.Location = new Point(0x8e, 0x47);
            this.lnkLabelForgotPassword.Name = "lnkLabelForgotPassword";
            this.lnkLabelForgotPassword.Size = new Size(0x5c, 13);
            this.lnkLabelForgotPassword.TabIndex = 2;
            this.lnkLabelForgotPassword.TabStop = true;
            this.lnkLabelForgotPassword.Text = "Forgot Password?";
            this.lnkLabelForgotPassword.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLabelForgotPassword_LinkClicked);
            this.btnCancel.BackColor = Color.DarkKhaki;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.Image = Properties.Resources.Close16;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(0x9c, 0x69);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.BackColor = Color.DarkKhaki;
            this.btnOK.FlatStyle = FlatStyle.Popup;
            this.btnOK.ForeColor = Color.Black;
            this.btnOK.Image = Properties.Resources.ok16;
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point(0x4e, 0x69);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 0x34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Password";
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new Point(5, 14);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new Size(0x40, 13);
            this.lblLogin.TabIndex = 8;
            this.lblLogin.Text = "Login Name";
            this.txtPassword.BackColor = Color.LightYellow;
            this.txtPassword.ForeColor = Color.Black;
            this.txtPassword.Location = new Point(80, 0x30);
            this.txtPassword.MaxLength = 0x10;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(0x97, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Enter += new EventHandler(this.textBox_Enter);
            this.txtPassword.MouseDown += new MouseEventHandler(this.textBox_MouseDown);
            this.txtLogin.BackColor = Color.LightYellow;
            this.txtLogin.ForeColor = Color.Black;
            this.txtLogin.Location = new Point(80, 10);
            this.txtLogin.MaxLength = 0x10;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new Size(0x97, 20);
            this.txtLogin.TabIndex = 0;
            this.txtLogin.UseSystemPasswordChar = true;
            this.txtLogin.Enter += new EventHandler(this.textBox_Enter);
            this.txtLogin.MouseDown += new MouseEventHandler(this.textBox_MouseDown);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Location = new Point(9, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x85, 140);
            this.panel2.TabIndex = 8;
            this.pictureBox1.Image = Properties.Resources.user128;
            this.pictureBox1.Location = new Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x7b, 130);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.PaleGoldenrod;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x18c, 0x9f);
            base.ControlBox = false;
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Login";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            base.Load += new EventHandler(this.Login_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Raised only after MainScreen holds the new user's ID and type, so handlers can read
        /// them.
        /// </summary>
        public event LoginAcceptedHandler LoginAccepted;

        public event RetrievePasswordHandler RetrievePassword;

        /// <summary>
        /// The null check lets the form work when nobody has subscribed.
        /// </summary>
        protected virtual void OnLoginAcceptedHandler()
        {
            if (this.LoginAccepted != null)
            {
                this.LoginAccepted();
            }
        }

        protected virtual void OnRetrievePasswordHandler()
        {
            if (this.RetrievePassword != null)
            {
                this.RetrievePassword();
            }
        }

        public Login()
        {
            this.InitializeComponent();
            // Overrides the designer setting, so the login name is masked unless
            // Helper.Common.IsLoginNameAsText() returns true.
            this.txtLogin.UseSystemPasswordChar = !Helper.Common.IsLoginNameAsText();
            // Each new dialog clears the login flag, so the program sees no logged-in user until
            // OK succeeds.
            MainScreen.IsUserLoggedIn = false;
            this._theme = ControlsHelper.GetTheme();
            this._theme.ApplyTheme(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel ends the whole program rather than just closing this dialog.
            Application.Exit();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Lets the wait cursor paint before the blocking database call.
            Application.DoEvents();
            // The typed values are encrypted before the lookup, so a row matches only if it stores
            // the same encrypted text.
            string password = Cryptography.EncryptTextNew(this.txtPassword.Text);
            string loginName = Cryptography.EncryptTextNew(this.txtLogin.Text);
            string query = "SELECT ID, UserType FROM Users WHERE UserID = @UserID AND UserPassword = @Password";
            // OleDb binds parameters by position, not by name, so this order must follow the
            // placeholders in the query: @UserID, then @Password.
            OleDbParameter[] parameterValues = new OleDbParameter[] { new OleDbParameter("@UserID", loginName), new OleDbParameter("@Password", password) };
            DataSet dataset = DBHelper.GetDataset(query, parameterValues);
            if ((dataset.Tables[0].Rows != null) && (dataset.Tables[0].Rows.Count > 0))
            {
                // If several rows match, only the first is used.
                DataRow row = dataset.Tables[0].Rows[0];
                MainScreen.IsUserLoggedIn = true;
                MainScreen.LoggedInUserID = int.Parse(row["ID"].ToString());
                try
                {
                    // If the stored type cannot be decrypted, the catch below falls back to
                    // "User".
                    MainScreen.LoggedInUserType = Cryptography.DecryptTextNew(row["UserType"].ToString());
                }
                catch
                {
                    MainScreen.LoggedInUserType = "User";
                }
                this.OnLoginAcceptedHandler();
                // When the dialog was opened for a locked screen, the child forms are shown again
                // and the lock flag is cleared.
                if (MainScreen.IsScreenLocked)
                {
                    ControlsHelper.ShowAllChildForms();
                    base.WindowState = FormWindowState.Normal;
                    MainScreen.IsScreenLocked = false;
                }
                base.Close();
                base.Dispose();
                Application.DoEvents();
            }
            else
            {
                // Resets the shared state so an earlier user's ID or type does not linger; -1
                // marks no user.
                MainScreen.IsUserLoggedIn = false;
                MainScreen.LoggedInUserID = -1;
                MainScreen.LoggedInUserType = string.Empty;
                MessageBox.Show(this, "Invalid Login or Password. Please provide valid login and password and try again.", "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtLogin.Text = string.Empty;
                this.txtPassword.Text = string.Empty;
                this.txtLogin.Focus();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Brings the dialog to the front so it receives keyboard input as soon as it loads.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            base.Activate();
            base.Focus();
        }

        private void lnkLabelForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.OnRetrievePasswordHandler();
        }

        /// <summary>
        /// Both text boxes share these handlers, which pass the event on to ControlsHelper.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            ControlsHelper.textBox_Enter(sender, e);
        }

        private void textBox_MouseDown(object sender, MouseEventArgs e)
        {
            ControlsHelper.textBox_MouseDown(sender, e);
        }

        /// <summary>
        /// Takes no arguments; subscribers read the login result from MainScreen.
        /// </summary>
        public delegate void LoginAcceptedHandler();

        public delegate void RetrievePasswordHandler();
    }
}
