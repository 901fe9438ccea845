using System;
using System.Windows.Forms;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Picks the category to give the selected lines; the first entry, "Non assegnati", clears it.
    /// </summary>
    public partial class fCategorie : fBase
    {
        /// <summary>
        /// Item of the list: the code is kept, the description shown.
        /// </summary>
        private class voce
        {
            public string Codice { get; set; }
            public string Descrizione { get; set; }

            public override string ToString()
            {
                return Descrizione;
            }
        }

        /// <summary>
        /// Stays empty unless OK is pressed on an item of the list.
        /// </summary>
        public string Categoria { get; private set; } = string.Empty;

        public fCategorie(string connectionstring)
        {
            InitializeComponent();
            SalvaLayout = false;
            EscClose();

            // The empty code goes first, so index 0, selected below, means no category, and OK on
            // it returns string.Empty.
            lbCategorie.Items.Add(new voce { Codice = string.Empty, Descrizione = TranslateManager.Traduci("Non assegnati") });
            using (var categorie = new AnagCategorieTable(connectionstring))
            {
                foreach (DataSetAnag.anag_categorieRow r in categorie.DataTable.Rows)
                    lbCategorie.Items.Add(new voce { Codice = r.c_categoria, Descrizione = r.ds_categoria });
            }
            lbCategorie.SelectedIndex = 0;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Double-clicking the list also lands here. With nothing selected the dialog stays
            // open and Categoria keeps its value.
            if (!(lbCategorie.SelectedItem is voce v)) return;

            Categoria = v.Codice;
            DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
