using System;
using System.Windows.Forms;
using IntellectGrabber.Common.Themes;

namespace IntellectGrabber.Common
{
    public static class ControlsHelper
    {
        public static ITheme GetTheme()
        {
            return new KhakiTheme();
        }

        /// <summary>
        /// Shows again every open form that is hidden, such as the main window in the tray.
        /// </summary>
        public static void ShowAllChildForms()
        {
            foreach (Form form in OpenForms())
                if (!form.Visible)
                    form.Show();
        }

        /// <summary>
        /// Closes every open form but the main window, so no dialog outlives the session.
        /// </summary>
        public static void CloseAllChildForms()
        {
            foreach (Form form in OpenForms())
                if (!(form is MainScreen))
                    form.Close();
        }

        private static Form[] OpenForms()
        {
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            return forms;
        }

        /// <summary>
        /// Selects the whole text when a text box gets the focus, so typing replaces it.
        /// </summary>
        public static void textBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        public static void textBox_MouseDown(object sender, MouseEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
    }
}
