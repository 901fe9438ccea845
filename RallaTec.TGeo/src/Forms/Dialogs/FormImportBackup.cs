using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers.Metron;

namespace RallaTec.TGeo.Plugin.DatabaseBackup
{
    /// <summary>
    /// Chooses a SQL Server backup (.bak, with its _AuxN.auxbak files beside it) to restore. The
    /// restore runs at the next start, before the database is opened: the file is recorded under
    /// HKCU "SOFTWARE\Ixteria Software S.r.l.\TGeo", value "BackupFile", and the program restarts.
    /// </summary>
    public partial class FormImportBackup : Form
    {
        private const string ChiaveRipristino = @"SOFTWARE\Ixteria Software S.r.l.\TGeo";

        private readonly OleDbConnection _connection;

        public FormImportBackup(OleDbConnection connection)
        {
            InitializeComponent();
            _connection = connection;
            TraduciForm();
        }

        public void TraduciForm()
        {
            TranslateManager.Traduci(this, "Importazione Database");
            TranslateManager.Traduci(labelFile, "File di backup da ripristinare");
            TranslateManager.Traduci(labelAvviso, "Il ripristino sostituisce il database corrente e viene eseguito al riavvio del programma.");
            TranslateManager.Traduci(buttonSfoglia, "Sfoglia");
            TranslateManager.Traduci(buttonRipristina, "Ripristina");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        internal static void popUp(OleDbConnection oleDbConnection)
        {
            using (FormImportBackup f = new FormImportBackup(oleDbConnection))
            {
                f.ShowDialog();
            }
        }

        private void buttonSfoglia_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = TranslateManager.Traduci("Backup database") + " (*.bak)|*.bak";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBoxFile.Text = dialog.FileName;
                }
            }
        }

        private void textBoxFile_TextChanged(object sender, EventArgs e)
        {
            buttonRipristina.Enabled = textBoxFile.Text.Trim().Length > 0;
        }

        private void buttonRipristina_Click(object sender, EventArgs e)
        {
            string file = textBoxFile.Text.Trim();
            // Only a SQL Server database can be restored from a .bak.
            if (Database.getDBType(_connection.ConnectionString) != DatabaseType.MicrosoftSqlServer)
            {
                MessageBox.Show(this, TranslateManager.Traduci("Il ripristino è disponibile solo per database SQL Server."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!File.Exists(file))
            {
                MessageBox.Show(this, TranslateManager.Traduci("Il file selezionato non esiste."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(this, string.Format(TranslateManager.Traduci("Il database verrà sostituito con il backup {0} al riavvio. Riavviare ora?"), file), TranslateManager.Traduci("Importazione Database"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            using (RegistryKey sk = Registry.CurrentUser.CreateSubKey(ChiaveRipristino))
            {
                sk.SetValue("BackupFile", file);
            }
            DialogResult = DialogResult.OK;
            AmbientiManager.RestartTGEO();
        }
    }
}
