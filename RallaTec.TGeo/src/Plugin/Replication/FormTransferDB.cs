/*
 * Runs a wizard dialog that copies clients and quotes from a source TGeO database into a
 * destination database, picked as a SQL Server instance and catalog, with SQLite offered but
 * refused. CambiaPagina drives the three tab pages: page 1 builds and checks the destination
 * connection, page 2 holds the transfer options, and moving to page 3 runs the replication
 * synchronously and fills the summary. The replication events update counters and progress bars
 * and pump the message loop, so the form repaints and a Cancel click can be handled mid-transfer.
 * StartNow runs the steps for the caller and only shows the finished summary, while PopUp shows
 * the whole wizard and returns the counts. _running, _cancelled and _failed link the transfer step
 * to the buttons and to the DialogResult that callers receive.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using System.Drawing;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI.Error;

#endregion

namespace RallaTec.TGeo.Plugin.Replication
{
    /// <summary>
    ///     Form per il trasferimento dei dati tra database
    /// </summary>
    public class FormTransferDB : Form
    {
        /// <summary>
        /// Counts of replicated clients and quotes, reset by rm_ReplicationStarted, shown in the
        /// summary and handed to PopUp's caller.
        /// </summary>
        protected int totCli;
        protected int totPrev;

        /// <summary>
        ///     ReplicationManager attivo
        /// </summary>
        protected ReplicationManager activeReplicator;

        /// <summary>
        /// True only while CambiaPagina(3) runs UploadChanges; buttonCancel_Click reads it through
        /// Running to defer closing until the transfer returns.
        /// </summary>
        private bool _running;

        private CheckBox CBEscludiAllegatiGrossi;
        private CheckBox CBSovrascrivi;

        /// <summary>
        /// Set by Cancel during a transfer and reset at the start of each run; CambiaPagina checks
        /// it only after UploadChanges has returned.
        /// </summary>
        private bool _cancelled;

        /// <summary>
        /// Set when the transfer throws; Fine then closes the form with Abort.
        /// </summary>
        private bool _failed;
        private IContainer components;

        private Panel panel1;

        private Panel panel2;

        /// <summary>
        /// Page number is SelectedIndex + 1 (see Pagina); clicks on the tab headers are cancelled
        /// by tabControl1_Selecting, so only CambiaPagina changes the page.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPageDB;
        private TabPage tabPageTransfer;
        private TabPage tabPageFinish;

        private Panel panel3;
        private Button buttonCancel;
        private Button buttonNext;
        private Label labelReport;
        private Label labelTransfer;
        private Label labelSelectDB;

        private Button buttonPrev;
        private CheckBox cbMatchClienti;

        private Label label2;
        private Label label1;
        private ProgressBar progressBarPreventivi;
        private ProgressBar progressBarClienti;
        private Label labelRiassunto;
        private Label labelOperazione;
        private GroupBox GroupSQLite;
        private GroupBox GroupSQLServer;
        private GroupBox groupBox1;
        private RadioButton rbSQLNCLI;
        private RadioButton rbSQLOLEDB;
        private Label lblSqlServer1;
        private ComboBox comboSqlServerInstances;
        private ComboBox comboSqlServerCatalogs;
        private Label lblSqlServer3;
        private Button btnSqlServerCatalogSearch;
        private CheckBox checkBoxSqlServerAuth;
        private Button btnSqlServerAggiorna;
        private Label lblSqlServerPassword;
        private Label lblSqlServer2;
        private TextBox textBoxSqlServerPassword;
        private Label lblSqlServerUtente;
        private TextBox textBoxSqlServerUtente;
        private ComboBox comboDataSourceType;
        private Label lblIntro1;
        private Label lblAccess1;
        private TextBox textBoxAccessPath;
        private Button btnAccessSfoglia;
        private OpenFileDialog openFileDialogAccess;

        /// <summary>
        ///     Chiude tutte le connessioni aperte
        /// </summary>
        public void CloseConnections()
        {
        }

        /// <summary>
        ///     Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            CloseConnections();
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Restituisce la pagina corrente
        /// </summary>
        /// <returns>numero di pagina:1,2 o 3</returns>
        public int Pagina { get { return tabControl1.SelectedIndex + 1; } }

        /// <summary>
        ///     Cambia pagina...
        /// </summary>
        /// <param name="nuovaPagina">Nuova pagina</param>
        private void CambiaPagina(int nuovaPagina)
        {
            // The finally re-attaches the Selecting handler on every exit path, including the
            // early returns and the SQLite exception.
            try
            {
                // Setting SelectedIndex in code can raise Selecting, which tabControl1_Selecting
                // always cancels; detaching the handler lets the programmatic page change go
                // through.
                tabControl1.Selecting -= tabControl1_Selecting;
                switch (nuovaPagina)
                {
                    case 1:
                        tabControl1.SelectedIndex = 0;
                        break;
                    case 2:
                        // Index 1 is the SQLite entry of comboDataSourceType. An empty path leaves
                        // the wizard on page 1. Otherwise the exception leaves CambiaPagina,
                        // because only a finally surrounds this switch.
                        if (comboDataSourceType.SelectedIndex == 1)
                        {
                            if (string.IsNullOrEmpty(textBoxAccessPath.Text))
                                return;
                            throw new Exception("SQLITE NON SUPPORTATO");
                        }
                        else
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // The trimmed name is written back so the empty check, the
                                // existence check and the connection string all use the same
                                // value, e.g. " Ordini " becomes "Ordini".
                                comboSqlServerCatalogs.Text = comboSqlServerCatalogs.Text.Trim(); // Trim
                                if (string.IsNullOrEmpty(comboSqlServerCatalogs.Text))
                                {
                                    MessageBox.Show(this, "Nome del database mancante".Traduci(), "Attenzione".Traduci(),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                // The existence check connects to the master catalog because the
                                // chosen catalog may not exist yet; if the user declines creation,
                                // the wizard stays on page 1.
                                if (
                                    !Database.ExistsDB(Database.RefreshCurrentConnectionString(getConnString("master")),
                                                       comboSqlServerCatalogs.Text))
                                {
                                    if (
                                        MessageBox.Show(this,
                                                        string.Format("Il database {0} non esiste.\nCrearlo?".Traduci(),
                                                                      comboSqlServerCatalogs.Text),
                                                        "Creazione DB".Traduci(), MessageBoxButtons.YesNo) !=
                                        DialogResult.Yes)
                                        return;
                                    Database.CreateDatabaseTGEOSQL(getConnString("master"), comboSqlServerCatalogs.Text);
                                }
                                // The destination is rebuilt from the page-1 controls, replacing
                                // any value set earlier by InitFormTrasf.
                                DestDBConnectionString =
                                    Database.RefreshCurrentConnectionString(
                                        getConnString(comboSqlServerCatalogs.Text));
                                // InitTrasf may create or update the schema and compares the
                                // database versions; a false result keeps the wizard on page 1.
                                if (!InitTrasf())
                                    return;
                            }
                            catch (Exception ex)
                            {
                                ErrorMng.ShowError("Errore!".Traduci(), this, ex);
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }

                        // This page change is reached only when every check above passed;
                        // StartNowBase tests Pagina afterwards to find out whether it did.
                        tabControl1.SelectedIndex = 1;
                        break;
                    case 3:
                        try
                        {
                            // Next is disabled for the whole run so the transfer cannot be started
                            // twice; the finally block enables it again.
                            buttonNext.Enabled = false;
                            _running = true;
                            _cancelled = false;
                            var report = "";


                            // The replication runs on the UI thread. The progress handlers call
                            // Application.DoEvents to keep the form responsive. activeReplicator
                            // refers to this instance only until the finally block.
                            using (var rm = new Library(SourceDBConnectionString).CreaReplicationManager())

                            {
                                activeReplicator = rm;
                                labelRiassunto.Text = "Operazione non conclusa".Traduci();
                                // The handlers are attached to this instance, which the using
                                // block disposes once UploadChanges and GetMessaggi are done.
                                rm.ReplicationStarted += rm_ReplicationStarted;
                                rm.ClientiPreInsert += rm_ClientiPreInsert;
                                rm.ClienteMatching += rm_ClienteMatching;
                                rm.ClienteReplicated += rm_ClienteReplicated;
                                rm.PreventiviPreInsert += rm_PreventiviPreInsert;
                                rm.PreventiviReplicated += rm_PreventiviReplicated;
                                rm.ClearMessaggi();
                                // The two checkboxes on page 2 supply the options: overwrite
                                // orders already present, and exclude large attachments.
                                rm.UploadChanges(DestDBConnectionString, CBSovrascrivi.Checked,
                                                 CBEscludiAllegatiGrossi.Checked);
                                report = rm.GetMessaggi();
                            }
                            // The counters come from the replication events, e.g. 12 clients and
                            // 30 quotes give "Trasferiti 12 clienti e 30 preventivi", with any
                            // messages from GetMessaggi added on a new line.
                            labelRiassunto.Text = string.Format("Trasferiti {0} clienti e {1} preventivi".Traduci(),
                                                                totCli,
                                                                totPrev);
                            if (!String.IsNullOrEmpty(report))
                                labelRiassunto.Text += "\r\n" + report;
                        }
                        catch (Exception ex2)
                        {
                            // The inner exception, when present, is logged before the outer one.
                            // _failed then makes Next on the summary page close with Abort, and
                            // StartNowBase return Abort.
                            if (ex2.InnerException != null)
                                Logger.Error("INNEX MSG: {0} \r\nINNEX ST: {1}", ex2.InnerException.Message,
                                             ex2.InnerException.StackTrace);
                            Logger.Error("EX MSG: {0} \r\nEX ST: {1}", ex2.Message, ex2.StackTrace);
                            _failed = true;
                            MessageBox.Show(this,
                                            ex2.Message,
                                            "Errore nella connessione ai database".Traduci(), MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // Runs on success and on failure, so Running is false and Next is
                            // usable again before the page change below.
                            activeReplicator = null;
                            _running = false;
                            buttonNext.Enabled = true;
                        }
                        // When Cancel was pressed during the run, the form is closed here;
                        // execution still goes on and selects the summary page.
                        if (_cancelled)
                            Close();

                        tabControl1.SelectedIndex = 2;
                        break;
                }
                // Only the side label of the current page is bold. A new Font is built only when
                // the style must change, and the Transfer and Report labels take labelSelectDB's
                // font as their base.
                if (!labelSelectDB.Font.Bold && tabControl1.SelectedIndex == 0)
                    labelSelectDB.Font = new Font(labelSelectDB.Font, FontStyle.Bold);
                if (labelSelectDB.Font.Bold && tabControl1.SelectedIndex != 0)
                    labelSelectDB.Font = new Font(labelSelectDB.Font, FontStyle.Regular);

                if (!labelTransfer.Font.Bold && tabControl1.SelectedIndex == 1)
                    labelTransfer.Font = new Font(labelSelectDB.Font, FontStyle.Bold);
                if (labelTransfer.Font.Bold && tabControl1.SelectedIndex != 1)
                    labelTransfer.Font = new Font(labelSelectDB.Font, FontStyle.Regular);

                if (!labelReport.Font.Bold && tabControl1.SelectedIndex == 2)
                    labelReport.Font = new Font(labelSelectDB.Font, FontStyle.Bold);
                if (labelReport.Font.Bold && tabControl1.SelectedIndex != 2)
                    labelReport.Font = new Font(labelSelectDB.Font, FontStyle.Regular);

                // Back shows only on page 2, Next reads "Fine" on page 3, and Cancel is hidden on
                // page 3, where closing goes through buttonNext_Click.
                buttonPrev.Visible = tabControl1.SelectedIndex == 1;
                buttonNext.Text = tabControl1.SelectedIndex == 2 ? "Fine".Traduci() : "Avanti >".Traduci();
                buttonCancel.Visible = tabControl1.SelectedIndex != 2;
            }
            finally
            {
                tabControl1.Selecting += tabControl1_Selecting;
            }
        }

        /// <summary>
        ///     Inizializza il trasferimento:se necessario crea il database DEST e vi aggiunge le tabelle/campi
        ///     necessari.Informa l'utente dell'eventualità e richiede il permesso per proseguire con il trasferimento
        /// </summary>
        private bool InitTrasf()
        {
            //la connessione può anche non essere stringa vuota ma puntare ad un database NON TGeo:in tal caso 
            //va creato oppure va informato l'utente e annullato il trasf
            if (!string.IsNullOrEmpty(DestDBConnectionString))
            {
                // The Database instance is used only for schema creation or update, and it is
                // disposed before the version check below.
                using (var db = new Database(DestDBConnectionString))
                {
                    // A destination without the TGeO schema gets the base schema only with the
                    // user's consent; declining returns false and the transfer does not start.
                    if (!Database.IsTGeODB(DestDBConnectionString))
                    {
                        if (
                            MessageBox.Show(this,
                                            string.Format("Il database non risulta adatto a TGeO.\nCreare ugualmente lo schema?"
                                                              .Traduci(),
                                                          DestDBConnectionString), "Creazione DB".Traduci(),
                                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return false;
                        db.CreateBaseDatabase(true);
                    }
                    else
                        db.UpdateDatabase();
                }
            }
            else
            {
                // An empty destination skips the version check and SetDB and counts as ready.
                return true;
            }

            // The source and destination versions must be equal strings, e.g. "5.2" and "5.2"; a
            // mismatch shows both values, and any exception while reading them returns false with
            // no message.
            try
            {
                string ophDestDB = Database.getDatabaseVersion(DestDBConnectionString);
                string ophSourceDB = Database.getDatabaseVersion(SourceDBConnectionString);

                if (!string.Equals(ophSourceDB, ophDestDB))
                {
                    MessageBox.Show(this,
                                    string.Format(
                                        "Versione del database non coincidente {0}/{1}\nImpossibile effettuare il trasferimento"
                                            .Traduci(), ophSourceDB, ophDestDB), "Attenzione".Traduci(),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch
            {
                return false;
            }

            // Copies the destination into the page-1 controls, so that a later CambiaPagina(2)
            // rebuilds the same connection from them.
            SetDB(DestDBConnectionString);
            return true;
        }

        #region Eventi del database

        private void rm_PreventiviPreInsert(object sender, PreventiviInsertEventArgs e)
        {
        }

        /// <summary>
        ///     Evento di preinsert su Clienti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rm_ClientiPreInsert(object sender, ClientiInsertEventArgs e)
        {
        }

        /// <summary>
        ///     Evento lanciato dopo l'elaborazione di un preventivo:
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rm_PreventiviReplicated(object sender, PrevReplicateQueryEventArgs e)
        {
            // Each replicated quote advances the bar by one step. Invalidate plus Refresh repaints
            // at once, and DoEvents processes pending input, such as a Cancel click, while the
            // transfer blocks the UI thread.
            totPrev++;
            progressBarPreventivi.PerformStep();
            Invalidate();
            Refresh();
            Application.DoEvents();
        }

        /// <summary>
        ///     Evento lanciato dopo l'elaborazione di un cliente:
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rm_ClienteReplicated(object sender, ClienteReplicateQueryEventArgs e)
        {
            // Same pattern as the quote handler, for the client counter and its bar.
            totCli++;
            progressBarClienti.PerformStep();
            Invalidate();
            Refresh();
            Application.DoEvents();
        }

        /// <summary>
        ///     Evento: il cliente viene sempre associato a quello già esistente (MATCH)
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">dati e proprietà relative al cliente in questione</param>
        private void rm_ClienteMatching(object sender, ClienteReplicateQueryEventArgs e)
        {
            e.Action = ReplicationAction.Match;
        }

        /// <summary>
        ///     Evento lanciato prima che avvenga qualsiasi processo di replica
        /// </summary>
        /// <param name="sender">La classe da riferire</param>
        /// <param name="e">argomenti dell'evento</param>
        private void rm_ReplicationStarted(object sender, ReplicationStartEventArgs e)
        {
            // The totals in the event set each bar's range, and with Step 1 every replicated event
            // moves it one unit, e.g. TotClienti = 40 shows a quarter of the bar after 10 clients.
            // With a null argument, the counters and bars keep their previous values.
            if (e != null)
            {
                totCli = 0;
                totPrev = 0;
                progressBarClienti.Minimum = 0;
                progressBarClienti.Maximum = e.TotClienti;
                progressBarPreventivi.Minimum = 0;
                progressBarPreventivi.Maximum = e.TotPreventivi;
                progressBarClienti.Step = 1;
                progressBarPreventivi.Step = 1;
                progressBarClienti.Value = 0;
                progressBarPreventivi.Value = 0;
            }
            // Lets the reset bars paint before the first record is processed.
            Application.DoEvents();
        }

        #endregion

        /// <summary>
        ///     Seleziona un catalogo dalla comobo
        /// </summary>
        public string NomeDbIniziale { set { comboSqlServerCatalogs.Text = value ?? string.Empty; } }

        /// <summary>
        ///     Database di destinazione
        /// </summary>
        public string DestDBConnectionString { get; set; }

        /// <summary>
        ///     Database di origine
        /// </summary>
        private string SourceDBConnectionString { get; set; }

        /// <summary>
        ///     Indica se è in elaborazione
        /// </summary>
        public bool Running { get { return _running; } }

        /// <summary>
        ///     Indica se è stata richiesta la cancellazione 
        /// </summary>
        public bool Cancelled { get { return _cancelled; } }

        public FormTransferDB()
        {
            InitializeComponent();
            TraduciForm();
            // Selecting index 0 raises SelectedIndexChanged, which enables the SQL Server group
            // and disables the SQLite group.
            comboDataSourceType.SelectedIndex = 0;
            // Sets up page 1 with its bold side label and the button states; it must run after
            // InitializeComponent, when the controls exist.
            CambiaPagina(1);
            _running = false;
        }

        /// <summary>
        ///     Traduce tutti gli oggetti della form
        /// </summary>
        private void TraduciForm()
        {
            // Each control is paired with its Italian text; this runs once from the constructor,
            // after the controls are created.
            TranslateManager.Traduci(lblSqlServer1, "1. Selezionare un motore SQL Server tra quelli disponibili:");
            TranslateManager.Traduci(lblSqlServer2, "2. Inserire nome utente e password per collegarsi al motore SQL Server:");
            TranslateManager.Traduci(lblSqlServer3, "3. Scegliere il database da utilizzare");
            TranslateManager.Traduci(btnSqlServerCatalogSearch, "Aggiorna");
            TranslateManager.Traduci(checkBoxSqlServerAuth, "Autenticazione integrata di Windows");
            TranslateManager.Traduci(btnSqlServerAggiorna, "Aggiorna");
            TranslateManager.Traduci(lblSqlServerPassword, "Password:");
            TranslateManager.Traduci(lblSqlServerUtente, "Utente:");
            TranslateManager.Traduci(cbMatchClienti, "Mantieni i clienti esistenti");
            TranslateManager.Traduci(label2, "Trasferimento Preventivi");
            TranslateManager.Traduci(label1, "Trasferimento Clienti");
            TranslateManager.Traduci(labelReport, "Riassunto Operazioni");
            TranslateManager.Traduci(labelTransfer, "Trasferimento Dati");
            TranslateManager.Traduci(labelSelectDB, "Crea/Seleziona Database");
            TranslateManager.Traduci(buttonPrev, "< Indietro");
            TranslateManager.Traduci(buttonCancel, "Annulla");
            TranslateManager.Traduci(buttonNext, "Avanti >");
            TranslateManager.Traduci(tabPageDB, "Database SQL");
            TranslateManager.Traduci(tabPageTransfer, "Trasferimento");
            TranslateManager.Traduci(tabPageFinish, "Riassunto");
            TranslateManager.Traduci(CBSovrascrivi, "Sovrascrivi ordini già presenti");
            TranslateManager.Traduci(lblIntro1, "Scegliere il database da utilizzare:");
            TranslateManager.Traduci(lblAccess1, "1.Selezionare il file da utilizzare:");
            TranslateManager.Traduci(btnAccessSfoglia, "Sfoglia...");
            TranslateManager.Traduci(CBEscludiAllegatiGrossi, "Escludi allegati di grosse dimensioni");
        }

        /// <summary>
        ///     Configura la form per connettersi al db
        /// </summary>
        /// <param name="connString">Stringa di connessione </param>
        private void SetDB(string connString)
        {
            // The connection string is parsed with the OLE DB builder. The data source is selected
            // in the instance list, and added first if it is not there.
            var builder = new OleDbConnectionStringBuilder {ConnectionString = connString};

            var posizione = comboSqlServerInstances.FindStringExact(builder.DataSource);

            if (posizione == -1)
                comboSqlServerInstances.SelectedIndex = comboSqlServerInstances.Items.Add(builder.DataSource);
            else
                comboSqlServerInstances.SelectedIndex = posizione;


            object sspi;
            // Integrated security counts as on whenever the key is present with a non-empty value,
            // e.g. "Integrated Security=SSPI"; the user and password boxes are then disabled, as
            // in checkBoxSqlServerAuth_Click.
            checkBoxSqlServerAuth.Checked = builder.TryGetValue("Integrated Security", out sspi) &&
                                            !string.IsNullOrEmpty(Convert.ToString(sspi));
            textBoxSqlServerPassword.Enabled = !checkBoxSqlServerAuth.Checked;
            textBoxSqlServerUtente.Enabled = !checkBoxSqlServerAuth.Checked;
            // Exactly one provider radio button ends up checked: SQLNCLI when
            // Database.getProviderType reports the native client, SQLOLEDB otherwise.
            rbSQLNCLI.Checked = Database.getProviderType(builder) == ProviderType.SQLNativeClient;
            rbSQLOLEDB.Checked = !rbSQLNCLI.Checked;

            // A field is overwritten only when the connection string holds a non-empty value, so
            // text already in the box is kept otherwise.
            if (!string.IsNullOrEmpty(builder["User ID"].ToString()))
                textBoxSqlServerUtente.Text = builder["User ID"].ToString();
            if (!string.IsNullOrEmpty(builder["Password"].ToString()))
                textBoxSqlServerPassword.Text = builder["Password"].ToString();
            if (!string.IsNullOrEmpty(builder["Initial Catalog"].ToString()))
            {
                // Same find-or-add rule as for the instance, so the catalog named in the
                // connection string becomes the selected item.
                posizione = comboSqlServerCatalogs.FindStringExact(builder["Initial Catalog"].ToString());
                if (posizione == -1)
                    comboSqlServerCatalogs.SelectedIndex = comboSqlServerCatalogs.Items.Add(builder["Initial Catalog"].ToString());
                else
                    comboSqlServerCatalogs.SelectedIndex = posizione;
            }
        }

        /// <summary>
        ///     Aggiorna la lista di istanze di SQL Server
        /// </summary>
        public void RefreshSQLList()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Enumerating servers on the network can take a while, hence the wait cursor;
                // column 0 of each row holds the server name and column 1 the instance name.
                var x = SqlDataSourceEnumerator.Instance.GetDataSources();
                foreach (DataRow row in x.Rows)
                {
                    // Entries take the form "server\instance", or "server" for a default
                    // instance. Names already in the list are skipped, and the list is never
                    // cleared, so manually typed servers remain.
                    var s = string.IsNullOrEmpty(row[1].ToString()) ? row[0].ToString() : row[0] + @"\" + row[1];
                    if (comboSqlServerInstances.FindStringExact(s) == -1)
                        comboSqlServerInstances.Items.Add(s);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        ///     Evento pressione pulsante "Aggiorna" lista istanze SQL
        /// </summary>
        private void btnSqlServerAggiorna_Click(object sender, EventArgs e)
        {
            // The list is opened after the refresh so the user sees the servers that were found.
            RefreshSQLList();
            comboSqlServerInstances.DroppedDown = true;
            comboSqlServerInstances.Focus();
        }

        /// <summary>
        ///     Click su Autenticazione integrata
        /// </summary>
        private void checkBoxSqlServerAuth_Click(object sender, EventArgs e)
        {
            textBoxSqlServerPassword.Enabled = !checkBoxSqlServerAuth.Checked;
            textBoxSqlServerUtente.Enabled = !checkBoxSqlServerAuth.Checked;
        }

        /// <summary>
        ///     Recupera il provider attualmente selezionato
        /// </summary>
        protected string SelectedProvider
        {
            get
            {
                // The native provider name comes from Database; any other state of the radio
                // buttons gives the literal "SQLOLEDB".
                if (rbSQLNCLI.Checked)
                    return Database.NativeProvider;
                return "SQLOLEDB";
            }
        }

        /// <summary>
        ///     Ritorna la connectionstring per il DB SQL
        /// </summary>
        /// <param name="catalogName">catalogo</param>
        /// <returns></returns>
        protected string getConnString(string catalogName)
        {
            // Example: with integrated authentication, instance "SRV" and catalog "master", the
            // result is "Provider=SQLOLEDB;Data Source=SRV;Integrated Security=SSPI;Persist
            // Security Info=False;Initial Catalog=master". An empty catalogName leaves out Initial
            // Catalog.
            string connString;
            if (checkBoxSqlServerAuth.Checked == true)
                connString = "Provider=" + SelectedProvider + ";Data Source=" + comboSqlServerInstances.Text +
                             ";Integrated Security=SSPI;Persist Security Info=False";
            else
                connString = "Provider=" + SelectedProvider + ";Data Source=" + comboSqlServerInstances.Text + ";User ID=" +
                             textBoxSqlServerUtente.Text + ";Password=" + textBoxSqlServerPassword.Text +
                             ";Persist Security Info=True";
            if (!string.IsNullOrEmpty(catalogName))
                connString += ";Initial Catalog=" + catalogName;
            return connString;
        }

        /// <summary>
        ///     Richiama i database disponibili secondo la lista/credenziali inserite
        /// </summary>
        private void btnSqlServerCatalogSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is cleared only after Open succeeds, so a failed connection keeps the
                // previous catalogs. Both catch blocks show the same message.
                Cursor.Current = Cursors.WaitCursor;
                using (var connectionstring =
                           new OleDbConnection(
                               Database.RefreshCurrentConnectionString(
                                   getConnString("master"))))
                {
                    connectionstring.Open();
                    DataTable table = connectionstring.GetSchema("Catalogs");
                    comboSqlServerCatalogs.Text = string.Empty;
                    comboSqlServerCatalogs.Items.Clear();
                    foreach (DataRow drw in table.Rows)
                        comboSqlServerCatalogs.Items.Add(drw["CATALOG_NAME"]);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(this, ex.Message,
                                "Errore nella connessione al database".Traduci(), MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (Exception ex2)
            {
                MessageBox.Show(this, ex2.Message,
                                "Errore nella connessione al database".Traduci(), MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        ///     Avanzo ad una nuova pagina
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // On page 2, Back and Cancel are disabled before CambiaPagina(3) starts the transfer.
            // On page 3 the form is closed first, with Abort when the transfer failed;
            // CambiaPagina(4) then matches no case and only updates the labels and buttons.
            if (Pagina == 2)
            {
                buttonPrev.Enabled = false;
                buttonCancel.Enabled = false;
            }
            else if (Pagina == 3)
            {
                DialogResult = _failed ? DialogResult.Abort : DialogResult.OK;
                Close();
            }
            CambiaPagina(Pagina + 1);
        }

        /// <summary>
        ///     Inizializza la form di trasferimento
        /// </summary>
        /// <param name="owner">Form genitore</param>
        /// <param name="connSource">Connessione di origine</param>
        /// <param name="connDest">Connessione di destinazione</param>
        /// <param name="title">Nome della form</param>
        private void InitFormTrasf(Form owner, string connSource, string connDest, string title)
        {
            // Only stores the values; no connection is opened until TestConns and InitTrasf run.
            Owner = owner;
            Text = title;
            SourceDBConnectionString = connSource;
            DestDBConnectionString = connDest;
        }

        /// <summary>
        ///     Esegue il trasferimento
        /// </summary>
        /// <param name="owner">Form genitore</param>
        /// <param name="connSource">Connessione di origine</param>
        /// <param name="connDest">Connessione di destinazione</param>
        /// <param name="title">Nome della form</param>
        /// <return>Il risultato della trasferimento</return>
        public static DialogResult StartNow(Form owner, string connSource, string connDest, string title)
        {
            try
            {
                // The using block disposes the form after StartNowBase returns, including after
                // the modal dialog has closed.
                using (var fta = new FormTransferDB())
                {
                    return StartNowBase(owner, connSource, connDest, title, fta, false);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, before or after the dialog, are shown against the
                // owner and reported as Abort.
                ErrorMng.ShowError("Errore nella connessione ai database".Traduci(), owner, ex);
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// Shared sequence: check both connections, prepare the destination, ask for confirmation
        /// unless skipMsgs is set, then transfer and show the result. Any step that fails or is
        /// declined returns Abort: a failed transfer once the form is closed, every other step
        /// before the form is shown.
        /// </summary>
        private static DialogResult StartNowBase(Form owner, string connSource, string connDest, string title,
                                                 FormTransferDB fta, bool skipMsgs)
        {
            fta.InitFormTrasf(owner, connSource, connDest, title);

            // The source must be a TGeO database; an empty or unusable destination makes TestConns
            // fail or pass as that method decides.
            if (!fta.TestConns(connSource, connDest))
            {
                return DialogResult.Abort;
            }

            // Prepares the destination schema, checks the versions and fills the page-1 controls
            // through SetDB.
            if (!fta.InitTrasf())
                return DialogResult.Abort;

            // The connection object is never opened here; it only splits connDest into the catalog
            // and server names for the confirmation text.
            using (var connectionstring = new OleDbConnection(connDest))
            {
                var msg = string.Empty;
                msg = string.Format("Confermi di voler esportare gli ordini al database {0} del Server {1}?".Traduci(),
                                    connectionstring.Database, connectionstring.DataSource);
                if (!skipMsgs &&
                    MessageBox.Show(msg, "Importazione preventivi".Traduci(), MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) != DialogResult.Yes)
                    return DialogResult.Abort;
            }
            // Rebuilds the destination from the controls that SetDB filled and runs InitTrasf a
            // second time. Any failed or declined check leaves the wizard on page 1, which the
            // test below turns into Abort.
            fta.CambiaPagina(2);
            if (fta.Pagina != 2)
                return DialogResult.Abort;
            // The whole transfer runs here, before the form is shown, so the dialog opens directly
            // on the summary page.
            fta.CambiaPagina(3);

            fta.ShowDialog(owner);
            // OK is returned whatever the dialog closes with, unless the transfer failed.
            return fta._failed ? DialogResult.Abort : DialogResult.OK;
        }

        /// <summary>
        ///     Esegue il trasferimento autonomamente
        /// </summary>
        /// <param name="owner">Form genitore</param>
        /// <param name="connSource">Connessione di origine</param>
        /// <param name="connDest">Connessione di destinazione</param>
        /// <param name="title">Nome della form</param>
        /// <param name="totali">Totali (Clienti e Preventivi) trasferiti</param>
        /// <returns></returns>
        public static DialogResult PopUp(Form owner, string connSource, string connDest, string title,
                                         out Totali totali)
        {
            // Unlike StartNow, the wizard is shown from page 1 and the user drives it. totali is
            // created before any check, so the out value is assigned on every return path.
            using (var fta = new FormTransferDB())
            {
                totali = new Totali();
                fta.InitFormTrasf(owner, connSource, connDest, title);

                if (!fta.TestConns(connSource, connDest))
                {
                    return DialogResult.Abort;
                }

                try
                {
                    if (!fta.InitTrasf())
                        return DialogResult.Abort;

                    var ret = fta.ShowDialog(owner);
                    // The counts are those of the last replication run in this dialog, as reset by
                    // rm_ReplicationStarted.
                    totali.TotCli = fta.totCli;
                    totali.TotPrev = fta.totPrev;
                    return ret;
                }
                catch (Exception)
                {
                    return DialogResult.Abort;
                }
            }
        }

        /// <summary>
        ///     Testa le connessioni al database
        /// </summary>
        private bool TestConns(string connSource, string connDest)
        {
            // A source is required and must be a TGeO database. An empty destination passes, while
            // a non-empty one must also be a TGeO database, and the rejected connection string
            // appears in the message.
            CloseConnections();
            if (!string.IsNullOrEmpty(connSource))
            {
                if (!Database.IsTGeODB(connSource))
                {
                    MessageBox.Show(string.Format("Errore nella connessione ai database (connSource): {0}", connSource));
                    return false;
                }
            }
            else
                return false;

            if (!string.IsNullOrEmpty(connDest))
            {
                if (!Database.IsTGeODB(connDest))
                {
                    MessageBox.Show(string.Format("Errore nella connessione ai database (connDest): {0}", connDest));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///     Torna alla pagina precedente
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            CambiaPagina(Pagina - 1);
        }

        /// <summary>
        ///     Blocca i tentativi di cambio pagina per mezzo della TabBar
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Every user tab change is refused; CambiaPagina detaches this handler while it
            // changes the page itself.
            e.Cancel = true;
        }

        /// <summary>
        ///     Aggiorna la lista dei cataloghi se necessario
        /// </summary>
        private void comboSqlServerCatalogs_DropDown(object sender, EventArgs e)
        {
            // The catalogs are loaded only the first time the list opens empty; later refreshes
            // need the Aggiorna button.
            if (comboSqlServerCatalogs.Items.Count == 0)
                btnSqlServerCatalogSearch_Click(this, EventArgs.Empty);
        }

        /// <summary>
        ///     Annulla l'operazione di trasferimento
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // While a transfer runs, Cancel only raises the flag; UploadChanges is not
            // interrupted, and CambiaPagina closes the form after it returns.
            DialogResult = DialogResult.Cancel;
            if (Running)
            {
                _cancelled = true;
                return;
            }
            Close();
        }

        /// <summary>
        ///     Imposta il testo dell'operazione al caricamento della form
        /// </summary>
        private void FormTransferAccess_Load(object sender, EventArgs e)
        {
            // Runs once when the form loads and replaces the designer text of labelOperazione.
            labelOperazione.Text = "Selezionare il database di DESTINAZIONE".Traduci();
        }

        /// <summary>
        ///     Apre il file di database scelto dall'utente
        /// </summary>
        private void btnAccessSfoglia_Click(object sender, EventArgs e)
        {
            // CambiaPagina only checks whether this path is empty.
            if (openFileDialogAccess.ShowDialog() == DialogResult.OK)
                textBoxAccessPath.Text = openFileDialogAccess.FileName;
        }

        /// <summary>
        ///     E' stato modificato il tipo di sorgente selezionato
        /// </summary>
        private void comboDataSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is SQL Server and index 1 is SQLite, following the item order set in
            // InitializeComponent; only the group of the chosen type accepts input.
            GroupSQLServer.Enabled = (comboDataSourceType.SelectedIndex == 0);
            GroupSQLite.Enabled = (comboDataSourceType.SelectedIndex == 1);
        }

        /// <summary>
        /// Builds the layout: panel1 at the bottom holds Back, Cancel and Next, panel3 on the left
        /// holds the three step labels, and tabControl1 fills the rest with the three pages. It
        /// also wires the click, Selecting, SelectedIndexChanged and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
			this.panel1 = new Panel();
			buttonPrev = new System.Windows.Forms.Button();
			buttonCancel = new System.Windows.Forms.Button();
			buttonNext = new System.Windows.Forms.Button();
			panel2 = new Panel();
			tabControl1 = new System.Windows.Forms.TabControl();
			tabPageDB = new System.Windows.Forms.TabPage();
			GroupSQLite = new System.Windows.Forms.GroupBox();
			lblAccess1 = new System.Windows.Forms.Label();
			textBoxAccessPath = new System.Windows.Forms.TextBox();
			btnAccessSfoglia = new System.Windows.Forms.Button();
			GroupSQLServer = new System.Windows.Forms.GroupBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			rbSQLNCLI = new System.Windows.Forms.RadioButton();
			rbSQLOLEDB = new System.Windows.Forms.RadioButton();
			lblSqlServer1 = new System.Windows.Forms.Label();
			comboSqlServerInstances = new System.Windows.Forms.ComboBox();
			comboSqlServerCatalogs = new System.Windows.Forms.ComboBox();
			lblSqlServer3 = new System.Windows.Forms.Label();
			btnSqlServerCatalogSearch = new System.Windows.Forms.Button();
			checkBoxSqlServerAuth = new System.Windows.Forms.CheckBox();
			btnSqlServerAggiorna = new System.Windows.Forms.Button();
			lblSqlServerPassword = new System.Windows.Forms.Label();
			lblSqlServer2 = new System.Windows.Forms.Label();
			textBoxSqlServerPassword = new System.Windows.Forms.TextBox();
			lblSqlServerUtente = new System.Windows.Forms.Label();
			textBoxSqlServerUtente = new System.Windows.Forms.TextBox();
			comboDataSourceType = new System.Windows.Forms.ComboBox();
			lblIntro1 = new System.Windows.Forms.Label();
			labelOperazione = new System.Windows.Forms.Label();
			tabPageTransfer = new System.Windows.Forms.TabPage();
			CBSovrascrivi = new System.Windows.Forms.CheckBox();
			cbMatchClienti = new System.Windows.Forms.CheckBox();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			progressBarPreventivi = new System.Windows.Forms.ProgressBar();
			progressBarClienti = new System.Windows.Forms.ProgressBar();
			tabPageFinish = new System.Windows.Forms.TabPage();
			labelRiassunto = new System.Windows.Forms.Label();
			panel3 = new Panel();
			labelReport = new System.Windows.Forms.Label();
			labelTransfer = new System.Windows.Forms.Label();
			labelSelectDB = new System.Windows.Forms.Label();
			openFileDialogAccess = new System.Windows.Forms.OpenFileDialog();
			CBEscludiAllegatiGrossi = new System.Windows.Forms.CheckBox();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			tabControl1.SuspendLayout();
			tabPageDB.SuspendLayout();
			GroupSQLite.SuspendLayout();
			GroupSQLServer.SuspendLayout();
			groupBox1.SuspendLayout();
			tabPageTransfer.SuspendLayout();
			tabPageFinish.SuspendLayout();
			panel3.SuspendLayout();
			SuspendLayout();
			// 
			// panel1
			// 
			panel1.Controls.Add(buttonPrev);
			panel1.Controls.Add(buttonCancel);
			panel1.Controls.Add(buttonNext);
			panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			panel1.Location = new System.Drawing.Point(0, 443);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(509, 44);
			panel1.TabIndex = 0;
			// 
			// buttonPrev
			// 
			buttonPrev.Location = new System.Drawing.Point(285, 9);
			buttonPrev.Name = "buttonPrev";
			buttonPrev.Size = new System.Drawing.Size(75, 23);
			buttonPrev.TabIndex = 2;
			buttonPrev.Text = "< Indietro";
			buttonPrev.UseVisualStyleBackColor = true;
			buttonPrev.Click += new System.EventHandler(buttonPrev_Click);
			// 
			// buttonCancel
			// 
			buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			buttonCancel.Location = new System.Drawing.Point(198, 9);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(75, 23);
			buttonCancel.TabIndex = 1;
			buttonCancel.Text = "Annulla";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
			// 
			// buttonNext
			// 
			buttonNext.Location = new System.Drawing.Point(366, 9);
			buttonNext.Name = "buttonNext";
			buttonNext.Size = new System.Drawing.Size(75, 23);
			buttonNext.TabIndex = 0;
			buttonNext.Text = "Avanti >";
			buttonNext.UseVisualStyleBackColor = true;
			buttonNext.Click += new System.EventHandler(buttonNext_Click);
			// 
			// panel2
			// 
			panel2.Controls.Add(tabControl1);
			panel2.Controls.Add(panel3);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(509, 443);
			panel2.TabIndex = 1;
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(tabPageDB);
			tabControl1.Controls.Add(tabPageTransfer);
			tabControl1.Controls.Add(tabPageFinish);
			tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			tabControl1.Location = new System.Drawing.Point(109, 0);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(400, 443);
			tabControl1.TabIndex = 1;
			tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(tabControl1_Selecting);
			// 
			// tabPageDB
			// 
			tabPageDB.Controls.Add(GroupSQLite);
			tabPageDB.Controls.Add(GroupSQLServer);
			tabPageDB.Controls.Add(comboDataSourceType);
			tabPageDB.Controls.Add(lblIntro1);
			tabPageDB.Controls.Add(labelOperazione);
			tabPageDB.Location = new System.Drawing.Point(4, 22);
			tabPageDB.Name = "tabPageDB";
			tabPageDB.Padding = new System.Windows.Forms.Padding(3);
			tabPageDB.Size = new System.Drawing.Size(392, 417);
			tabPageDB.TabIndex = 0;
			tabPageDB.Text = "Database SQL";
			tabPageDB.UseVisualStyleBackColor = true;
			// 
			// GroupSQLite
			// 
			GroupSQLite.Controls.Add(lblAccess1);
			GroupSQLite.Controls.Add(textBoxAccessPath);
			GroupSQLite.Controls.Add(btnAccessSfoglia);
			GroupSQLite.Location = new System.Drawing.Point(9, 341);
			GroupSQLite.Name = "GroupSQLite";
			GroupSQLite.Size = new System.Drawing.Size(364, 70);
			GroupSQLite.TabIndex = 26;
			GroupSQLite.TabStop = false;
			GroupSQLite.Text = "SQLite";
			// 
			// lblAccess1
			// 
			lblAccess1.AutoSize = true;
			lblAccess1.Location = new System.Drawing.Point(6, 16);
			lblAccess1.Name = "lblAccess1";
			lblAccess1.Size = new System.Drawing.Size(158, 13);
			lblAccess1.TabIndex = 4;
			lblAccess1.Text = "1. Selezionare il file da utilizzare:";
			// 
			// textBoxAccessPath
			// 
			textBoxAccessPath.Location = new System.Drawing.Point(7, 32);
			textBoxAccessPath.Name = "textBoxAccessPath";
			textBoxAccessPath.Size = new System.Drawing.Size(278, 20);
			textBoxAccessPath.TabIndex = 3;
			// 
			// btnAccessSfoglia
			// 
			btnAccessSfoglia.AutoSize = true;
			btnAccessSfoglia.Location = new System.Drawing.Point(292, 30);
			btnAccessSfoglia.Name = "btnAccessSfoglia";
			btnAccessSfoglia.Size = new System.Drawing.Size(66, 23);
			btnAccessSfoglia.TabIndex = 5;
			btnAccessSfoglia.Text = "Sfoglia...";
			btnAccessSfoglia.UseVisualStyleBackColor = true;
			btnAccessSfoglia.Click += new System.EventHandler(btnAccessSfoglia_Click);
			// 
			// GroupSQLServer
			// 
			GroupSQLServer.Controls.Add(groupBox1);
			GroupSQLServer.Controls.Add(lblSqlServer1);
			GroupSQLServer.Controls.Add(comboSqlServerInstances);
			GroupSQLServer.Controls.Add(comboSqlServerCatalogs);
			GroupSQLServer.Controls.Add(lblSqlServer3);
			GroupSQLServer.Controls.Add(btnSqlServerCatalogSearch);
			GroupSQLServer.Controls.Add(checkBoxSqlServerAuth);
			GroupSQLServer.Controls.Add(btnSqlServerAggiorna);
			GroupSQLServer.Controls.Add(lblSqlServerPassword);
			GroupSQLServer.Controls.Add(lblSqlServer2);
			GroupSQLServer.Controls.Add(textBoxSqlServerPassword);
			GroupSQLServer.Controls.Add(lblSqlServerUtente);
			GroupSQLServer.Controls.Add(textBoxSqlServerUtente);
			GroupSQLServer.Location = new System.Drawing.Point(9, 57);
			GroupSQLServer.Name = "GroupSQLServer";
			GroupSQLServer.Size = new System.Drawing.Size(363, 278);
			GroupSQLServer.TabIndex = 25;
			GroupSQLServer.TabStop = false;
			GroupSQLServer.Text = "SQL Server";
			// 
			// groupBox1
			// 
			groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupBox1.Controls.Add(rbSQLNCLI);
			groupBox1.Controls.Add(rbSQLOLEDB);
			groupBox1.Location = new System.Drawing.Point(12, 62);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(315, 44);
			groupBox1.TabIndex = 23;
			groupBox1.TabStop = false;
			groupBox1.Text = "Provider";
			// 
			// rbSQLNCLI
			// 
			rbSQLNCLI.AutoSize = true;
			rbSQLNCLI.Location = new System.Drawing.Point(145, 19);
			rbSQLNCLI.Name = "rbSQLNCLI";
			rbSQLNCLI.Size = new System.Drawing.Size(70, 17);
			rbSQLNCLI.TabIndex = 1;
			rbSQLNCLI.Text = "SQLNCLI";
			rbSQLNCLI.UseVisualStyleBackColor = true;
			// 
			// rbSQLOLEDB
			// 
			rbSQLOLEDB.AutoSize = true;
			rbSQLOLEDB.Checked = true;
			rbSQLOLEDB.Location = new System.Drawing.Point(6, 19);
			rbSQLOLEDB.Name = "rbSQLOLEDB";
			rbSQLOLEDB.Size = new System.Drawing.Size(82, 17);
			rbSQLOLEDB.TabIndex = 0;
			rbSQLOLEDB.TabStop = true;
			rbSQLOLEDB.Text = "SQLOLEDB";
			rbSQLOLEDB.UseVisualStyleBackColor = true;
			// 
			// lblSqlServer1
			// 
			lblSqlServer1.AutoSize = true;
			lblSqlServer1.Location = new System.Drawing.Point(9, 19);
			lblSqlServer1.Name = "lblSqlServer1";
			lblSqlServer1.Size = new System.Drawing.Size(275, 13);
			lblSqlServer1.TabIndex = 31;
			lblSqlServer1.Text = "1. Selezionare un motore SQL Server tra quelli disponibili:";
			// 
			// comboSqlServerInstances
			// 
			comboSqlServerInstances.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			comboSqlServerInstances.FormattingEnabled = true;
			comboSqlServerInstances.Location = new System.Drawing.Point(12, 35);
			comboSqlServerInstances.Name = "comboSqlServerInstances";
			comboSqlServerInstances.Size = new System.Drawing.Size(273, 21);
			comboSqlServerInstances.TabIndex = 21;
			// 
			// comboSqlServerCatalogs
			// 
			comboSqlServerCatalogs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			comboSqlServerCatalogs.FormattingEnabled = true;
			comboSqlServerCatalogs.Location = new System.Drawing.Point(8, 249);
			comboSqlServerCatalogs.Name = "comboSqlServerCatalogs";
			comboSqlServerCatalogs.Size = new System.Drawing.Size(273, 21);
			comboSqlServerCatalogs.TabIndex = 29;
			// 
			// lblSqlServer3
			// 
			lblSqlServer3.AutoSize = true;
			lblSqlServer3.Location = new System.Drawing.Point(5, 223);
			lblSqlServer3.Name = "lblSqlServer3";
			lblSqlServer3.Size = new System.Drawing.Size(175, 13);
			lblSqlServer3.TabIndex = 33;
			lblSqlServer3.Text = "3. Scegliere il database da utilizzare";
			// 
			// btnSqlServerCatalogSearch
			// 
			btnSqlServerCatalogSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnSqlServerCatalogSearch.AutoSize = true;
			btnSqlServerCatalogSearch.Location = new System.Drawing.Point(287, 249);
			btnSqlServerCatalogSearch.Name = "btnSqlServerCatalogSearch";
			btnSqlServerCatalogSearch.Size = new System.Drawing.Size(66, 23);
			btnSqlServerCatalogSearch.TabIndex = 30;
			btnSqlServerCatalogSearch.Text = "Aggiorna";
			btnSqlServerCatalogSearch.UseVisualStyleBackColor = true;
			btnSqlServerCatalogSearch.Click += new System.EventHandler(btnSqlServerCatalogSearch_Click);
			// 
			// checkBoxSqlServerAuth
			// 
			checkBoxSqlServerAuth.AutoSize = true;
			checkBoxSqlServerAuth.Location = new System.Drawing.Point(18, 147);
			checkBoxSqlServerAuth.Name = "checkBoxSqlServerAuth";
			checkBoxSqlServerAuth.Size = new System.Drawing.Size(198, 17);
			checkBoxSqlServerAuth.TabIndex = 24;
			checkBoxSqlServerAuth.Text = "Autenticazione integrata di Windows";
			checkBoxSqlServerAuth.UseVisualStyleBackColor = true;
			// 
			// btnSqlServerAggiorna
			// 
			btnSqlServerAggiorna.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnSqlServerAggiorna.AutoSize = true;
			btnSqlServerAggiorna.Location = new System.Drawing.Point(291, 33);
			btnSqlServerAggiorna.Name = "btnSqlServerAggiorna";
			btnSqlServerAggiorna.Size = new System.Drawing.Size(66, 23);
			btnSqlServerAggiorna.TabIndex = 22;
			btnSqlServerAggiorna.Text = "Aggiorna";
			btnSqlServerAggiorna.UseVisualStyleBackColor = true;
			btnSqlServerAggiorna.Click += new System.EventHandler(btnSqlServerAggiorna_Click);
			// 
			// lblSqlServerPassword
			// 
			lblSqlServerPassword.AutoSize = true;
			lblSqlServerPassword.Location = new System.Drawing.Point(12, 203);
			lblSqlServerPassword.Name = "lblSqlServerPassword";
			lblSqlServerPassword.Size = new System.Drawing.Size(56, 13);
			lblSqlServerPassword.TabIndex = 27;
			lblSqlServerPassword.Text = "Password:";
			// 
			// lblSqlServer2
			// 
			lblSqlServer2.Location = new System.Drawing.Point(9, 109);
			lblSqlServer2.Name = "lblSqlServer2";
			lblSqlServer2.Size = new System.Drawing.Size(344, 35);
			lblSqlServer2.TabIndex = 32;
			lblSqlServer2.Text = "2. Inserire nome utente e password per collegarsi al motore SQL Server:";
			// 
			// textBoxSqlServerPassword
			// 
			textBoxSqlServerPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			textBoxSqlServerPassword.Location = new System.Drawing.Point(101, 200);
			textBoxSqlServerPassword.Name = "textBoxSqlServerPassword";
			textBoxSqlServerPassword.Size = new System.Drawing.Size(252, 20);
			textBoxSqlServerPassword.TabIndex = 28;
			textBoxSqlServerPassword.UseSystemPasswordChar = true;
			// 
			// lblSqlServerUtente
			// 
			lblSqlServerUtente.AutoSize = true;
			lblSqlServerUtente.Location = new System.Drawing.Point(26, 177);
			lblSqlServerUtente.Name = "lblSqlServerUtente";
			lblSqlServerUtente.Size = new System.Drawing.Size(42, 13);
			lblSqlServerUtente.TabIndex = 25;
			lblSqlServerUtente.Text = "Utente:";
			// 
			// textBoxSqlServerUtente
			// 
			textBoxSqlServerUtente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			textBoxSqlServerUtente.Location = new System.Drawing.Point(101, 170);
			textBoxSqlServerUtente.Name = "textBoxSqlServerUtente";
			textBoxSqlServerUtente.Size = new System.Drawing.Size(252, 20);
			textBoxSqlServerUtente.TabIndex = 26;
			// 
			// comboDataSourceType
			// 
			comboDataSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboDataSourceType.Items.AddRange(new object[] {
            "Microsoft SQL Server",
            "SQLite"});
			comboDataSourceType.Location = new System.Drawing.Point(184, 30);
			comboDataSourceType.Name = "comboDataSourceType";
			comboDataSourceType.Size = new System.Drawing.Size(188, 21);
			comboDataSourceType.TabIndex = 23;
			comboDataSourceType.SelectedIndexChanged += new System.EventHandler(comboDataSourceType_SelectedIndexChanged);
			// 
			// lblIntro1
			// 
			lblIntro1.AutoSize = true;
			lblIntro1.Location = new System.Drawing.Point(12, 33);
			lblIntro1.Name = "lblIntro1";
			lblIntro1.Size = new System.Drawing.Size(166, 13);
			lblIntro1.TabIndex = 24;
			lblIntro1.Text = "Scegliere il database da utilizzare:";
			// 
			// labelOperazione
			// 
			labelOperazione.AutoSize = true;
			labelOperazione.Location = new System.Drawing.Point(12, 6);
			labelOperazione.Name = "labelOperazione";
			labelOperazione.Size = new System.Drawing.Size(107, 13);
			labelOperazione.TabIndex = 21;
			labelOperazione.Text = "Seleziona il database";
			// 
			// tabPageTransfer
			// 
			tabPageTransfer.Controls.Add(CBEscludiAllegatiGrossi);
			tabPageTransfer.Controls.Add(CBSovrascrivi);
			tabPageTransfer.Controls.Add(cbMatchClienti);
			tabPageTransfer.Controls.Add(label2);
			tabPageTransfer.Controls.Add(label1);
			tabPageTransfer.Controls.Add(progressBarPreventivi);
			tabPageTransfer.Controls.Add(progressBarClienti);
			tabPageTransfer.Location = new System.Drawing.Point(4, 22);
			tabPageTransfer.Name = "tabPageTransfer";
			tabPageTransfer.Padding = new System.Windows.Forms.Padding(3);
			tabPageTransfer.Size = new System.Drawing.Size(392, 417);
			tabPageTransfer.TabIndex = 1;
			tabPageTransfer.Text = "Trasferimento";
			tabPageTransfer.UseVisualStyleBackColor = true;
			// 
			// CBSovrascrivi
			// 
			CBSovrascrivi.AutoSize = true;
			CBSovrascrivi.Location = new System.Drawing.Point(21, 75);
			CBSovrascrivi.Name = "CBSovrascrivi";
			CBSovrascrivi.Size = new System.Drawing.Size(163, 17);
			CBSovrascrivi.TabIndex = 4;
			CBSovrascrivi.Text = "Sovrascrivi ordini già presenti";
			CBSovrascrivi.UseVisualStyleBackColor = true;
			// 
			// cbMatchClienti
			// 
			cbMatchClienti.AutoSize = true;
			cbMatchClienti.Location = new System.Drawing.Point(21, 36);
			cbMatchClienti.Name = "cbMatchClienti";
			cbMatchClienti.Size = new System.Drawing.Size(142, 17);
			cbMatchClienti.TabIndex = 4;
			cbMatchClienti.Text = "Mantieni i clienti esistenti";
			cbMatchClienti.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(18, 287);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(121, 13);
			label2.TabIndex = 3;
			label2.Text = "Trasferimento Preventivi";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(18, 218);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(102, 13);
			label1.TabIndex = 2;
			label1.Text = "Trasferimento Clienti";
			// 
			// progressBarPreventivi
			// 
			progressBarPreventivi.Location = new System.Drawing.Point(21, 303);
			progressBarPreventivi.Name = "progressBarPreventivi";
			progressBarPreventivi.Size = new System.Drawing.Size(322, 23);
			progressBarPreventivi.TabIndex = 1;
			// 
			// progressBarClienti
			// 
			progressBarClienti.Location = new System.Drawing.Point(21, 234);
			progressBarClienti.Name = "progressBarClienti";
			progressBarClienti.Size = new System.Drawing.Size(322, 23);
			progressBarClienti.TabIndex = 0;
			// 
			// tabPageFinish
			// 
			tabPageFinish.Controls.Add(labelRiassunto);
			tabPageFinish.Location = new System.Drawing.Point(4, 22);
			tabPageFinish.Name = "tabPageFinish";
			tabPageFinish.Size = new System.Drawing.Size(392, 417);
			tabPageFinish.TabIndex = 2;
			tabPageFinish.Text = "Riassunto";
			tabPageFinish.UseVisualStyleBackColor = true;
			// 
			// labelRiassunto
			// 
			labelRiassunto.Dock = System.Windows.Forms.DockStyle.Fill;
			labelRiassunto.Location = new System.Drawing.Point(0, 0);
			labelRiassunto.Name = "labelRiassunto";
			labelRiassunto.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
			labelRiassunto.Size = new System.Drawing.Size(392, 417);
			labelRiassunto.TabIndex = 0;
			// 
			// panel3
			// 
			panel3.BackColor = System.Drawing.SystemColors.Window;
			panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panel3.Controls.Add(labelReport);
			panel3.Controls.Add(labelTransfer);
			panel3.Controls.Add(labelSelectDB);
			panel3.Dock = System.Windows.Forms.DockStyle.Left;
			panel3.Location = new System.Drawing.Point(0, 0);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(109, 443);
			panel3.TabIndex = 0;
			// 
			// labelReport
			// 
			labelReport.Location = new System.Drawing.Point(3, 144);
			labelReport.Name = "labelReport";
			labelReport.Size = new System.Drawing.Size(100, 50);
			labelReport.TabIndex = 2;
			labelReport.Text = "Riassunto Operazioni";
			// 
			// labelTransfer
			// 
			labelTransfer.Location = new System.Drawing.Point(3, 79);
			labelTransfer.Name = "labelTransfer";
			labelTransfer.Size = new System.Drawing.Size(100, 50);
			labelTransfer.TabIndex = 1;
			labelTransfer.Text = "Trasferimento Dati";
			// 
			// labelSelectDB
			// 
			labelSelectDB.Location = new System.Drawing.Point(3, 20);
			labelSelectDB.Name = "labelSelectDB";
			labelSelectDB.Size = new System.Drawing.Size(100, 50);
			labelSelectDB.TabIndex = 0;
			labelSelectDB.Text = "Crea/Seleziona Database";
			// 
			// openFileDialogAccess
			// 
			openFileDialogAccess.Filter = "SQLite(*.sqlite)|*.sqlite";
			openFileDialogAccess.Title = "Apri File MS Access";
			// 
			// CBEscludiAllegatiGrossi
			// 
			CBEscludiAllegatiGrossi.AutoSize = true;
			CBEscludiAllegatiGrossi.Location = new System.Drawing.Point(21, 116);
			CBEscludiAllegatiGrossi.Name = "CBEscludiAllegatiGrossi";
			CBEscludiAllegatiGrossi.Size = new System.Drawing.Size(193, 17);
			CBEscludiAllegatiGrossi.TabIndex = 4;
			CBEscludiAllegatiGrossi.Text = "Escludi allegati di grosse dimensioni";
			CBEscludiAllegatiGrossi.UseVisualStyleBackColor = true;
			// 
			// FormTransferDB
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(509, 487);
			ControlBox = false;
			Controls.Add(panel2);
			Controls.Add(panel1);
			MinimumSize = new System.Drawing.Size(500, 400);
			Name = "FormTransferDB";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Load += new System.EventHandler(FormTransferAccess_Load);
			panel1.ResumeLayout(false);
			panel2.ResumeLayout(false);
			tabControl1.ResumeLayout(false);
			tabPageDB.ResumeLayout(false);
			tabPageDB.PerformLayout();
			GroupSQLite.ResumeLayout(false);
			GroupSQLite.PerformLayout();
			GroupSQLServer.ResumeLayout(false);
			GroupSQLServer.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tabPageTransfer.ResumeLayout(false);
			tabPageTransfer.PerformLayout();
			tabPageFinish.ResumeLayout(false);
			panel3.ResumeLayout(false);
			ResumeLayout(false);
		}
    }
}
