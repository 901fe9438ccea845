/*
 * A modal dialog shows projects as a tree with their quotes as children and reports which project,
 * and optionally which quote, the user picked. ShowForm builds the form from a list of Progetto,
 * shows it, and passes back the keys stored by SetResult when the dialog ends with OK. Both the OK
 * button and a left double-click call SetResult before setting DialogResult to OK. DaPreventivi
 * turns quote records into Progetto objects with their quotes already loaded, ready to be passed
 * in as the list.
 */
using System;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using BrightIdeasSoftware;
using System.Collections.Generic;
using System.Linq;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Forms
{
    public partial class FormSelezionaProgettoCopia : Form
    {
        IEnumerable<Progetto> _listaProgetti;
        /// <summary>
        /// PreventivoKey.Empty in both properties means nothing was chosen; PrevSel stays empty
        /// when a project rather than a quote is picked.
        /// </summary>
        public Objects.PreventivoKey ProgSel { get; private set; }
        public Objects.PreventivoKey PrevSel { get; private set; }

        private void SetResult()
        {
            // Reset first, so a selection of any other type leaves both keys empty.
            ProgSel = PreventivoKey.Empty;
            PrevSel = PreventivoKey.Empty;

            // Progetto is tested before Preventivo, so an object matching both counts as a
            // project; a quote yields its parent project's key plus its own key.
            if (objectListViewListaProgetti.SelectedObject is Progetto p)
            {
                ProgSel = p.Key;
                PrevSel = PreventivoKey.Empty;
            }
            else if (objectListViewListaProgetti.SelectedObject is Preventivo pr)
            {
                ProgSel = pr.ProgettoKey;
                PrevSel = pr.Key;
            }
        }

        /// <summary>
        /// Inizializza
        /// </summary>
        /// <param name="lista"> lista di progetti progetto</param>
        public FormSelezionaProgettoCopia(IEnumerable<Progetto> lista)
        {
            this._listaProgetti = lista; 

            this.InitializeComponent();

            this.TraduciForm();

            // Only projects can expand; any other node returns no children.
            this.objectListViewListaProgetti.CanExpandGetter = x => x is Progetto;

            this.objectListViewListaProgetti.ChildrenGetter = x =>
                {
                    if (x is Progetto p)
                    {
                        return p.Preventivi;
                    }
                    return null;
                };

            this.objectListViewListaProgetti.SetObjects(this._listaProgetti);
        }

        /// <summary>
        /// Mostra il form
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="lista"></param>
        /// <param name="ProgScelto">ritorna il progetto scelto</param>
        /// <param name="PrevScelto">ritorna il preventivo scelto</param>
        /// <returns></returns>
        /// <summary>
        /// The projects to choose from, as the tree shows them: each project quote with the
        /// quotes it holds.
        /// </summary>
        internal static IEnumerable<Progetto> DaPreventivi(IEnumerable<Preventivo> progetti, Library lib)
        {
            // ToList runs one GetPreventiviDelProgetto2 query per quote right away, so all
            // children are loaded before the tree is shown rather than when it is expanded. Each
            // new Progetto copies the identifying and display fields of its quote.
            return progetti.Select(p => new Progetto
            {
                sId = p.sId,
                sPostazioneId = p.sPostazioneId,
                sRiferimento = p.sRiferimento,
                contatto = p.contatto,
                dDataInserimento = p.dDataInserimento,
                Owner = p.Owner,
                Preventivi = lib.TGeoDA.GetPreventiviDelProgetto2(p.Key, false).ToList(),
            }).ToList();
        }

        internal static Boolean ShowForm(IWin32Window owner, IEnumerable<Progetto> lista, out PreventivoKey ProgScelto, out PreventivoKey PrevScelto)
        {
            ProgScelto = PreventivoKey.Empty;
            PrevScelto = PreventivoKey.Empty;

            FormSelezionaProgettoCopia f = new FormSelezionaProgettoCopia(lista);

            // Returns true only when the dialog ends with OK and ProgSel is not null or empty;
            // otherwise both out keys stay Empty.
            if (f.ShowDialog(owner) == DialogResult.OK)
            {
                if (!f.ProgSel.IsNullOrEmpty())
                {
                    ProgScelto = f.ProgSel;
                    PrevScelto = f.PrevSel;
                    return true;
                }
            }

            return false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The OK button closes the dialog only when something is selected; without a selection
            // it warns and the form stays open.
            if (this.objectListViewListaProgetti.SelectedItem == null)
            {
                MessageBox.Show(TranslateManager.Traduci("Bisogna aver selezionato un progetto"),
                    TranslateManager.Traduci("Attenzione"),
                     MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            this.SetResult();

            // Setting DialogResult on a modal form closes it; the Cancel button closes with Cancel
            // through its designer setting.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Localizzazione
        /// </summary>
        private void TraduciForm()
        {
            // The title, three column headers and the Cancel button are translated; the other
            // headers keep their designer text.
            TranslateManager.Traduci(this, "Selezione progetto");
            this.olvColumnContatto.Text = TranslateManager.Traduci("Contatto");
            this.olvColumnRiferimento.Text = TranslateManager.Traduci("Riferimento");
            this.olvColumnDataInserimento.Text = TranslateManager.Traduci("Data inserimento");

            TranslateManager.Traduci(this.buttonCancel, "Annulla");
        }

        private void objectListViewListaProgetti_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Unlike the OK button, no selection is required here; with nothing selected,
                    // SetResult leaves both keys Empty.
                    this.SetResult();

                    this.DialogResult = DialogResult.OK;
                }
            }
            catch
            { 
            }
        }
    }
}
