namespace IntellectGrabber.CustomControls
{
    partial class CredentialsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlGroup = new System.Windows.Forms.Panel();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.pnlApplication = new System.Windows.Forms.Panel();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblApplicationName = new System.Windows.Forms.Label();
            this.txtApplicationName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.txtWebSite = new System.Windows.Forms.TextBox();
            this.pnlCredential = new System.Windows.Forms.Panel();
            this.lblApplication = new System.Windows.Forms.Label();
            this.cmbApplication = new System.Windows.Forms.ComboBox();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlGroup.SuspendLayout();
            this.pnlApplication.SuspendLayout();
            this.pnlCredential.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGroup
            // 
            this.pnlGroup.Controls.Add(this.lblGroupName);
            this.pnlGroup.Controls.Add(this.txtGroupName);
            this.pnlGroup.Location = new System.Drawing.Point(20, 20);
            this.pnlGroup.Size = new System.Drawing.Size(480, 200);
            this.pnlGroup.TabIndex = 0;
            this.pnlGroup.Name = "pnlGroup";
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(0, 6);
            this.lblGroupName.Text = "Group name";
            this.lblGroupName.Name = "lblGroupName";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(110, 3);
            this.txtGroupName.Size = new System.Drawing.Size(300, 20);
            this.txtGroupName.TabIndex = 0;
            this.txtGroupName.MaxLength = 50;
            this.txtGroupName.Name = "txtGroupName";
            // 
            // pnlApplication
            // 
            this.pnlApplication.Controls.Add(this.lblGroup);
            this.pnlApplication.Controls.Add(this.cmbGroup);
            this.pnlApplication.Controls.Add(this.lblApplicationName);
            this.pnlApplication.Controls.Add(this.txtApplicationName);
            this.pnlApplication.Controls.Add(this.lblDescription);
            this.pnlApplication.Controls.Add(this.txtDescription);
            this.pnlApplication.Controls.Add(this.lblWebSite);
            this.pnlApplication.Controls.Add(this.txtWebSite);
            this.pnlApplication.Location = new System.Drawing.Point(20, 20);
            this.pnlApplication.Size = new System.Drawing.Size(480, 200);
            this.pnlApplication.TabIndex = 1;
            this.pnlApplication.Name = "pnlApplication";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(0, 6);
            this.lblGroup.Text = "Group";
            this.lblGroup.Name = "lblGroup";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DisplayMember = "GroupName";
            this.cmbGroup.ValueMember = "ID";
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Location = new System.Drawing.Point(110, 3);
            this.cmbGroup.Size = new System.Drawing.Size(300, 21);
            this.cmbGroup.TabIndex = 0;
            this.cmbGroup.Name = "cmbGroup";
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.AutoSize = true;
            this.lblApplicationName.Location = new System.Drawing.Point(0, 36);
            this.lblApplicationName.Text = "Application name";
            this.lblApplicationName.Name = "lblApplicationName";
            // 
            // txtApplicationName
            // 
            this.txtApplicationName.Location = new System.Drawing.Point(110, 33);
            this.txtApplicationName.Size = new System.Drawing.Size(300, 20);
            this.txtApplicationName.TabIndex = 1;
            this.txtApplicationName.MaxLength = 50;
            this.txtApplicationName.Name = "txtApplicationName";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(0, 66);
            this.lblDescription.Text = "Description";
            this.lblDescription.Name = "lblDescription";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 63);
            this.txtDescription.Size = new System.Drawing.Size(300, 20);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.Name = "txtDescription";
            // 
            // lblWebSite
            // 
            this.lblWebSite.AutoSize = true;
            this.lblWebSite.Location = new System.Drawing.Point(0, 96);
            this.lblWebSite.Text = "Web site";
            this.lblWebSite.Name = "lblWebSite";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Location = new System.Drawing.Point(110, 93);
            this.txtWebSite.Size = new System.Drawing.Size(300, 20);
            this.txtWebSite.TabIndex = 3;
            this.txtWebSite.Name = "txtWebSite";
            // 
            // pnlCredential
            // 
            this.pnlCredential.Controls.Add(this.lblApplication);
            this.pnlCredential.Controls.Add(this.cmbApplication);
            this.pnlCredential.Controls.Add(this.lblLoginName);
            this.pnlCredential.Controls.Add(this.txtLoginName);
            this.pnlCredential.Controls.Add(this.lblPassword);
            this.pnlCredential.Controls.Add(this.txtPassword);
            this.pnlCredential.Location = new System.Drawing.Point(20, 20);
            this.pnlCredential.Size = new System.Drawing.Size(480, 200);
            this.pnlCredential.TabIndex = 2;
            this.pnlCredential.Name = "pnlCredential";
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Location = new System.Drawing.Point(0, 6);
            this.lblApplication.Text = "Application";
            this.lblApplication.Name = "lblApplication";
            // 
            // cmbApplication
            // 
            this.cmbApplication.DisplayMember = "AppName";
            this.cmbApplication.ValueMember = "ID";
            this.cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplication.Location = new System.Drawing.Point(110, 3);
            this.cmbApplication.Size = new System.Drawing.Size(300, 21);
            this.cmbApplication.TabIndex = 0;
            this.cmbApplication.Name = "cmbApplication";
            // 
            // lblLoginName
            // 
            this.lblLoginName.AutoSize = true;
            this.lblLoginName.Location = new System.Drawing.Point(0, 36);
            this.lblLoginName.Text = "Login name";
            this.lblLoginName.Name = "lblLoginName";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(110, 33);
            this.txtLoginName.Size = new System.Drawing.Size(300, 20);
            this.txtLoginName.TabIndex = 1;
            this.txtLoginName.Name = "txtLoginName";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(0, 66);
            this.lblPassword.Text = "Password";
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 63);
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Name = "txtPassword";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(130, 230);
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 3;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnSubmit.Name = "btnSubmit";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(215, 230);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Name = "btnCancel";
            // 
            // CredentialsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.Size = new System.Drawing.Size(520, 349);
            this.Controls.Add(this.pnlGroup);
            this.Controls.Add(this.pnlApplication);
            this.Controls.Add(this.pnlCredential);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnCancel);
            this.Name = "CredentialsForm";
            this.pnlGroup.ResumeLayout(false);
            this.pnlGroup.PerformLayout();
            this.pnlApplication.ResumeLayout(false);
            this.pnlApplication.PerformLayout();
            this.pnlCredential.ResumeLayout(false);
            this.pnlCredential.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlGroup;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.Panel pnlApplication;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblApplicationName;
        private System.Windows.Forms.TextBox txtApplicationName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblWebSite;
        private System.Windows.Forms.TextBox txtWebSite;
        private System.Windows.Forms.Panel pnlCredential;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.ComboBox cmbApplication;
        private System.Windows.Forms.Label lblLoginName;
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
    }
}
