using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Lets the user tick the attachments of a quote that go with it. Hidden attachments are not
    /// listed. An attachment forced to be sent (Oggetto.Invia) is ticked and locked, one forced
    /// not to be sent (Oggetto.NonInvia) is unticked and locked, the others start ticked.
    /// </summary>
    public partial class FormTrasferimentoFileSelezione : Form
    {
        private readonly List<Oggetto> _oggetti;

        public FormTrasferimentoFileSelezione(IEnumerable<Oggetto> oggetti)
        {
            InitializeComponent();
            TraduciForm();
            // A null sequence gives an empty list. Hidden attachments are dropped once here, so
            // the list, the lock check and the result all work on the same filtered set.
            _oggetti = (oggetti ?? Enumerable.Empty<Oggetto>()).Where(o => !o.bNascosto).ToList();
        }

        /// <summary>
        /// The attachments left ticked on OK, in list order; null when the user cancels.
        /// </summary>
        public List<Oggetto> OggettiSelezionati { get; private set; }

        public static List<Oggetto> popUp(TransferManagerContext context, IWin32Window owner)
        {
            return popUp(context.OggettiInvio, owner);
        }

        public static List<Oggetto> popUp(List<Oggetto> oggetti, IWin32Window owner)
        {
            using (FormTrasferimentoFileSelezione f = new FormTrasferimentoFileSelezione(oggetti))
            {
                // Cancel gives null, which callers can tell apart from an OK with nothing ticked
                // (an empty list).
                if (f.ShowDialog(owner) != DialogResult.OK)
                {
                    return null;
                }
                return f.OggettiSelezionati;
            }
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Selezione allegati da inviare");
            TranslateManager.Traduci(labelIstruzioni, "Selezionare gli allegati da inviare");
            TranslateManager.Traduci(buttonTutti, "Tutti");
            TranslateManager.Traduci(buttonNessuno, "Nessuno");
            TranslateManager.Traduci(buttonOK, "OK");
            TranslateManager.Traduci(buttonAnnulla, "Annulla");
            columnNome.Text = TranslateManager.Traduci("File");
            columnDescrizione.Text = TranslateManager.Traduci("Descrizione");
            columnTipo.Text = TranslateManager.Traduci("Tipo");
        }

        private void FormTrasferimentoFileSelezione_Load(object sender, EventArgs e)
        {
            foreach (Oggetto o in _oggetti)
            {
                ListViewItem item = new ListViewItem(o.sFileNome);
                item.SubItems.Add(o.sFileDescrizione);
                item.SubItems.Add(o.sFileTipo);
                item.Tag = o;
                // The item is not in the ListView yet, so this starting state is set without going
                // through listViewOggetti_ItemCheck.
                item.Checked = o.iForzaInvio != Oggetto.NonInvia;
                // Grey marks both locked kinds, Invia and NonInvia; only Libero items stay in the
                // normal colour.
                if (o.iForzaInvio != Oggetto.Libero)
                {
                    item.ForeColor = System.Drawing.SystemColors.GrayText;
                }
                listViewOggetti.Items.Add(item);
            }
        }

        private void listViewOggetti_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Forced attachments keep the state the quote gives them.
            Oggetto o = (Oggetto)listViewOggetti.Items[e.Index].Tag;
            // ItemCheck also runs when buttonTutti or buttonNessuno set Checked, so these two
            // checks keep the locks in force against those buttons as well as against clicks.
            if (o.iForzaInvio == Oggetto.Invia)
            {
                e.NewValue = CheckState.Checked;
            }
            else if (o.iForzaInvio == Oggetto.NonInvia)
            {
                e.NewValue = CheckState.Unchecked;
            }
        }

        private void buttonTutti_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewOggetti.Items)
            {
                item.Checked = true;
            }
        }

        private void buttonNessuno_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewOggetti.Items)
            {
                item.Checked = false;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Tag holds the Oggetto set in Load. The result keeps the list order and is empty, not
            // null, when nothing is ticked.
            OggettiSelezionati = listViewOggetti.Items.Cast<ListViewItem>().Where(i => i.Checked).Select(i => (Oggetto)i.Tag).ToList();
        }
    }
}
