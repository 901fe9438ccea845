using System;
using System.Reflection;
using System.Windows.Forms;
using RallaTec.TGeo.Helpers;

namespace RallaTec.TGeo
{
    /// <summary>
    /// The splash screen shown while the program starts, with the step it is on, and the About
    /// box (the same window with the version and a close button).
    /// </summary>
    public partial class FormSplash : Form
    {
        private static FormSplash _splash;

        public FormSplash() : this(false)
        {
        }

        /// <param name="about">True for the About box: a dialog that the user closes.</param>
        public FormSplash(bool about)
        {
            InitializeComponent();
            pictureBoxSplash.Image = GlobalHelper.IsMetronOne() ? Properties.Resources.Splash2021_MetronOne_RettangoloGrande : Properties.Resources.Splash2021_TGeo_Rettangolo;
            labelVersione.Text = "rel. " + Assembly.GetExecutingAssembly().GetName().Version;
            buttonChiudi.Visible = about;
            ShowInTaskbar = about;
            if (about)
            {
                Text = GlobalHelper.IsMetronOne() ? "Metron One" : "TGeo";
                FormBorderStyle = FormBorderStyle.FixedDialog;
                labelStato.Text = "Ixteria Software S.r.l.";
            }
        }

        /// <summary>
        /// Shows the splash screen; a second call leaves the one already shown.
        /// </summary>
        public static void ShowSplashScreen()
        {
            if (_splash != null && !_splash.IsDisposed)
                return;
            _splash = new FormSplash(false);
            _splash.Show();
            _splash.Refresh();
        }

        /// <summary>
        /// Closes the splash screen, when one is shown.
        /// </summary>
        public static void CloseSplashScreen()
        {
            var splash = _splash;
            _splash = null;
            if (splash == null || splash.IsDisposed)
                return;
            if (splash.InvokeRequired)
                splash.Invoke(new MethodInvoker(splash.Close));
            else
                splash.Close();
        }

        /// <summary>
        /// Shows the step the start is on.
        /// </summary>
        public static void SetStatus(string stato)
        {
            var splash = _splash;
            if (splash == null || splash.IsDisposed)
                return;
            if (splash.InvokeRequired)
            {
                splash.Invoke(new MethodInvoker(() => SetStatus(stato)));
                return;
            }
            splash.labelStato.Text = stato;
            splash.labelStato.Refresh();
        }

        /// <summary>
        /// The splash window's handle; zero when none is shown.
        /// </summary>
        public static IntPtr GetHandle()
        {
            var splash = _splash;
            return splash == null || splash.IsDisposed ? IntPtr.Zero : splash.Handle;
        }

        /// <summary>
        /// The splash window as owner of a message box; null when none is shown.
        /// </summary>
        public static IWin32Window GetPtr()
        {
            var splash = _splash;
            return splash == null || splash.IsDisposed ? null : splash;
        }
    }
}
