using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// The names of the criteria that are filled in, comma separated.
        /// </summary>
        public string CercaIn
        {
            get { return string.Join(", ", Criteri().Select(c => c.Key)); }
        }

        /// <summary>
        /// The criteria filled in must all match.
        /// </summary>
        public string SearchMode
        {
            get { return "AND"; }
        }

        /// <summary>
        /// The values of the criteria that are filled in.
        /// </summary>
        public List<object> Lista
        {
            get { return Criteri().Select(c => (object)c.Value).ToList(); }
        }

        private IEnumerable<KeyValuePair<string, string>> Criteri()
        {
            var criteri = new[]
            {
                new KeyValuePair<string, string>(labelRiferimento.Text, RiferimentoSearch),
                new KeyValuePair<string, string>(labelContatto.Text, ContattoSearch),
                new KeyValuePair<string, string>(labelNumeroPreventivo.Text, NumeroPreventivoSearch),
                new KeyValuePair<string, string>(labelNumeroOrdine.Text, NumeroOrdineSearch),
                new KeyValuePair<string, string>(labelStato.Text, StatoSearch),
            };
            return criteri.Where(c => !string.IsNullOrEmpty(c.Value));
        }
    }
}
