/*
 * Dialog shown when the database connection fails; the caller reads the chosen way out from the
 * returned DialogResult. The constructor applies translated texts picked by TipoForm, and Load
 * adapts the layout to the database type and fills the saved-connection list. A successful SQL
 * restart or history connection closes with OK; the other two buttons return Ignore or Abort
 * through their designer settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RallaTec.Metron.Win32;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Properties;

namespace RallaTec.TGeo
{
    public partial class FormErrorDBConnection : Form
    {
        /// <summary>
        /// Selects the wording set in TraduciForm: STANDARD reports the failed connection, NEW says
        /// TGeo could not resolve the problems and turns retry into a new attempt.
        /// </summary>
        public enum TipoForm
        {
            STANDARD = 0,
            NEW = 1
        }
        /// <summary>
        /// Read in Load, where Microsoft SQL Server hides the restart button.
        /// </summary>
        private readonly DatabaseType _dbt;
        private readonly System.Data.OleDb.OleDbConnection _o;
        private readonly TipoForm Tipo;

        public FormErrorDBConnection(DatabaseType dbt, System.Data.OleDb.OleDbConnection o, TipoForm tipo)
        {
            InitializeComponent();

            Tipo = tipo;
            _dbt = dbt;
            _o = o;

            TraduciForm();
        }

        /// <summary>
        /// Runs after InitializeComponent, so these texts replace the designer's defaults. For NEW
        /// the message is two translated parts joined by a blank line.
        /// </summary>
        public void TraduciForm()
        {
            TranslateManager.Traduci(this, "Attenzione!");

            if (Tipo == TipoForm.STANDARD)
            {
                TranslateManager.Traduci(labelMessage, "La connessione al database TGeo è fallita.");
                TranslateManager.Traduci(buttonRetry, "Riavviare servizio di SQL Server (Windows potrebbe chiedere il consenso a modificare il PC, nel caso rispondere 'Sì')");

            }
            else
            {
                string testo = TranslateManager.Traduci("TGeo non è riuscito a risolvere i problemi di database.");
                testo = testo + "\n\n" + TranslateManager.Traduci("Soluzioni proposte:");

                labelMessage.Text = testo;
                TranslateManager.Traduci(buttonRetry, "Nuovo tentativo di soluzione da parte di TGeo (Windows potrebbe chiedere il consenso a modificare il PC, nel caso rispondere 'Sì')");
            }

            TranslateManager.Traduci(buttonCheck, "Modificare i parametri di configurazione di TGeo (solo per utenti esperti)");
            TranslateManager.Traduci(buttonAbort, "Uscire da TGeo");


            TranslateManager.Traduci(LBDBHistory, "DB History");
            TranslateManager.Traduci(BTConnettiHistory, "Connetti");
        }

        /// <summary>
        /// Modal over parent; returns OK, Ignore or Abort as described above.
        /// </summary>
        public static DialogResult Show(DatabaseType dbt, System.Data.OleDb.OleDbConnection o, Form parent, TipoForm tipo = TipoForm.STANDARD)
        {
            var f = new FormErrorDBConnection(dbt, o, tipo);
            return f.ShowDialog(parent);
        }

        /// <summary>
        /// The check button takes the hidden retry button's slot so no gap is left. With no saved
        /// connections the combo and its connect button are both hidden.
        /// </summary>
        private void FormErrorDBConnection_Load(object sender, EventArgs e)
        {
            if (_dbt == DatabaseType.MicrosoftSqlServer)
            {
                buttonRetry.Visible = false;
                buttonCheck.Location = buttonRetry.Location;
            }

            var ListaConnessioniSalvate = Settings.Default.GetConnectionStringHistory();
            CBDBHistory.Items.AddRange(ListaConnessioniSalvate.ToArray());

            if (CBDBHistory.Items.Count == 0)
            {
                BTConnettiHistory.Visible = CBDBHistory.Visible = false;
            }

            Methods.SetForegroundWindow(Handle);
        }

        /// <summary>
        /// Relaunches this executable with the runas verb, which needs UseShellExecute, and blocks
        /// the UI until it exits. Exit code 0 closes with OK; any other code, or an exception while
        /// starting or waiting, sets None so the dialog stays open.
        /// </summary>
        private void buttonRetry_Click(object sender, EventArgs e)
        {
            var p = new System.Diagnostics.Process();
            p.StartInfo.FileName = Application.ExecutablePath;
            p.StartInfo.Verb = "runas";
            p.StartInfo.Arguments = "-restartSQL -nomutex";
            p.StartInfo.UseShellExecute = true;

            try
            {
                p.Start();
                p.WaitForExit(int.MaxValue);

                if (p.ExitCode == 0)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.None;
                }
            }
            catch (Exception)
            {
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Without a selection nothing happens. If SetUserConnectionString returns false a message
        /// is shown and the dialog stays open.
        /// </summary>
        private void BTConnettiHistory_Click(object sender, EventArgs e)
        {
            if (CBDBHistory.SelectedIndex < 0)
            {
                return;
            }
            var Item= CBDBHistory.SelectedItem as Settings.DBHistoryItem;

            if (!Settings.Default.SetUserConnectionString(Item.Index))
            {
                MessageBox.Show(TranslateManager.Traduci("Connessione al database non riuscita."), "TGeo - Ixteria Software S.r.l.");
                return;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
