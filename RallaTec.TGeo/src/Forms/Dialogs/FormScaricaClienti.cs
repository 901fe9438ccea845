using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Downloads from the order server, through the ServerManager it is given, either the
    /// customer list (a zip, with the command that imports it) or the municipality list (JSON).
    /// The download runs in the background while the window shows; on success the window closes
    /// with OK and ResultFile holds the downloaded file, which the caller imports and deletes.
    /// </summary>
    public partial class FormScaricaClienti : Form
    {
        public enum TipoScarica
        {
            Clienti,
            Comuni
        }

        private readonly string _postazioneID;
        private readonly string _chiave;
        private readonly ServerManager _serverManager;
        private readonly TipoScarica _tipo;
        private bool _annullato;

        public FormScaricaClienti(string postazioneID, string chiave, ServerManager serverManager, TipoScarica tipo)
        {
            InitializeComponent();
            _postazioneID = postazioneID;
            _chiave = chiave;
            _serverManager = serverManager;
            _tipo = tipo;
            ComandoImportazione = string.Empty;
            TranslateManager.Traduci(this, tipo == TipoScarica.Clienti ? "Scarico clienti" : "Scarico comuni");
            TranslateManager.Traduci(labelStato, "Scaricamento dal server in corso...");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        /// <summary>
        /// The environment the customers are downloaded for, shown in the window.
        /// </summary>
        public Ambiente AmbienteAttuale { get; set; }

        public FileInfo ResultFile { get; private set; }

        /// <summary>
        /// The command the server gives for importing the customer list; empty for municipalities.
        /// </summary>
        public string ComandoImportazione { get; private set; }

        private void FormScaricaClienti_Shown(object sender, EventArgs e)
        {
            if (AmbienteAttuale != null)
                Text = Text + " - " + AmbienteAttuale.NomeVisibile;
            backgroundWorkerScarica.RunWorkerAsync();
        }

        private void backgroundWorkerScarica_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] dati;
            string comando = string.Empty;
            string estensione;
            if (_tipo == TipoScarica.Clienti)
            {
                dati = _serverManager.WebService.GetClientiData(_postazioneID, _chiave);
                comando = _serverManager.WebService.GetImportComand();
                estensione = ".zip";
            }
            else
            {
                dati = _serverManager.WebService.GetComuni(_postazioneID, _chiave);
                estensione = ".json";
            }
            if (dati == null || dati.Length == 0)
                throw new Exception(TranslateManager.Traduci("Il server non ha restituito dati."));

            string file = Path.Combine(Path.GetTempPath(), _tipo.ToString() + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + estensione);
            File.WriteAllBytes(file, dati);
            e.Result = new object[] { new FileInfo(file), comando ?? string.Empty };
        }

        private void backgroundWorkerScarica_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsDisposed)
                return;
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Abort;
                return;
            }
            if (e.Cancelled || _annullato)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            object[] risultato = (object[])e.Result;
            ResultFile = (FileInfo)risultato[0];
            ComandoImportazione = (string)risultato[1];
            DialogResult = DialogResult.OK;
        }

        private void FormScaricaClienti_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The SOAP call cannot be interrupted: a close asked while it runs waits for it, and
            // its result is then thrown away.
            if (backgroundWorkerScarica.IsBusy)
            {
                e.Cancel = true;
                buttonAnnulla.Enabled = false;
                labelStato.Text = TranslateManager.Traduci("Annullamento in corso...");
                _annullato = true;
            }
        }
    }
}
