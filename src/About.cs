/*
 * Fills the themed About dialog with the configured program name and the running assembly's
 * version, and closes it on OK, Enter or Esc.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            // The theme is applied after InitializeComponent so that the controls it styles
            // already exist.
            ControlsHelper.GetTheme().ApplyTheme(this);
            lblApplicationName.Text = ConfigurationHelper.GetApplicationName;
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
