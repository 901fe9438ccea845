using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Chooses one of the collections of an environment, in button order.
    /// </summary>
    public partial class FormCollezioni : Form
    {
        private readonly Ambiente _ambiente;

        public FormCollezioni(Ambiente ambiente)
        {
            InitializeComponent();
            _ambiente = ambiente;
            TranslateManager.Traduci(this, "Scelta collezione");
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
            columnCodice.Text = TranslateManager.Traduci("Codice");
            columnNome.Text = TranslateManager.Traduci("Collezione");
        }

        public Collezione CollezioneScelta
        {
            // Null when no row is selected; each row's Tag holds its Collezione, set in
            // FormCollezioni_Load.
            get { return listViewCollezioni.SelectedItems.Count > 0 ? (Collezione)listViewCollezioni.SelectedItems[0].Tag : null; }
        }

        /// <summary>
        /// Returns the chosen collection, or null when the user cancels or the environment has
        /// none.
        /// </summary>
        public static Collezione promptCollezione(Ambiente ambiente)
        {
            // A null or empty environment returns null at once, so the window never opens with
            // nothing to choose.
            if (ambiente == null || ambiente.Collezioni == null || ambiente.Collezioni.Count == 0)
                return null;

            using (FormCollezioni f = new FormCollezioni(ambiente))
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return null;
                return f.CollezioneScelta;
            }
        }

        private void FormCollezioni_Load(object sender, EventArgs e)
        {
            labelAmbiente.Text = _ambiente.NomeVisibile;
            // Rows follow ordine_bottoni, the same order as the collection buttons.
            foreach (Collezione c in _ambiente.Collezioni.OrderBy(c => c.ordine_bottoni))
            {
                ListViewItem item = new ListViewItem(c.codice);
                // Falls back to nome when Descrizione is null or empty.
                item.SubItems.Add(string.IsNullOrEmpty(c.Descrizione) ? c.nome : c.Descrizione);
                item.Tag = c;
                listViewCollezioni.Items.Add(item);
            }
            // Preselecting the first row lets OK or Enter accept at once.
            if (listViewCollezioni.Items.Count > 0)
                listViewCollezioni.Items[0].Selected = true;
            // Called directly so the OK state is set even when no selection event fires, as with
            // an empty list.
            listViewCollezioni_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void listViewCollezioni_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = CollezioneScelta != null;
        }

        private void listViewCollezioni_DoubleClick(object sender, EventArgs e)
        {
            if (CollezioneScelta != null)
                DialogResult = DialogResult.OK;
        }
    }
}
