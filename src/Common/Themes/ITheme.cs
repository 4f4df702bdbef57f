/*
 * Contract for a theme that restyles a whole form passed to it.
 */
using System.Windows.Forms;

namespace IntellectGrabber.Common.Themes
{
    public interface ITheme
    {
        void ApplyTheme(Form form);
    }
}
