using System;
using System.ComponentModel;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Progress window of the transfers with the server. The caller shows it, sets the main
    /// message and percentage, and hands it each BackgroundWorker through Worker: the worker's
    /// progress fills the detail line and bar, and an error it ends with is kept in LastException
    /// for the caller to rethrow.
    /// </summary>
    public partial class FormTrasferimentoFile : Form
    {
        private BackgroundWorker _worker;

        public FormTrasferimentoFile()
        {
            InitializeComponent();
            TranslateManager.Traduci(this, "Trasferimento file");
            labelMain.Text = string.Empty;
            labelDettaglio.Text = string.Empty;
        }

        /// <summary>
        /// The error the last worker ended with; null when it ended well. Setting a new worker
        /// clears it.
        /// </summary>
        public Exception LastException { get; private set; }

        public BackgroundWorker Worker
        {
            get { return _worker; }
            set
            {
                if (_worker != null)
                {
                    _worker.ProgressChanged -= Worker_ProgressChanged;
                    _worker.RunWorkerCompleted -= Worker_RunWorkerCompleted;
                }
                _worker = value;
                if (_worker != null)
                {
                    LastException = null;
                    progressBarDettaglio.Value = 0;
                    labelDettaglio.Text = string.Empty;
                    _worker.ProgressChanged += Worker_ProgressChanged;
                    _worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
                }
            }
        }

        public void setMainMessage(string messaggio)
        {
            labelMain.Text = messaggio;
            Refresh();
        }

        public void setMainPercentage(int percentuale)
        {
            progressBarMain.Value = Math.Max(progressBarMain.Minimum, Math.Min(progressBarMain.Maximum, percentuale));
            Refresh();
        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarDettaglio.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            if (e.UserState != null)
            {
                labelDettaglio.Text = e.UserState.ToString();
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LastException = e.Error;
            if (e.Error == null)
            {
                progressBarDettaglio.Value = 100;
            }
        }

        private void FormTrasferimentoFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window closes with its owner's using block; a user close while a worker runs
            // only asks the worker to stop, when it allows that.
            if (e.CloseReason == CloseReason.UserClosing && _worker != null && _worker.IsBusy)
            {
                e.Cancel = true;
                if (_worker.WorkerSupportsCancellation)
                {
                    _worker.CancelAsync();
                }
            }
        }
    }
}
