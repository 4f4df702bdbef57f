using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber
{
    /// <summary>
    /// The start-up window. ShowSplashScreen shows it on the calling thread, which must pump its
    /// messages; CloseForm closes it from any thread and does nothing when none is shown.
    /// </summary>
    public partial class Splash : Form
    {
        private static Splash _splash;

        public Splash()
        {
            InitializeComponent();
            lblApplicationName.Text = ConfigurationHelper.GetApplicationName;
        }

        public static void ShowSplashScreen()
        {
            _splash = new Splash();
            _splash.Show();
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            Splash splash = _splash;
            _splash = null;
            if (splash == null || splash.IsDisposed)
                return;
            if (splash.InvokeRequired)
                splash.BeginInvoke(new MethodInvoker(splash.Close));
            else
                splash.Close();
        }
    }
}
