/*
 * Colours a form and, by recursion through each control's child controls, every button and text
 * box nested in panels or group boxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IntellectGrabber.Common.Themes
{
    /// <summary>
    /// The khaki colours of the designer files: pale goldenrod dialogs, dark khaki flat buttons
    /// and light yellow text boxes.
    /// </summary>
    public class KhakiTheme : ITheme
    {
        public void ApplyTheme(Form form)
        {
            // MDI container forms keep their own back colour, but their controls are still themed.
            if (!form.IsMdiContainer)
                form.BackColor = Color.PaleGoldenrod;
            ApplyTheme(form.Controls);
        }

        private void ApplyTheme(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is Button)
                {
                    control.BackColor = Color.DarkKhaki;
                    control.ForeColor = Color.Black;
                    ((Button)control).FlatStyle = FlatStyle.Popup;
                }
                else if (control is TextBox)
                {
                    control.BackColor = Color.LightYellow;
                    control.ForeColor = Color.Black;
                }
                // The recursion runs for every control, buttons and text boxes included, so
                // containers nested at any depth are reached.
                ApplyTheme(control.Controls);
            }
        }
    }
}
