using System;
using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber
{
    /// <summary>
    /// Shown on the first run, when no login exists: its button closes it and tells MainScreen to
    /// open CreateUser.
    /// </summary>
    public partial class InputDialog : Form
    {
        public delegate void CancelClickedHandler();

        public event CancelClickedHandler CancelClicked;

        public InputDialog()
        {
            InitializeComponent();
            ControlsHelper.GetTheme().ApplyTheme(this);
        }

        private void btnCreateLogin_Click(object sender, EventArgs e)
        {
            Close();
            if (CancelClicked != null)
                CancelClicked();
        }
    }
}
