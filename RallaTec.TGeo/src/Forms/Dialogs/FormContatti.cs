using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// The customer register: every customer of the database, filtered by a text typed in the
    /// search box. A double-click (or "Modifica") opens the customer for editing, unless the list
    /// is opened with dati, to look at the data only.
    /// </summary>
    public partial class FormContatti : Form
    {
        private readonly Library _library;
        private readonly bool _dati;
        private List<Cliente> _clienti = new List<Cliente>();

        public FormContatti(Library library, bool dati)
        {
            InitializeComponent();
            _library = library;
            _dati = dati;
            TraduciForm();
        }

        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Elenco clienti");
            TranslateManager.Traduci(labelCerca, "Cerca");
            TranslateManager.Traduci(buttonModifica, "Modifica");
            TranslateManager.Traduci(buttonChiudi, "Chiudi");
            foreach (ColumnHeader col in listViewClienti.Columns)
            {
                col.Text = TranslateManager.Traduci(col.Text);
            }
        }

        private void FormContatti_Load(object sender, EventArgs e)
        {
            buttonModifica.Visible = !_dati;
            CaricaClienti();
        }

        private void CaricaClienti()
        {
            _clienti = _library.TGeoDA.GetClienti().OrderBy(c => c.sRagioneSociale).ToList();
            MostraClienti();
        }

        private void MostraClienti()
        {
            string filtro = textBoxCerca.Text.Trim();
            listViewClienti.BeginUpdate();
            listViewClienti.Items.Clear();
            foreach (Cliente c in _clienti.Where(c => Corrisponde(c, filtro)))
            {
                ListViewItem item = new ListViewItem(c.sCodiceCliente);
                item.SubItems.Add(c.sRagioneSociale);
                item.SubItems.Add(c.sCognome);
                item.SubItems.Add(c.sNome);
                item.SubItems.Add(c.sCitta);
                item.SubItems.Add(c.sProvincia);
                item.SubItems.Add(c.NomeAmbiente);
                item.SubItems.Add(c.sStatoContatto);
                item.Tag = c;
                listViewClienti.Items.Add(item);
            }
            listViewClienti.EndUpdate();
            labelTotale.Text = string.Format(TranslateManager.Traduci("Clienti: {0}"), listViewClienti.Items.Count);
        }

        /// <summary>
        /// Matches the text, without regard to case, in the code, names, town and e-mail.
        /// </summary>
        private static bool Corrisponde(Cliente c, string filtro)
        {
            if (filtro.Length == 0)
                return true;
            string[] campi = { c.sCodiceCliente, c.sRagioneSociale, c.sCognome, c.sNome, c.sCitta, c.sEmail };
            return campi.Any(s => s != null && s.IndexOf(filtro, StringComparison.InvariantCultureIgnoreCase) >= 0);
        }

        private void textBoxCerca_TextChanged(object sender, EventArgs e)
        {
            MostraClienti();
        }

        private void ModificaSelezionato()
        {
            if (_dati || listViewClienti.SelectedItems.Count == 0)
                return;
            Cliente c = (Cliente)listViewClienti.SelectedItems[0].Tag;
            CustomerValidationMessage msg;
            ClienteHelper.ClienteModifica(c.iId, _library, null, null, out msg, this);
            CaricaClienti();
        }

        private void buttonModifica_Click(object sender, EventArgs e)
        {
            ModificaSelezionato();
        }

        private void listViewClienti_DoubleClick(object sender, EventArgs e)
        {
            ModificaSelezionato();
        }
    }
}
