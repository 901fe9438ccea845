using System;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Properties;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Program configuration: the database connection string (typed, or taken from the history)
    /// and every user setting. OK checks the connection, stores it and saves the settings;
    /// CheckedConnectionString then holds the checked string. When a setting read only at start
    /// changes, the user may restart at once, which closes the window with Abort. Cancel drops
    /// the changes.
    /// </summary>
    public partial class FormConfigurazione : Form
    {
        private readonly string _startDir;
        private readonly Library _library;
        private string _linguaIniziale;
        private object _metronModeIniziale;

        public FormConfigurazione(string startDir, Library library)
        {
            InitializeComponent();
            _startDir = startDir;
            _library = library;
            TraduciForm();
        }

        /// <summary>
        /// The connection string checked on OK; empty when the window closes otherwise.
        /// </summary>
        public string CheckedConnectionString { get; private set; } = string.Empty;

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Configurazione");
            TranslateManager.Traduci(groupBoxDatabase, "Database");
            TranslateManager.Traduci(labelConnessione, "Stringa di connessione");
            TranslateManager.Traduci(labelStorico, "DB History");
            TranslateManager.Traduci(buttonVerifica, "Verifica");
            TranslateManager.Traduci(groupBoxImpostazioni, "Impostazioni");
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        private void FormConfigurazione_Load(object sender, EventArgs e)
        {
            _linguaIniziale = Settings.Default.LanguageCode;
            _metronModeIniziale = Settings.Default.MetronMode;

            textBoxConnessione.Text = Settings.Default.UserConnectionString;
            foreach (var item in Settings.Default.GetConnectionStringHistory())
            {
                comboBoxStorico.Items.Add(item);
            }
            comboBoxStorico.Enabled = comboBoxStorico.Items.Count > 0;

            // The database the program works on now, without its password.
            if (_library != null && !string.IsNullOrEmpty(_library.ConnectionString))
            {
                try
                {
                    var cb = new DbConnectionStringBuilder { ConnectionString = _library.ConnectionString };
                    cb.Remove("Password");
                    cb.Remove("Pwd");
                    labelDatabase.Text = string.Format(TranslateManager.Traduci("Database in uso: {0}"), cb.ConnectionString);
                }
                catch (ArgumentException)
                {
                    labelDatabase.Text = string.Empty;
                }
            }

            propertyGridImpostazioni.SelectedObject = Settings.Default;
        }

        private void comboBoxStorico_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The history switch checks the connection itself; Cancel reloads the settings, so it
            // is undone with the other changes.
            var item = comboBoxStorico.SelectedItem as Settings.DBHistoryItem;
            if (item == null)
                return;
            if (Settings.Default.SetUserConnectionString(item.Index))
            {
                textBoxConnessione.Text = Settings.Default.UserConnectionString;
            }
            else
            {
                MessageBox.Show(this, TranslateManager.Traduci("Connessione al database non riuscita."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the string to use, which can differ from the typed one (a password from the
        /// registry, a newer provider), or empty when nothing connects.
        /// </summary>
        private string VerificaConnessione()
        {
            string connessione = textBoxConnessione.Text.Trim();
            if (connessione.Length == 0)
                return string.Empty;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Relative database paths are resolved from the program's folder.
                Directory.SetCurrentDirectory(_startDir);
                return Database.RefreshCurrentConnectionString(connessione) ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void buttonVerifica_Click(object sender, EventArgs e)
        {
            bool ok = VerificaConnessione().Length > 0;
            MessageBox.Show(this,
                ok ? TranslateManager.Traduci("Connessione al database riuscita.") : TranslateManager.Traduci("Connessione al database non riuscita."),
                TranslateManager.Traduci("Configurazione"), MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string verificata = VerificaConnessione();
            if (verificata.Length == 0)
            {
                MessageBox.Show(this, TranslateManager.Traduci("Connessione al database non riuscita."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Settings.Default.SetUserConnectionString(verificata);
            Settings.Default.Save();
            CheckedConnectionString = verificata;

            bool riavvio = !string.Equals(_linguaIniziale, Settings.Default.LanguageCode) || !object.Equals(_metronModeIniziale, Settings.Default.MetronMode);
            if (riavvio && MessageBox.Show(this, TranslateManager.Traduci("Le modifiche avranno effetto al riavvio del programma. Riavviare ora?"), TranslateManager.Traduci("Configurazione"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Abort;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void FormConfigurazione_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Changes made in the grid are dropped unless OK saved them.
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Abort)
            {
                Settings.Default.Reload();
            }
        }
    }
}
