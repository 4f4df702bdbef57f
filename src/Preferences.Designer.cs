namespace IntellectGrabber
{
    partial class Preferences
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
            this.lblLockTime = new System.Windows.Forms.Label();
            this.nudLockTime = new System.Windows.Forms.NumericUpDown();
            this.lblClipboardTime = new System.Windows.Forms.Label();
            this.nudClipboardTime = new System.Windows.Forms.NumericUpDown();
            this.chkLoginNameAsText = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudLockTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClipboardTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLockTime
            // 
            this.lblLockTime.AutoSize = true;
            this.lblLockTime.Location = new System.Drawing.Point(12, 15);
            this.lblLockTime.Text = "Lock after (minutes)";
            this.lblLockTime.Name = "lblLockTime";
            // 
            // nudLockTime
            // 
            this.nudLockTime.Location = new System.Drawing.Point(200, 12);
            this.nudLockTime.Size = new System.Drawing.Size(80, 20);
            this.nudLockTime.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nudLockTime.TabIndex = 0;
            this.nudLockTime.Name = "nudLockTime";
            // 
            // lblClipboardTime
            // 
            this.lblClipboardTime.AutoSize = true;
            this.lblClipboardTime.Location = new System.Drawing.Point(12, 45);
            this.lblClipboardTime.Text = "Clear clipboard after (seconds)";
            this.lblClipboardTime.Name = "lblClipboardTime";
            // 
            // nudClipboardTime
            // 
            this.nudClipboardTime.Location = new System.Drawing.Point(200, 42);
            this.nudClipboardTime.Size = new System.Drawing.Size(80, 20);
            this.nudClipboardTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.nudClipboardTime.TabIndex = 1;
            this.nudClipboardTime.Name = "nudClipboardTime";
            // 
            // chkLoginNameAsText
            // 
            this.chkLoginNameAsText.AutoSize = true;
            this.chkLoginNameAsText.Location = new System.Drawing.Point(12, 72);
            this.chkLoginNameAsText.TabIndex = 2;
            this.chkLoginNameAsText.Text = "Show the login name as text on the login screen";
            this.chkLoginNameAsText.Name = "chkLoginNameAsText";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(124, 100);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Image = global::IntellectGrabber.Properties.Resources.ok16;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(205, 100);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Image = global::IntellectGrabber.Properties.Resources.Close16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Name = "btnCancel";
            // 
            // Preferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 135);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblLockTime);
            this.Controls.Add(this.nudLockTime);
            this.Controls.Add(this.lblClipboardTime);
            this.Controls.Add(this.nudClipboardTime);
            this.Controls.Add(this.chkLoginNameAsText);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "Preferences";
            ((System.ComponentModel.ISupportInitialize)(this.nudLockTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClipboardTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLockTime;
        private System.Windows.Forms.NumericUpDown nudLockTime;
        private System.Windows.Forms.Label lblClipboardTime;
        private System.Windows.Forms.NumericUpDown nudClipboardTime;
        private System.Windows.Forms.CheckBox chkLoginNameAsText;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
