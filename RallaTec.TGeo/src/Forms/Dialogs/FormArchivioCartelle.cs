using System;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    public enum AzioneFormArchivioCartelle
    {
        Nuova,
        Rinomina
    }

    /// <summary>
    /// Asks the name and description of an archive folder: a new one under idCartella, or the new
    /// name of the folder idCartella. The caller writes the folder.
    /// </summary>
    public partial class FormArchivioCartelle : Form
    {
        private readonly Library _library;
        private readonly AzioneFormArchivioCartelle _azione;
        private readonly int _idCartella;

        public FormArchivioCartelle(Library library, AzioneFormArchivioCartelle azione, int idCartella)
        {
            InitializeComponent();
            _library = library;
            _azione = azione;
            _idCartella = idCartella;
            TraduciForm();
        }

        public string NomeCartella
        {
            get { return textBoxNome.Text.Trim(); }
        }

        public string DescrizioneCartella
        {
            get { return textBoxDescrizione.Text.Trim(); }
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, _azione == AzioneFormArchivioCartelle.Nuova ? "Nuova cartella" : "Rinomina cartella");
            TranslateManager.Traduci(labelNome, "Nome");
            TranslateManager.Traduci(labelDescrizione, "Descrizione");
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        private void FormArchivioCartelle_Load(object sender, EventArgs e)
        {
            Cartella cartella = _library.TGeoDA.GetCartella(_idCartella);
            // For Nuova, idCartella is the parent folder, which is shown only as the "In:" label.
            // If no folder is found, both fields and the label stay blank.
            if (_azione == AzioneFormArchivioCartelle.Rinomina && cartella != null)
            {
                textBoxNome.Text = cartella.Nome;
                textBoxDescrizione.Text = cartella.Descrizione;
            }
            else if (cartella != null)
            {
                labelPadre.Text = string.Format(TranslateManager.Traduci("In: {0}"), cartella.Nome);
            }
            // Runs the check once by hand. For a new folder the name stays empty, so TextChanged
            // never fires and OK must start disabled.
            textBoxNome_TextChanged(this, EventArgs.Empty);
        }

        private void textBoxNome_TextChanged(object sender, EventArgs e)
        {
            // Trims the same way as NomeCartella, so OK is enabled only when that property returns
            // a non-empty name. Whitespace alone does not count.
            buttonOK.Enabled = textBoxNome.Text.Trim().Length > 0;
        }
    }
}
