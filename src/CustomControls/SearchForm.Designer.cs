namespace IntellectGrabber.CustomControls
{
    partial class SearchForm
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.colGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApplication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCopyLogin = new System.Windows.Forms.Button();
            this.btnCopyPassword = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(20, 23);
            this.lblSearch.Text = "Group or application";
            this.lblSearch.Name = "lblSearch";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(140, 20);
            this.txtSearch.Size = new System.Drawing.Size(300, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.MaxLength = 50;
            this.txtSearch.Name = "txtSearch";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(450, 18);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            // 
            // dgvResults
            // 
            this.dgvResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGroup,
            this.colApplication,
            this.colLogin});
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.AutoGenerateColumns = false;
            this.dgvResults.BackgroundColor = System.Drawing.Color.LightYellow;
            this.dgvResults.MultiSelect = false;
            this.dgvResults.ReadOnly = true;
            this.dgvResults.RowHeadersVisible = false;
            this.dgvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResults.Location = new System.Drawing.Point(20, 55);
            this.dgvResults.Size = new System.Drawing.Size(580, 360);
            this.dgvResults.TabIndex = 2;
            this.dgvResults.Name = "dgvResults";
            // 
            // colGroup
            // 
            this.colGroup.DataPropertyName = "GroupName";
            this.colGroup.HeaderText = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.Width = 180;
            // 
            // colApplication
            // 
            this.colApplication.DataPropertyName = "AppName";
            this.colApplication.HeaderText = "Application";
            this.colApplication.Name = "colApplication";
            this.colApplication.Width = 180;
            // 
            // colLogin
            // 
            this.colLogin.DataPropertyName = "Login";
            this.colLogin.HeaderText = "Login name";
            this.colLogin.Name = "colLogin";
            this.colLogin.Width = 180;
            // 
            // btnCopyLogin
            // 
            this.btnCopyLogin.Location = new System.Drawing.Point(20, 425);
            this.btnCopyLogin.Size = new System.Drawing.Size(110, 23);
            this.btnCopyLogin.TabIndex = 3;
            this.btnCopyLogin.Text = "Copy login";
            this.btnCopyLogin.UseVisualStyleBackColor = false;
            this.btnCopyLogin.Image = global::IntellectGrabber.Properties.Resources.copy;
            this.btnCopyLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopyLogin.Click += new System.EventHandler(this.btnCopyLogin_Click);
            this.btnCopyLogin.Name = "btnCopyLogin";
            // 
            // btnCopyPassword
            // 
            this.btnCopyPassword.Location = new System.Drawing.Point(140, 425);
            this.btnCopyPassword.Size = new System.Drawing.Size(110, 23);
            this.btnCopyPassword.TabIndex = 4;
            this.btnCopyPassword.Text = "Copy password";
            this.btnCopyPassword.UseVisualStyleBackColor = false;
            this.btnCopyPassword.Image = global::IntellectGrabber.Properties.Resources.copy;
            this.btnCopyPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopyPassword.Click += new System.EventHandler(this.btnCopyPassword_Click);
            this.btnCopyPassword.Name = "btnCopyPassword";
            // 
            // SearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.Size = new System.Drawing.Size(629, 482);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.btnCopyLogin);
            this.Controls.Add(this.btnCopyPassword);
            this.Name = "SearchForm";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApplication;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogin;
        private System.Windows.Forms.Button btnCopyLogin;
        private System.Windows.Forms.Button btnCopyPassword;
    }
}
