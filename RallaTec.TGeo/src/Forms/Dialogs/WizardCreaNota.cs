using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Writes a new clarification note with its attachments. The caller gives the note its id,
    /// quote and progressive number and saves it when WizardCompleted is true.
    /// </summary>
    public partial class WizardCreaNota : Form
    {
        public enum WizardMode
        {
            ModeCreazione
        }

        private readonly WizardMode _mode;
        private readonly List<AllegatoNota> _allegati = new List<AllegatoNota>();
        private bool _wizardCompleted;
        private NotaChiarimento _nota;

        public WizardCreaNota(WizardMode mode)
        {
            InitializeComponent();
            _mode = mode;
            TraduciForm();
        }

        /// <summary>
        /// With ForzaTraduzioni the note always asks for a translation.
        /// </summary>
        public bool ForzaTraduzioni { get; set; }

        public string CreatoreNota
        {
            get { return textBoxCreatore.Text.Trim(); }
            set { textBoxCreatore.Text = value; }
        }

        public bool ReadOnlyCreatore
        {
            get { return textBoxCreatore.ReadOnly; }
            set { textBoxCreatore.ReadOnly = value; }
        }

        public bool WizardCompleted
        {
            get { return _wizardCompleted; }
        }

        public NotaChiarimento NotaCreata
        {
            get { return _nota; }
        }

        public IEnumerable<AllegatoNota> AllegatiCreati
        {
            get { return _allegati; }
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Nuova nota di chiarimento");
            TranslateManager.Traduci(labelCreatore, "Creata da");
            TranslateManager.Traduci(labelRiferimento, "Riferimento");
            TranslateManager.Traduci(labelDescrizione, "Nota");
            TranslateManager.Traduci(checkBoxTraduzione, "Richiede traduzione");
            TranslateManager.Traduci(labelAllegati, "Allegati");
            TranslateManager.Traduci(buttonAggiungi, "Aggiungi...");
            TranslateManager.Traduci(buttonRimuovi, "Rimuovi");
            TranslateManager.Traduci(buttonSalva, "Salva");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        private void WizardCreaNota_Load(object sender, EventArgs e)
        {
            if (ForzaTraduzioni)
            {
                checkBoxTraduzione.Checked = true;
                checkBoxTraduzione.Enabled = false;
            }
            // Running the handler once here sets Salva's enabled state before any typing, so an
            // empty description starts with Salva disabled.
            textBoxDescrizione_TextChanged(this, EventArgs.Empty);
        }

        private void textBoxDescrizione_TextChanged(object sender, EventArgs e)
        {
            // Whitespace alone does not count. This matches the Trim in buttonSalva_Click, so a
            // saved note never has a blank description.
            buttonSalva.Enabled = textBoxDescrizione.Text.Trim().Length > 0;
        }

        private void buttonAggiungi_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                foreach (string file in dialog.FileNames)
                {
                    // The whole file is read when it is picked. For example, "C:\doc\scheda.pdf"
                    // gives Nome "scheda.pdf" and Tipo "pdf".
                    AllegatoNota allegato = new AllegatoNota()
                    {
                        Nome = Path.GetFileName(file),
                        Tipo = Path.GetExtension(file).TrimStart('.'),
                        DataBytes = File.ReadAllBytes(file),
                        Azienda = false
                    };
                    // _allegati and the list box get one entry each, in the same order, so an
                    // index in one matches the other. buttonRimuovi_Click relies on this.
                    _allegati.Add(allegato);
                    listBoxAllegati.Items.Add(allegato.Nome);
                }
            }
        }

        private void buttonRimuovi_Click(object sender, EventArgs e)
        {
            int i = listBoxAllegati.SelectedIndex;
            // SelectedIndex is -1 when no row is selected, so nothing is removed.
            if (i < 0)
                return;
            _allegati.RemoveAt(i);
            listBoxAllegati.Items.RemoveAt(i);
        }

        private void buttonSalva_Click(object sender, EventArgs e)
        {
            // A note written here goes back to the other side for an answer.
            _nota = new NotaChiarimento()
            {
                StatoNota = NotaChiarimento.StatoNotaChiarimento_DaRitornare,
                UtenteCreatore = CreatoreNota,
                RifMetron = textBoxRiferimento.Text.Trim(),
                Descrizione = textBoxDescrizione.Text.Trim(),
                RichiedeTraduzione = checkBoxTraduzione.Checked,
                DataCreazione = DateTime.Now
            };
            // WizardCompleted becomes true only here. Cancelling leaves it false and NotaCreata
            // null. Setting DialogResult closes the modal form.
            _wizardCompleted = true;
            DialogResult = DialogResult.OK;
        }
    }
}
