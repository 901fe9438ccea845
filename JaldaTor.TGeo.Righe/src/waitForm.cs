using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// The wait window that SplashScreenManager shows during long jobs: a title, a message and a
    /// progress bar, changed through SendCommand while it is open.
    /// </summary>
    public partial class waitForm : XtraForm
    {
        private static waitForm corrente;
        private string titoloSalvato;
        private string testoSalvato;

        public waitForm()
        {
            InitializeComponent();
            corrente = this;
        }

        /// <summary>
        /// Sends a command to the open wait window; without one the command is dropped.
        /// </summary>
        public static void SendCommand(SplashScreenCommand cmd, object arg)
        {
            waitForm f = corrente;
            if (f == null || f.IsDisposed)
                return;
            if (f.InvokeRequired)
                f.Invoke(new Action(() => f.ProcessCommand(cmd, arg)));
            else
                f.ProcessCommand(cmd, arg);
        }

        public static void CloseForm()
        {
            SplashScreenManager.CloseForm();
            corrente = null;
        }

        /// <summary>
        /// Leaves the last message on screen for a second before closing.
        /// </summary>
        public static void CloseFormDelayed()
        {
            corrente?.Refresh();
            Thread.Sleep(1000);
            CloseForm();
        }

        private void ProcessCommand(SplashScreenCommand cmd, object arg)
        {
            switch (cmd)
            {
                case SplashScreenCommand.CambiaLabel:
                    lbTesto.Text = Convert.ToString(arg);
                    break;
                case SplashScreenCommand.CambiaTitolo:
                    lbTitolo.Text = Convert.ToString(arg);
                    break;
                case SplashScreenCommand.Visible:
                    pbAvanzamento.Visible = Convert.ToBoolean(arg);
                    break;
                case SplashScreenCommand.BarControlMax:
                    pbAvanzamento.Maximum = Convert.ToInt32(arg);
                    break;
                case SplashScreenCommand.BarControlValue:
                    pbAvanzamento.Value = Math.Min(Convert.ToInt32(arg), pbAvanzamento.Maximum);
                    break;
                case SplashScreenCommand.SalvaDati:
                    titoloSalvato = lbTitolo.Text;
                    testoSalvato = lbTesto.Text;
                    break;
                case SplashScreenCommand.RipristinaDati:
                    lbTitolo.Text = titoloSalvato;
                    lbTesto.Text = testoSalvato;
                    break;
            }
            Refresh();
        }
    }
}
