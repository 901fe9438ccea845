using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Lists the order blocks of a quote and lets the user tick the ones to cancel.
    /// </summary>
    public partial class FormCancellaBlocco : Form
    {
        private readonly List<Blocco> _blocchi;

        public FormCancellaBlocco(IEnumerable<Blocco> blocchi)
        {
            InitializeComponent();
            _blocchi = (blocchi ?? Enumerable.Empty<Blocco>()).ToList();
            TranslateManager.Traduci(this, "Cancella blocco");
            TranslateManager.Traduci(labelIstruzioni, "Selezionare i blocchi da cancellare");
            TranslateManager.Traduci(buttonOK, "Cancella");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
        }

        /// <summary>
        /// The IDBlocco of the ticked blocks.
        /// </summary>
        public IEnumerable<int> BlocchiSelezionati
        {
            get { return checkedListBoxBlocchi.CheckedItems.Cast<VoceBlocco>().Select(v => v.Blocco.IDBlocco).ToList(); }
        }

        private void FormCancellaBlocco_Load(object sender, EventArgs e)
        {
            foreach (Blocco b in _blocchi)
            {
                checkedListBoxBlocchi.Items.Add(new VoceBlocco(b), _blocchi.Count == 1);
            }
            checkedListBoxBlocchi_ItemCheck(this, null);
        }

        private void checkedListBoxBlocchi_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the change, so the new state of that item is counted here.
            int selezionati = checkedListBoxBlocchi.CheckedItems.Count;
            if (e != null)
                selezionati += e.NewValue == CheckState.Checked ? 1 : -1;
            buttonOK.Enabled = selezionati > 0;
        }

        private class VoceBlocco
        {
            public VoceBlocco(Blocco blocco)
            {
                Blocco = blocco;
            }

            public Blocco Blocco { get; private set; }

            public override string ToString()
            {
                return string.Format("{0} - {1} ({2})", Blocco.Codice, Blocco.Descrizione, Blocco.Livello);
            }
        }
    }
}
