using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeO.GUI.RicercaAvanzata
{
    /// <summary>
    /// The advanced search window of the quote grid: the grid reads the criteria when buttonCerca
    /// is clicked. An empty criterion is not applied.
    /// </summary>
    public partial class FormRicercaAvanzata : Form
    {
        private static readonly string[] _stati = { "", "Da rivedere", "In modifica", "Inserito", "Inviato", "Protocollato", "Consegnato", "Cancellato" };

        public FormRicercaAvanzata()
        {
            InitializeComponent();
            comboBoxStato.Items.AddRange(_stati);
            comboBoxStato.SelectedIndex = 0;
            Text = TranslateManager.Traduci("Ricerca avanzata");
            TranslateManager.Traduci(labelRiferimento, "Riferimento");
            TranslateManager.Traduci(labelContatto, "Cognome, Nome, Ragione sociale");
            TranslateManager.Traduci(labelNumeroPreventivo, "Numero preventivo");
            TranslateManager.Traduci(labelNumeroOrdine, "Numero ordine");
            TranslateManager.Traduci(labelStato, "Stato");
            TranslateManager.Traduci(buttonCerca, "Cerca");
        }

        public string RiferimentoSearch
        {
            get { return textBoxRiferimento.Text.Trim(); }
        }

        public string ContattoSearch
        {
            get { return textBoxContatto.Text.Trim(); }
        }

        public string NumeroPreventivoSearch
        {
            get { return textBoxNumeroPreventivo.Text.Trim(); }
        }

        public string NumeroOrdineSearch
        {
            get { return textBoxNumeroOrdine.Text.Trim(); }
        }

        public string StatoSearch
        {
            get { return comboBoxStato.Text.Trim(); }
        }
    }
}
