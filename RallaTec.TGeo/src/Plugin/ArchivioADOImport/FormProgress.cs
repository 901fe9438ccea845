/*
 * Runs a BackgroundWorker passed to the constructor and shows its progress. The worker starts when
 * the form is first shown. ProgressChanged drives the bar and label, and completion switches the
 * button to close and shows an error, a cancellation or the worker's log and result. Every UI
 * change goes through Set* helpers that re-run themselves on the UI thread when called from
 * elsewhere. Ask lets the worker thread wait on a dialog shown on the UI thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Plugin.ArchivioADOImport
{
    public partial class FormProgress : Form
    {

        #region "METODI PARALLELI"

        /// <summary>
        /// Each delegate matches one helper's signature, so the helper can hand itself to
        /// Control.Invoke.
        /// </summary>
        private delegate void SetTextCallbackDelegate(string text);
        private delegate void SetTextBoxVisibleCallbackDelegate(bool val);
        private delegate void SetButtonCallbackDelegate(string text);
        private delegate void CloseCallbackDelegate();
        private delegate void SetProgressCallbackDelegate(int percent);
        private delegate DialogReplace.DialogReplaceResult AskCallbackDelegate(string message);

        /// <summary>
        /// From a non-UI thread, Invoke runs the same method on the form's thread and blocks the
        /// caller until it is done. Refresh repaints at once, so the text shows even while the UI
        /// thread stays busy.
        /// </summary>
        private void SetText(string text)
        {
            if (this.labelProgress.InvokeRequired)
            {
                SetTextCallbackDelegate dg = new SetTextCallbackDelegate(SetText);
                this.Invoke(dg, new object[] { text });
            }
            else
            {
                labelProgress.Text = text;
                this.Refresh();
            }
        }

        /// <summary>
        /// Appends instead of replacing, so successive calls pile up in the multiline text box.
        /// </summary>
        private void SetText2(string text)
        {
            if (this.textBoxProgress.InvokeRequired)
            {
                SetTextCallbackDelegate dg = new SetTextCallbackDelegate(SetText2);
                this.Invoke(dg, new object[] { text });
            }
            else
            {
                textBoxProgress.AppendText(text);
                this.Refresh();
            }
        }

        private void SetTextBoxVisible(bool val)
        {
            if (this.textBoxProgress.InvokeRequired)
            {
                SetTextBoxVisibleCallbackDelegate dg = new SetTextBoxVisibleCallbackDelegate(SetTextBoxVisible);
                this.Invoke(dg, new object[] { val });
            }
            else
            {
                textBoxProgress.Visible = val;
                this.Refresh();
            }
        }

        /// <summary>
        /// Tests the form itself rather than a child control, because it sets the window caption.
        /// </summary>
        private void SetCaption(string text)
        {
            if (this.InvokeRequired)
            {
                SetTextCallbackDelegate dg = new SetTextCallbackDelegate(SetCaption);
                this.Invoke(dg, new object[] { text });
            }
            else
            {
                this.Text = text;
                this.Refresh();
            }
        }

        private void SetButton(string text)
        {
            if (this.buttonSingle.InvokeRequired)
            {
                SetButtonCallbackDelegate dg = new SetButtonCallbackDelegate(SetButton);
                this.Invoke(dg, new object[] { text });
            }
            else
            {
                buttonSingle.Text = text;
                this.Refresh();
            }
        }

        /// <summary>
        /// Values above 100 are clamped, so 130 shows as a full bar, matching the ProgressBar's
        /// default Maximum of 100.
        /// </summary>
        private void SetProgress(int percent)
        {
            if (this.progressBar1.InvokeRequired)
            {
                SetProgressCallbackDelegate dg = new SetProgressCallbackDelegate(SetProgress);
                this.Invoke(dg, new object[] { percent });
            }
            else
            {
                progressBar1.Value = Math.Min(percent, 100);
                this.Refresh();
            }
        }

        #endregion

        private string _codiceCollezione;
        private string _descrizioneCollezione;

        public string CodiceCollezione
        {
            get { return _codiceCollezione; }
            set { _codiceCollezione = value; }
        }

        public string DescrizioneCollezione
        {
            get { return _descrizioneCollezione; }
            set { _descrizioneCollezione = value; }
        }

        /// <summary>
        /// Called by the worker to ask the user a question. Invoke moves the call to the UI thread,
        /// shows a modal DialogReplace owned by this form, and returns its ReplaceResult to the
        /// waiting worker, boxed as object and cast back.
        /// </summary>
        public DialogReplace.DialogReplaceResult Ask(string message) 
        {
            if (this.InvokeRequired)
            {
                AskCallbackDelegate dg = new AskCallbackDelegate(Ask);
                return (DialogReplace.DialogReplaceResult)this.Invoke(dg, new object[] { message });
            }
            else
            {
                DialogReplace dialog = new DialogReplace();
                dialog.ShowDialog(this, message);
                return dialog.ReplaceResult;                
            }
        }

        /// <summary>
        /// Only subscribes to completion and progress. The worker is started later by the Shown
        /// handler, and with a null worker the button just closes the form.
        /// </summary>
        public FormProgress(BackgroundWorker worker)
        {
            InitializeComponent();
            TraduciForm();

            _worker = worker;
            if (_worker != null)
            {
                _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WrkCompleted);
                _worker.ProgressChanged += new ProgressChangedEventHandler(WrkProgress);
            }
                        
        }

        //hanlder di evento del formStato di eseguzione, l'esecuzione e' partica
        private void WrkDoWork(object sender, DoWorkEventArgs e)
        {
            
            SetText(e.ToString());
            SetButton(TranslateManager.Traduci("Interrompi") );
            
            SetProgress(0);
            Application.DoEvents();
        }

        /// <summary>
        /// Button, bar and caption are set first, so every outcome ends with a Chiudi button and a
        /// full bar. Then an error takes priority over cancellation, and the log appears only for a
        /// run that finished with a non-null result.
        /// </summary>
        private void WrkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            SetButton(TranslateManager.Traduci("Chiudi"));
            SetProgress(100);
            SetCaption(TranslateManager.Traduci("Operazione conclusa"));

            if (e.Error != null)
            {
                SetText(TranslateManager.Traduci("Errore operazione"));
                // When there is an inner exception, its message is shown on a second line after
                // the outer one.
                if (e.Error.InnerException == null)
                {
                    MessageBox.Show(e.Error.Message, TranslateManager.Traduci("Errore operazione"));
                }
                else
                {
                    MessageBox.Show(string.Format(TranslateManager.Traduci("{0}\r\nDettagli:{1}"), 
                        e.Error.Message, e.Error.InnerException.Message), 
                        TranslateManager.Traduci("Errore operazione"));
                }
            } 
            else if (e.Cancelled)
            {
                
                SetText(TranslateManager.Traduci("Operazione interrotta"));
            }
            else if (e.Result != null)
            {
                SetTextBoxVisible(true);
                // Reads the sender as IImpWorker for its log lines, which go in before the result
                // text.
                SetText2((sender as IImpWorker).GetLogLines());
                SetText2(e.Result.ToString());
                
            }
            Application.DoEvents();
        }


        /// <summary>
        /// UserState becomes the label text, so each ReportProgress call should pass a state
        /// object.
        /// </summary>
        private void WrkProgress(object sender, ProgressChangedEventArgs e)
        {
            

            SetProgress(e.ProgressPercentage);
            SetText(e.UserState.ToString());
            Application.DoEvents();
        }

        private void buttonSingle_Click(object sender, EventArgs e)
        {
            // With no work running, the button closes the form. While the worker is busy, it only
            // requests cancellation, and the form stays open until WrkCompleted reports the
            // outcome.
            if (_worker == null || !_worker.IsBusy)
            {
                Close();
            }
            else
            {
                if (_worker != null )
                {
                    _worker.CancelAsync();
                }
            }
        }

        private void FormProgress_Shown(object sender, EventArgs e)
        {
            StartWorker();
        }

        private delegate void StartWorkerCallbackDelegate();

        /// <summary>
        /// The IsBusy check stops a second RunWorkerAsync, which throws while the worker is still
        /// running.
        /// </summary>
        private void StartWorker()
        {
            if (_worker != null && !_worker.IsBusy)
            {
                if (this.InvokeRequired)
                {
                    StartWorkerCallbackDelegate dg = new StartWorkerCallbackDelegate(StartWorker);
                    this.Invoke(dg, new object[] { });
                }
                else
                    _worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// If the user closes the form while work is running, they must confirm, and No cancels the
        /// close. A confirmed close, or any other close reason, goes on to request cancellation.
        /// Any exception from CancelAsync, such as when the worker does not support cancellation,
        /// is ignored so the form still closes.
        /// </summary>
        private void FormProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && _worker != null && _worker.IsBusy)
            {
                if (MessageBox.Show(TranslateManager.Traduci("Interrompere l'operazione?"), TranslateManager.Traduci("Interruzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (_worker != null && _worker.IsBusy)
            {
                try
                {
                    _worker.CancelAsync();
                }
                catch { }
            }
        }

        /// <summary>
        /// Uses the designer's texts as keys, so the translated strings replace them when the form
        /// is built.
        /// </summary>
        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Operazione in corso...");
            TranslateManager.Traduci(labelProgress, "Dettagli...");
            TranslateManager.Traduci(buttonSingle, "Interrompi");
        }

    }
}
