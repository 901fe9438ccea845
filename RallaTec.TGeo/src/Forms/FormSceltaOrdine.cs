/*
 * Modal dialog in which the user picks a client, searches that client's orders on the web API by a
 * reference text, and gets back the chosen order number. ScegliOrdineAzi builds and shows the
 * form. On Load the client list is read for the given environment. The Ricerca button runs the
 * search against the given collection. A double-click or the Seleziona button stores the selected
 * order's NumeroOrdine and closes with OK, after which ScegliOrdineAzi reads it back.
 */
using System;
using System.Collections.Generic;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Forms
{
    public partial class FormSceltaOrdine : Form
    {
        #region Fields

        private IEnumerable<OrdineAzi> _ordini;
        private TGeoWebApi _api;
        private IEnumerable<Cliente> _clienti;
        private string _ambiente;
        private string _collezione;
        /// <summary>
        /// Stays null until SelezionaOrdine finds a selected row, so callers get null when no order
        /// was picked.
        /// </summary>
        private string _OrdineScelto;

        #endregion Fields

        #region Properties

        public Library _library { get; set; }

        #endregion Properties

        #region Constructors

        public FormSceltaOrdine(Library library, TGeoWebApi api, string ambiente, string collezione)
        {
            _library = library;
            _api = api;
            _ambiente = ambiente;
            _collezione = collezione;
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        public string GetOrdineScelto()
        {
            return _OrdineScelto;
        }

        /// <summary>
        /// Returns the order number only when the dialog closes with OK. Cancelling or closing the
        /// window yields null, and so does Seleziona with no row selected. The using block disposes
        /// the form after the number has been read.
        /// </summary>
        public static string ScegliOrdineAzi(Library library, TGeoWebApi api, string ambiente, string collezione)
        {
            using (FormSceltaOrdine f = new FormSceltaOrdine(library, api, ambiente, collezione))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return f.GetOrdineScelto();
                }
            }
            return null;
        }

        private void ListViewOrdini_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelezionaOrdine();
        }

        private void SelezionaOrdine()
        {
            var o = this.ListViewOrdini.SelectedObject as OrdineAzi;
            if (o != null)
            {
                _OrdineScelto = o.NumeroOrdine;
            }
            DialogResult = DialogResult.OK;
        }

        private void FormSceltaOrdine_Load(object sender, EventArgs e)
        {
            TraduciForm();
            // Clients without a code are dropped because the search sends sCodiceCliente to the
            // API. ToList runs the query once, so the list view holds a fixed collection.
            _clienti = _library.TGeoDA.GetClienti(_ambiente).Where(c => !string.IsNullOrEmpty(c.sCodiceCliente)).ToList();
            dataListViewClienti.SetObjects(_clienti);
        }

        private void TraduciForm()
        {
            Text = TranslateManager.Traduci(Text);
            button1.Text = TranslateManager.Traduci(button1.Text);
            label1.Text = TranslateManager.Traduci(label1.Text);
            foreach (ColumnHeader col in dataListViewClienti.Columns)
            {
                col.Text = TranslateManager.Traduci(col.Text);
            }
            foreach (ColumnHeader col in ListViewOrdini.Columns)
            {
                col.Text = TranslateManager.Traduci(col.Text);
            }
        }

        private async void button1_Click(object sender, EventArgs e)
        {
            var cliente = dataListViewClienti.SelectedObject as Cliente;
            if (cliente == null)
            {
                MessageBox.Show(TranslateManager.Traduci("Selezionare un cliente esistente"));
                return;
            }
            // Requires at least three characters, so "AB" is refused before any call is made.
            if (EDRif.Text.Length < 3)
            {
                MessageBox.Show(TranslateManager.Traduci("Riferimento troppo corto"));
                return;
            }
            // The await resumes on the UI thread, so the results are set on the list view
            // directly. Each search replaces the previous list.
            _ordini = await _api.GetOrdiniPerRiferimento(EDRif.Text, cliente.sCodiceCliente, _collezione);
            ListViewOrdini.SetObjects(_ordini);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            SelezionaOrdine();
        }

        #endregion Methods
    }
}
