using System;
using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber
{
    /// <summary>
    /// Edits the lock time, the clipboard-clearing time and whether the login name is shown as
    /// text, and saves them to the program's settings.
    /// </summary>
    public partial class Preferences : Form
    {
        public Preferences()
        {
            InitializeComponent();
            ControlsHelper.GetTheme().ApplyTheme(this);
            nudLockTime.Value = ConfigurationHelper.LockTimeInMinutes;
            nudClipboardTime.Value = ConfigurationHelper.ClipboardClearTimeInSeconds;
            chkLoginNameAsText.Checked = Helper.Common.IsLoginNameAsText();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (nudLockTime.Value < 1 || nudClipboardTime.Value < 1)
            {
                MessageBox.Show(this, "The lock and clipboard times must be at least 1.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ConfigurationHelper.SaveSettings((int)nudLockTime.Value, (int)nudClipboardTime.Value, chkLoginNameAsText.Checked);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
