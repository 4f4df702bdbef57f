namespace IntellectGrabber
{
    partial class InputDialog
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnCreateLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Size = new System.Drawing.Size(300, 40);
            this.lblMessage.Text = "No login exists yet. Please create one to start using the application.";
            this.lblMessage.Name = "lblMessage";
            // 
            // btnCreateLogin
            // 
            this.btnCreateLogin.Location = new System.Drawing.Point(112, 60);
            this.btnCreateLogin.Size = new System.Drawing.Size(100, 23);
            this.btnCreateLogin.TabIndex = 0;
            this.btnCreateLogin.Text = "Create Login";
            this.btnCreateLogin.UseVisualStyleBackColor = false;
            this.btnCreateLogin.Click += new System.EventHandler(this.btnCreateLogin_Click);
            this.btnCreateLogin.Name = "btnCreateLogin";
            // 
            // InputDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 95);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome";
            this.ControlBox = false;
            this.AcceptButton = this.btnCreateLogin;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCreateLogin);
            this.Name = "InputDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnCreateLogin;
    }
}
