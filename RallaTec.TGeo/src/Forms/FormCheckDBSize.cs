/*
 * Shows a modal dialog that reports SQL Server database space use against a percentage threshold,
 * and offers cleanup actions that shrink the database. IsOverThresholdOccupationDB opens the form.
 * Its Load handler calls FaiConteggi, which fills the size fields shared by the whole form, and
 * then either fills the gauge and labels or closes the dialog at once when usage is under the
 * limit. Each cleanup button runs its data-access calls, re-runs the Load handler to refresh those
 * fields, and reports the change in used megabytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.DataAccess;

using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Forms
{
	public class FormCheckDBSize : System.Windows.Forms.Form
    {
        private RallaTec.TGeo.DataLibrary.Library _lib;
        private int _threshold;
        private System.ComponentModel.IContainer components;
        private Button buttonClose;
        private Label labelMessage;
        private Button buttonDelete;
        private DateTimePicker dateTimePicker1;
        private Label labelMsgCancella;
        private Label labelDataSpace;
        private Button buttonCancellaAllegatiPesanti;
        private Button BTSpostaAux;
        private AquaControls.AquaGauge dbGauge;
        private Label labelDataSpaceValue;
        /// <summary>
        /// Used space in MB as shown to the user. FaiConteggi resets it and adds spaceUsedMB, and
        /// the cleanup handlers compare it before and after a reload to report the gain.
        /// </summary>
        private Int32 totSpaceUsedMB = 0;
        /// <summary>
        /// Maximum size in GB from Database.GetMaxSizeGB. A value below zero is displayed as
        /// Unlimited, and zero or less leaves the gauge without a GB cap.
        /// </summary>
        private Int32 maxSizeGB = 0;
        private Int32 sizeFileMB = 0;
        private Int32 spaceUsedMB = 0;
        /// <summary>
        /// Set true by FaiConteggi when either the GB cap or the file's MB cap is zero or less.
        /// Nothing here sets it back to false, so after one such count it stays true for the form's
        /// life and the gauge keeps the GB or Unlimited layout.
        /// </summary>
        private Boolean oneUnlimited = false;
        private ProgressBar progressBar1;
        /// <summary>
        /// Limit in MB derived from the threshold percentage. A value of 0 means no limit, and
        /// every over-limit test also requires it to be above 0.
        /// </summary>
        private Double limitSize;
        /// <summary>
        /// Room left in the data file (file cap minus used MB), set only when both caps are
        /// positive.
        /// </summary>
        private Int32 freeSizeFileMB = 0;
        GroupBox GBCancellazioneVecchi;
        GroupBox GBSistemazioni;
        Button BTSvuotaCestino;
        Label lbMesi;
        NumericUpDown UDMesi;
        CheckBox CBIncludiPrev;
        GroupBox GBAllegatiPesanti;
        Button BTRipristOggetti;
        Label LabelInfo;

        /// <summary>
        /// InitializeComponent must run first so that dateTimePicker1 exists. The picker then
        /// defaults to 365 days before today for the old-orders deletion.
        /// </summary>
        public FormCheckDBSize(RallaTec.TGeo.DataLibrary.Library lib, Int32 threshold, Boolean allow)
        {
            _threshold = threshold;
            _lib = lib;
            InitializeComponent();
            dateTimePicker1.Value = DateTime.Today.Subtract(new TimeSpan(365, 0, 0, 0));
        }

        /// <summary>
        /// Controlla se il DB è oltre la soglia di occupazione e informa l'utente
        /// </summary>
        public static bool IsOverThresholdOccupationDB(RallaTec.TGeo.DataLibrary.Library lib, Int32 threshold, Boolean allow, IWin32Window parent)
        {
            // Non-SQL Server databases return false without showing the form, and so do thresholds
            // above 100.
            if (lib.DBType != DatabaseType.MicrosoftSqlServer) return false;
            Boolean over;

            //Non fa il controllo alla soglia se superiore a 100
            if (threshold <= 100)
            {
                // When usage is not over the limit and the threshold is 0 or more, the Load
                // handler sets DialogResult and the dialog closes right away. It stays open when
                // usage is over the limit or the threshold is negative.
                using (FormCheckDBSize frmx = new FormCheckDBSize(lib, threshold, allow))
                {
                    frmx.ShowDialog(parent);
                    // The fields still hold the counts from the last FaiConteggi run, including
                    // any refresh after a cleanup, so the result reflects the state when the
                    // dialog closed.
                    over = frmx.spaceUsedMB > frmx.limitSize && frmx.limitSize > 0;
                }
            }
            else
            {
                return false;
            }
            return over;

        }
        /// <summary>
        /// Reads the cap and the main file's occupation, derives limitSize and the free room, and
        /// returns whether used space exceeds a positive limit. The Load handler ignores the return
        /// value and reads the fields instead.
        /// </summary>
        public bool FaiConteggi()
        {
            maxSizeGB = Database.GetMaxSizeGB(_lib.ConnectionOle, null);
            DBOccupation dbo = _lib.TGeoDA.getDBOccupation();

            totSpaceUsedMB = 0;
            freeSizeFileMB = 0;
            sizeFileMB = dbo.FILE_SIZE_MB;
            spaceUsedMB = dbo.SPACE_USED_MB;
            totSpaceUsedMB += spaceUsedMB;

            Int32 maxSizeFileMB = dbo.MAX_SIZE_MB;
            limitSize = 0;
            if (_threshold <= 0)
            {
                limitSize = 0;
            }
            else
            {
                // The arithmetic is done in integers before the assignment. Threshold 80 with a 10
                // GB cap gives 80*10*1024/100 = 8192 MB; threshold 33 with 1 GB gives 33792/100 =
                // 337, truncated.
                limitSize = ((_threshold) * (maxSizeGB) * 1024) / 100;
            }

            // Example: a file cap of 20000 MB with 6000 MB used gives 14000 MB free.
            if (maxSizeGB > 0 && maxSizeFileMB > 0)
            {
                freeSizeFileMB += maxSizeFileMB - spaceUsedMB;
            }
            else
            {
                oneUnlimited = true;
            }


            if (spaceUsedMB > limitSize && limitSize > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        private void FormCheckDBSize_Load(object sender, EventArgs e)
        {
            // For other database types the designer placeholder texts stay in place.
            if (_lib.DBType != DatabaseType.MicrosoftSqlServer) return;
            try
            {
                dbGauge.ThresholdPercent = _threshold;
                dbGauge.EnableRedThreshold = true;
                FaiConteggi();
                // Above 1024 MB the value is shown in GB with two decimals, so 1536 MB becomes
                // 1.50 Gb, with the decimal separator of the current culture.
                labelDataSpaceValue.Text = totSpaceUsedMB > 1024 ? String.Format("{0:f} Gb", totSpaceUsedMB / 1024f) : String.Format("{0} Mb", totSpaceUsedMB);
                LabelInfo.Text = TranslateManager.Traduci("Grandezza dei file del DB:") + " " + (sizeFileMB > 1024 ? String.Format("{0:f} Gb", sizeFileMB / 1024f) : String.Format("{0} Mb", sizeFileMB));
                LabelInfo.Text += "\n" + TranslateManager.Traduci("Limite massimo dei file del DB:") + " " + (maxSizeGB < 0 ? "Unlimited" : String.Format("{0} Gb", maxSizeGB.ToString()));
                Int32 i = 1;
                // Auxiliary databases are numbered from 1. A null from getDBOccupationAux ends the
                // list, and each database found adds one line with its used MB.
                while (true)
                {
                    DBOccupation dbo = _lib.TGeoDA.getDBOccupationAux(i);
                    if (dbo == null)
                        break;
                    LabelInfo.Text += String.Format("\nAux{0} SpaceUsed : {1} MB", i, dbo.SPACE_USED_MB);
                    i++;
                }

                // When over the limit, the message is picked by comparing totSpaceUsedMB with the
                // limit. When under it, a negative threshold clears the message and keeps the form
                // open, while any other threshold sets DialogResult, which closes the dialog and
                // skips the gauge setup and translation below. The same happens when a cleanup
                // handler re-runs this method, so the dialog closes once that handler returns.
                if (spaceUsedMB > limitSize && limitSize > 0)
                {
                    if (totSpaceUsedMB <= limitSize)
                        labelMessage.Text = TranslateManager.Traduci("Lo spazio occupato dai dati nel file dei DB è inferiore alla dimensione del file. Si consiglia di compattare i file del DB");
                    else
                        labelMessage.Text = String.Format(TranslateManager.Traduci("Lo spazio occupato dai dati nel file dei DB eccede il {0}% della grandezza massima consentita."), _threshold);
                }
                else
                {
                    if (_threshold < 0)
                    {
                        labelMessage.Text = String.Empty;
                    }
                    else
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                }

                // With a GB cap the gauge runs from 0 to the cap in GB. With no cap it shows
                // Unlimited at 0 on a 0–100 dial.
                if (oneUnlimited)
                {
                    if (maxSizeGB > 0)
                    {
                        dbGauge.MaxValue = maxSizeGB;
                        dbGauge.MinValue = 0;
                        dbGauge.Value = totSpaceUsedMB / 1024f;
                        dbGauge.DialText = "GB";
                        Int32 used = (100 * totSpaceUsedMB) / (maxSizeGB * 1024);
                    }
                    else
                    {
                        dbGauge.DialText = "Unlimited";
                        dbGauge.MaxValue = 100;
                        dbGauge.MinValue = 0;
                        dbGauge.Value = 0;
                    }
                }
                else
                {
                    // The free room is capped at what the GB limit allows. With a 10 GB (10240 MB)
                    // cap, 6000 MB used and 14000 MB free in the file, freeSize becomes 4240, so
                    // the gauge spans 0–10240 with value 6000.
                    Int32 freeSize = freeSizeFileMB;
                    if ((maxSizeGB > 0) && (((maxSizeGB * 1024) - totSpaceUsedMB) < freeSizeFileMB))
                    {
                        freeSize = (maxSizeGB * 1024) - totSpaceUsedMB;
                    }

                    Int32 used = (100 * totSpaceUsedMB) / (totSpaceUsedMB + freeSize);
                    dbGauge.MaxValue = totSpaceUsedMB + freeSize;
                    dbGauge.MinValue = 0;
                    dbGauge.Value = totSpaceUsedMB;
                    dbGauge.DialText = "MB";
                }


                // The threshold mark uses the argument if it is in 1–100, else the
                // DBSizePercentageThreshold setting if that is in 1–100, else 80.
                if (_threshold > 0 && _threshold <= 100)
                {
                    dbGauge.ThresholdPercent = _threshold;
                }
                else
                {
                    if (Properties.Settings.Default.DBSizePercentageThreshold > 0 &&
                        Properties.Settings.Default.DBSizePercentageThreshold <= 100)
                    {
                        dbGauge.ThresholdPercent = Properties.Settings.Default.DBSizePercentageThreshold;
                    }
                    else
                    {
                        dbGauge.ThresholdPercent = 80;
                    }
                }
                Traduci();
                ProcessUtils.MandaInPrimoPiano(this.Handle);
            }
            catch (Exception ex)
            {
                // Any failure in the counts or the UI setup is shown with its stack trace. The
                // form stays open with whatever was filled so far.
                MessageBox.Show(this, ex.Message + "\r\n\r\n" + ex.StackTrace, "Errore");
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Applies translated captions. It runs only when the Load handler reaches its end, so an
        /// early close skips it.
        /// </summary>
        protected void Traduci()
        {

            TranslateManager.Traduci(labelDataSpace, "Spazio occupato :");
            TranslateManager.Traduci(labelMsgCancella, "Elimina tutti gli ordini inviati prima del:");
            TranslateManager.Traduci(buttonDelete, "Cancella");
            TranslateManager.Traduci(buttonClose, "Chiudi");
            TranslateManager.Traduci(this, "Controllo dimensioni DB");
            TranslateManager.Traduci(buttonCancellaAllegatiPesanti, "Cancella allegati pesanti");
            TranslateManager.Traduci(GBSistemazioni, "SISTEMAZIONI DATABASE");
            TranslateManager.Traduci(GBCancellazioneVecchi, "Cancellazione Ordini Vecchi");
            TranslateManager.Traduci(BTSpostaAux, "Riorganizza Oggetti");
            TranslateManager.Traduci(BTSvuotaCestino, "Svuota Cestino");
            TranslateManager.Traduci(GBAllegatiPesanti, "Cancellazione allegati pesanti (rendering)");
            TranslateManager.Traduci(CBIncludiPrev, "Includi i preventivi più vecchi di");
            TranslateManager.Traduci(lbMesi, "Mesi");

        }

        /// <summary>
        /// Deletes every order the library reports as sent before the picked date, one key at a
        /// time, after an OK/Cancel confirmation. An empty result only shows a notice.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            Trace.WriteLine(String.Format("Cancellazione inviati prima di {0}", dateTimePicker1.Value));
            IEnumerable<PreventivoKey> prevs = _lib.TGeoDA.GetPreventiviInviatiPrimaDi(dateTimePicker1.Value);

            if (!prevs.Any())
            {
                MessageBox.Show(TranslateManager.Traduci("Nessun ordine trovato"));
                return;
            }

            if (MessageBox.Show(String.Format(TranslateManager.Traduci("Verranno cancellati {0} preventivi, l'operazione non è reversibile. Si desidera procedere?"), prevs.Count()), TranslateManager.Traduci("Attenzione"), MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            foreach (PreventivoKey pKey in prevs)
            {
                _lib.TGeoDA.EliminaPreventivoDefinitivamente(pKey);
            }
            MessageBox.Show(String.Format(TranslateManager.Traduci(prevs.Count() > 1 ?
                "Cancellati {0} preventivi" :
                "Cancellato un preventivo"), prevs.Count().ToString()), TranslateManager.Traduci("Eliminazione preventivi"));
        }

        /// <summary>
        /// The checkbox and the months box feed both the count and the delete call, so the
        /// confirmation and the deletion use the same criteria. Both confirmations default to No.
        /// </summary>
        private void buttonCancellaAllegatiPesanti_Click(object sender, EventArgs e)
        {
            using (OleDbCommand cmd = new OleDbCommand(String.Empty, _lib.ConnectionOle))
            {
                int iCont = _lib.TGeoDA.ContaAllegatiPesanti(CBIncludiPrev.Checked, (int)UDMesi.Value);
                DialogResult dlgRes;
                if (iCont > 1)
                {
                    dlgRes = MessageBox.Show(this, String.Format(TranslateManager.Traduci("{0} preventivi sono stati identificati per la rimozione di allegati pesanti. Procedere con l'eliminazione?"), iCont),
                        TranslateManager.Traduci("Attenzione!"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2);
                }
                else if (iCont == 1)
                {
                    dlgRes = MessageBox.Show(this, TranslateManager.Traduci("Un preventivo è stato identificato per la rimozione di allegati pesanti. Procedere con l'eliminazione?"),
                       TranslateManager.Traduci("Attenzione!"),
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button2);
                }
                else
                {
                    MessageBox.Show(this, TranslateManager.Traduci("Nessun allegato da cancellare"),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    return;
                }

                if (dlgRes == System.Windows.Forms.DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int iDeleted = _lib.TGeoDA.CancellaAllegatiPesanti(CBIncludiPrev.Checked, (int)UDMesi.Value);
                    Cursor.Current = Cursors.Default;
                    // The counts are reloaded only when at least one attachment was deleted; a
                    // zero result returns without a message.
                    if (iDeleted > 1)
                    {

                        MessageBox.Show(this, String.Format(TranslateManager.Traduci("{0} allegati eliminati"), iDeleted),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                    else if (iDeleted == 1)
                    {
                        MessageBox.Show(this, TranslateManager.Traduci("Un allegato eliminato"),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                    else return;
                    FormCheckDBSize_Load(this, EventArgs.Empty);
                }
            }
        }

        private void BTSpostaAux_Click(object sender, EventArgs e)
        {
            if (_lib.DBType != DatabaseType.MicrosoftSqlServer)
            {
                MessageBox.Show(TranslateManager.Traduci("Questa funzionalità non è abilitata per questo database"), "TGEO");
                return;
            }
            if (MessageBox.Show(TranslateManager.Traduci("L'operazione potrebbe richiedere molto tempo. Proseguire?"),
                TranslateManager.Traduci("ATTENZIONE"), MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Baseline for the gain message. The handler reloads the counts at the end and
            // subtracts the new total from this value.
            int guadagno0 = totSpaceUsedMB;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                double guadagnoCom = 0;
                int lastId = -1;
                // The aux database the objects go to; SpostaOggettoSuAux moves on past full ones.
                int idAux = 1;
                // Cumulative target in KB: 1024*1024*3 = 3145728. It also becomes the progress bar
                // maximum, replacing the designer's 3000.
                double guadagnoTot = 1024 * 1024 * 3; //3 GB espressi in KB
                progressBar1.Maximum = Convert.ToInt32(guadagnoTot); // Espresso in KByte
                progressBar1.Value = 0;
                // The loop stops at the target, when no further object is returned, or on the
                // first failed move, which shows the collected report lines.
                while (guadagnoCom < guadagnoTot)
                {
                    Int32 oggetId;
                    long nGuadagno;
                    if (!Database.GetNextOggettoDaSpostare(_lib.ConnectionOle, lastId, out oggetId, out nGuadagno))
                        break; // Fine degli oggetti con preventivo a null
                    // lastId is passed to the next lookup so that each call continues after the
                    // previous object.
                    lastId = oggetId;

                    List<string> repArr;
                    if (Database.SpostaOggettoSuAux(_lib.ConnectionOle, ref idAux, oggetId, nGuadagno, out repArr) == false)
                    {
                        MessageBox.Show(string.Join(";", repArr.ToArray()), "Errore su spostamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    // The long division by 1024 truncates, so a gain of 5000 adds 4 to both the
                    // total and the bar. ProgressBar.Increment stops at Maximum.
                    guadagnoCom += nGuadagno / 1024;
                    progressBar1.Increment(Convert.ToInt32(nGuadagno / 1024));
                    // DoEvents pumps pending window messages so the bar repaints during the long
                    // loop. Clicks on other buttons can also be handled meanwhile.
                    Application.DoEvents();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // The reload refreshes totSpaceUsedMB, so 6000 before and 5200 after reports a gain of
            // 800 MB.
            FormCheckDBSize_Load(this, EventArgs.Empty);
            MessageBox.Show(this, String.Format(TranslateManager.Traduci("Guadagnati {0} MB"), guadagno0 - totSpaceUsedMB), "TGEO");
        }

        private void BTSvuotaCestino_Click(object sender, EventArgs e)
        {

            int guadagno0 = totSpaceUsedMB;
            // The confirmation shows the size of the whole list, but the loop below deletes only
            // entries whose sStato is "Cancellato", so fewer may be removed.
            IEnumerable<Preventivo> cestino = _lib.TGeoDA.GetListaPreventiviFromCartellaID(5, 0, 0);
            if (MessageBox.Show(this, String.Format(TranslateManager.Traduci("{0} preventivi sono stati identificati per la rimozione. Procedere con l'eliminazione?"), cestino.Count()),
                TranslateManager.Traduci("Attenzione!"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                return;
            // Deletions run inside the library transaction. An exception in the loop skips Commit,
            // and the using block disposes the transaction.
            using (IxteriaDbAutoTransaction T = _lib.CreaTransaction(null))
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    foreach (Preventivo p in cestino.Where(p => p.sStato == "Cancellato"))
                        _lib.TGeoDA.EliminaPreventivoDefinitivamente(p.Key);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                T.Commit();
            }
            FormCheckDBSize_Load(this, EventArgs.Empty);
            MessageBox.Show(this, String.Format(TranslateManager.Traduci("Guadagnati {0} MB"), guadagno0 - totSpaceUsedMB), "TGEO");
        }

        /// <summary>
        /// Hidden until Ctrl+M is pressed. Brings objects back from the auxiliary databases one
        /// RipristinaDaAux call at a time until it returns false, stepping the bar once per call
        /// against the ContaOggettiAux total.
        /// </summary>
        private void BTRipristOggetti_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(TranslateManager.Traduci("Verificare prima che ci sia spazio. Proseguire?"), TranslateManager.Traduci("Ripristino oggetti su DB principale"), MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                int contOggAux = _lib.TGeoDA.ContaOggettiAux();
                progressBar1.Maximum = Convert.ToInt32(contOggAux);
                progressBar1.Value = 0;
                while (_lib.TGeoDA.RipristinaDaAux())
                {
                    progressBar1.Increment(1);
                    Application.DoEvents();
                }
            }
            finally { this.Cursor = Cursors.Default; }
            FormCheckDBSize_Load(this, EventArgs.Empty);
            MessageBox.Show(this, String.Format(TranslateManager.Traduci("DB Ripristinato")), "TGEO");

        }
        private void FormCheckDBSize_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must be exactly Control, so Ctrl+Shift+M does nothing. KeyPreview on the
            // form lets this fire whichever control has focus.
            if ((e.KeyCode == Keys.M) && e.Modifiers == Keys.Control)
                BTRipristOggetti.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is off, which hides the title-bar close box and leaves the Chiudi button.
        /// UDMesi starts at 6, and the progress bar Maximum of 3000 is replaced by BTSpostaAux.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelMsgCancella = new System.Windows.Forms.Label();
            this.labelDataSpace = new System.Windows.Forms.Label();
            this.buttonCancellaAllegatiPesanti = new System.Windows.Forms.Button();
            this.BTSpostaAux = new System.Windows.Forms.Button();
            this.labelDataSpaceValue = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.GBCancellazioneVecchi = new System.Windows.Forms.GroupBox();
            this.GBSistemazioni = new System.Windows.Forms.GroupBox();
            this.BTRipristOggetti = new System.Windows.Forms.Button();
            this.GBAllegatiPesanti = new System.Windows.Forms.GroupBox();
            this.lbMesi = new System.Windows.Forms.Label();
            this.UDMesi = new System.Windows.Forms.NumericUpDown();
            this.CBIncludiPrev = new System.Windows.Forms.CheckBox();
            this.BTSvuotaCestino = new System.Windows.Forms.Button();
            this.dbGauge = new AquaControls.AquaGauge();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.GBCancellazioneVecchi.SuspendLayout();
            this.GBSistemazioni.SuspendLayout();
            this.GBAllegatiPesanti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDMesi)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(412, 416);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(136, 32);
            this.buttonClose.TabIndex = 12;
            this.buttonClose.Text = "Chiudi";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(13, 397);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(58, 13);
            this.labelMessage.TabIndex = 13;
            this.labelMessage.Text = "Messaggio";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(20, 80);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(208, 23);
            this.buttonDelete.TabIndex = 14;
            this.buttonDelete.Text = "Cancella";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(20, 50);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(208, 20);
            this.dateTimePicker1.TabIndex = 15;
            // 
            // labelMsgCancella
            // 
            this.labelMsgCancella.AutoSize = true;
            this.labelMsgCancella.Location = new System.Drawing.Point(17, 28);
            this.labelMsgCancella.Name = "labelMsgCancella";
            this.labelMsgCancella.Size = new System.Drawing.Size(179, 13);
            this.labelMsgCancella.TabIndex = 19;
            this.labelMsgCancella.Text = "Elimina tutti gli ordini inviati prima del:";
            // 
            // labelDataSpace
            // 
            this.labelDataSpace.AutoSize = true;
            this.labelDataSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataSpace.Location = new System.Drawing.Point(12, 285);
            this.labelDataSpace.Name = "labelDataSpace";
            this.labelDataSpace.Size = new System.Drawing.Size(143, 20);
            this.labelDataSpace.TabIndex = 22;
            this.labelDataSpace.Text = "Spazio occupato";
            // 
            // buttonCancellaAllegatiPesanti
            // 
            this.buttonCancellaAllegatiPesanti.Location = new System.Drawing.Point(6, 58);
            this.buttonCancellaAllegatiPesanti.Name = "buttonCancellaAllegatiPesanti";
            this.buttonCancellaAllegatiPesanti.Size = new System.Drawing.Size(237, 31);
            this.buttonCancellaAllegatiPesanti.TabIndex = 24;
            this.buttonCancellaAllegatiPesanti.Text = "Cancella";
            this.buttonCancellaAllegatiPesanti.UseVisualStyleBackColor = true;
            this.buttonCancellaAllegatiPesanti.Click += new System.EventHandler(this.buttonCancellaAllegatiPesanti_Click);
            // 
            // BTSpostaAux
            // 
            this.BTSpostaAux.Location = new System.Drawing.Point(6, 319);
            this.BTSpostaAux.Name = "BTSpostaAux";
            this.BTSpostaAux.Size = new System.Drawing.Size(245, 38);
            this.BTSpostaAux.TabIndex = 25;
            this.BTSpostaAux.Text = "Riorganizza Oggetti";
            this.BTSpostaAux.UseVisualStyleBackColor = true;
            this.BTSpostaAux.Click += new System.EventHandler(this.BTSpostaAux_Click);
            // 
            // labelDataSpaceValue
            // 
            this.labelDataSpaceValue.AutoSize = true;
            this.labelDataSpaceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataSpaceValue.Location = new System.Drawing.Point(161, 285);
            this.labelDataSpaceValue.Name = "labelDataSpaceValue";
            this.labelDataSpaceValue.Size = new System.Drawing.Size(29, 20);
            this.labelDataSpaceValue.TabIndex = 18;
            this.labelDataSpaceValue.Text = "10";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 363);
            this.progressBar1.Maximum = 3000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(245, 19);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 26;
            // 
            // GBCancellazioneVecchi
            // 
            this.GBCancellazioneVecchi.Controls.Add(this.labelMsgCancella);
            this.GBCancellazioneVecchi.Controls.Add(this.dateTimePicker1);
            this.GBCancellazioneVecchi.Controls.Add(this.buttonDelete);
            this.GBCancellazioneVecchi.Location = new System.Drawing.Point(6, 19);
            this.GBCancellazioneVecchi.Name = "GBCancellazioneVecchi";
            this.GBCancellazioneVecchi.Size = new System.Drawing.Size(283, 122);
            this.GBCancellazioneVecchi.TabIndex = 23;
            this.GBCancellazioneVecchi.TabStop = false;
            this.GBCancellazioneVecchi.Text = "Cancellazione Ordini Vecchi";
            // 
            // GBSistemazioni
            // 
            this.GBSistemazioni.Controls.Add(this.BTRipristOggetti);
            this.GBSistemazioni.Controls.Add(this.GBAllegatiPesanti);
            this.GBSistemazioni.Controls.Add(this.progressBar1);
            this.GBSistemazioni.Controls.Add(this.BTSpostaAux);
            this.GBSistemazioni.Controls.Add(this.GBCancellazioneVecchi);
            this.GBSistemazioni.Controls.Add(this.BTSvuotaCestino);
            this.GBSistemazioni.Location = new System.Drawing.Point(274, 13);
            this.GBSistemazioni.Name = "GBSistemazioni";
            this.GBSistemazioni.Size = new System.Drawing.Size(295, 397);
            this.GBSistemazioni.TabIndex = 26;
            this.GBSistemazioni.TabStop = false;
            this.GBSistemazioni.Text = "SISTEMAZIONI DATABASE";
            // 
            // BTRipristOggetti
            // 
            this.BTRipristOggetti.Location = new System.Drawing.Point(253, 321);
            this.BTRipristOggetti.Name = "BTRipristOggetti";
            this.BTRipristOggetti.Size = new System.Drawing.Size(36, 34);
            this.BTRipristOggetti.TabIndex = 32;
            this.BTRipristOggetti.Text = "R";
            this.BTRipristOggetti.UseVisualStyleBackColor = true;
            this.BTRipristOggetti.Visible = false;
            this.BTRipristOggetti.Click += new System.EventHandler(this.BTRipristOggetti_Click);
            // 
            // GBAllegatiPesanti
            // 
            this.GBAllegatiPesanti.Controls.Add(this.lbMesi);
            this.GBAllegatiPesanti.Controls.Add(this.UDMesi);
            this.GBAllegatiPesanti.Controls.Add(this.CBIncludiPrev);
            this.GBAllegatiPesanti.Controls.Add(this.buttonCancellaAllegatiPesanti);
            this.GBAllegatiPesanti.Location = new System.Drawing.Point(8, 200);
            this.GBAllegatiPesanti.Name = "GBAllegatiPesanti";
            this.GBAllegatiPesanti.Size = new System.Drawing.Size(281, 104);
            this.GBAllegatiPesanti.TabIndex = 31;
            this.GBAllegatiPesanti.TabStop = false;
            this.GBAllegatiPesanti.Text = "Cancellazione Allegati Pesanti (rendering)";
            // 
            // lbMesi
            // 
            this.lbMesi.AutoSize = true;
            this.lbMesi.Location = new System.Drawing.Point(223, 25);
            this.lbMesi.Name = "lbMesi";
            this.lbMesi.Size = new System.Drawing.Size(29, 13);
            this.lbMesi.TabIndex = 30;
            this.lbMesi.Text = "Mesi";
            // 
            // UDMesi
            // 
            this.UDMesi.Location = new System.Drawing.Point(179, 23);
            this.UDMesi.Name = "UDMesi";
            this.UDMesi.Size = new System.Drawing.Size(38, 20);
            this.UDMesi.TabIndex = 29;
            this.UDMesi.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // CBIncludiPrev
            // 
            this.CBIncludiPrev.AutoSize = true;
            this.CBIncludiPrev.Location = new System.Drawing.Point(6, 24);
            this.CBIncludiPrev.Name = "CBIncludiPrev";
            this.CBIncludiPrev.Size = new System.Drawing.Size(174, 17);
            this.CBIncludiPrev.TabIndex = 28;
            this.CBIncludiPrev.Text = "Includi i preventivi più vecchi di";
            this.CBIncludiPrev.UseVisualStyleBackColor = true;
            // 
            // BTSvuotaCestino
            // 
            this.BTSvuotaCestino.Location = new System.Drawing.Point(6, 145);
            this.BTSvuotaCestino.Name = "BTSvuotaCestino";
            this.BTSvuotaCestino.Size = new System.Drawing.Size(283, 38);
            this.BTSvuotaCestino.TabIndex = 24;
            this.BTSvuotaCestino.Text = "Svuota Cestino";
            this.BTSvuotaCestino.UseVisualStyleBackColor = true;
            this.BTSvuotaCestino.Click += new System.EventHandler(this.BTSvuotaCestino_Click);
            // 
            // dbGauge
            // 
            this.dbGauge.BackColor = System.Drawing.Color.Transparent;
            this.dbGauge.DialColor = System.Drawing.Color.CornflowerBlue;
            this.dbGauge.DialText = null;
            this.dbGauge.EnableRedThreshold = false;
            this.dbGauge.Glossiness = 70F;
            this.dbGauge.Location = new System.Drawing.Point(1, 1);
            this.dbGauge.MaxValue = 0F;
            this.dbGauge.MinValue = 0F;
            this.dbGauge.Name = "dbGauge";
            this.dbGauge.RecommendedValue = 0F;
            this.dbGauge.Size = new System.Drawing.Size(267, 267);
            this.dbGauge.TabIndex = 17;
            this.dbGauge.ThresholdPercent = 80F;
            this.dbGauge.Value = 0F;
            // 
            // LabelInfo
            // 
            this.LabelInfo.AutoSize = true;
            this.LabelInfo.Location = new System.Drawing.Point(18, 314);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(51, 13);
            this.LabelInfo.TabIndex = 28;
            this.LabelInfo.Text = "LabelInfo";
            // 
            // FormCheckDBSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 460);
            this.ControlBox = false;
            this.Controls.Add(this.LabelInfo);
            this.Controls.Add(this.GBSistemazioni);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelDataSpaceValue);
            this.Controls.Add(this.labelDataSpace);
            this.Controls.Add(this.dbGauge);
            this.KeyPreview = true;
            this.Name = "FormCheckDBSize";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Controllo dimensioni DB";
            this.Load += new System.EventHandler(this.FormCheckDBSize_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormCheckDBSize_KeyUp);
            this.GBCancellazioneVecchi.ResumeLayout(false);
            this.GBCancellazioneVecchi.PerformLayout();
            this.GBSistemazioni.ResumeLayout(false);
            this.GBAllegatiPesanti.ResumeLayout(false);
            this.GBAllegatiPesanti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDMesi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
