namespace IntellectGrabber
{
    partial class RetrievePassword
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblLoginName = new System.Windows.Forms.Label();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblHint = new System.Windows.Forms.Label();
            this.txtHint = new System.Windows.Forms.TextBox();
            this.btnShowHint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLoginName
            // 
            this.lblLoginName.AutoSize = true;
            this.lblLoginName.Location = new System.Drawing.Point(12, 15);
            this.lblLoginName.Text = "Login Name";
            this.lblLoginName.Name = "lblLoginName";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(110, 12);
            this.txtLoginName.Size = new System.Drawing.Size(170, 20);
            this.txtLoginName.TabIndex = 0;
            this.txtLoginName.MaxLength = 16;
            this.txtLoginName.Name = "txtLoginName";
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new System.Drawing.Point(12, 45);
            this.lblHint.Text = "Password Hint";
            this.lblHint.Name = "lblHint";
            // 
            // txtHint
            // 
            this.txtHint.Location = new System.Drawing.Point(110, 42);
            this.txtHint.Size = new System.Drawing.Size(170, 20);
            this.txtHint.TabIndex = 1;
            this.txtHint.ReadOnly = true;
            this.txtHint.Name = "txtHint";
            // 
            // btnShowHint
            // 
            this.btnShowHint.Location = new System.Drawing.Point(124, 75);
            this.btnShowHint.Size = new System.Drawing.Size(75, 23);
            this.btnShowHint.TabIndex = 2;
            this.btnShowHint.Text = "Show Hint";
            this.btnShowHint.UseVisualStyleBackColor = false;
            this.btnShowHint.Click += new System.EventHandler(this.btnShowHint_Click);
            this.btnShowHint.Name = "btnShowHint";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(205, 75);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            // 
            // RetrievePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Forgot Password";
            this.AcceptButton = this.btnShowHint;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.lblLoginName);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.txtHint);
            this.Controls.Add(this.btnShowHint);
            this.Controls.Add(this.btnClose);
            this.Name = "RetrievePassword";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLoginName;
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.TextBox txtHint;
        private System.Windows.Forms.Button btnShowHint;
        private System.Windows.Forms.Button btnClose;
    }
}
