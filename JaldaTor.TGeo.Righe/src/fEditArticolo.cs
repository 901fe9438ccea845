using System;
using System.Windows.Forms;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Library;
using Newtonsoft.Json.Linq;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Edits one quote line: code, description, supplier, category, unit, quantity, price, line
    /// discount, VAT, print flag and note. OK writes the values into the row, the caller saves it;
    /// the server flags lock the fields the server owns.
    /// </summary>
    public partial class fEditArticolo : fBase
    {
        private readonly string connectionString;
        private readonly DataSetRighe.preventivi_righeRow riga;
        private readonly ServerFlags serverFlags;

        internal fEditArticolo(string connectionstring, TotaliPreventivo totale, DataSetRighe.preventivi_righeRow riga, ServerFlags serverFlags, Ambiente ambiente)
        {
            InitializeComponent();
            SalvaLayout = false;
            EscClose();
            connectionString = connectionstring;
            this.riga = riga;
            // A null argument becomes a default instance, so the flag checks below need no null
            // test.
            this.serverFlags = serverFlags ?? new ServerFlags();

            // The lookup is bound to a copy, so it does not rely on the table object disposed at
            // the end of the using.
            using (var fornitori = new AnagFornitoriTable(connectionstring))
                lkFornitore.Properties.DataSource = fornitori.DataTable.Copy();
            using (var categorie = new AnagCategorieTable(connectionstring))
                lkCategoria.Properties.DataSource = categorie.DataTable.Copy();

            txCodice.EditValue = riga.c_articolo;
            txDescrizione.EditValue = riga.ds_articolo;
            // Null codes show as empty text, and OK then writes an empty string back instead of
            // DBNull.
            lkFornitore.EditValue = riga.IsNull("c_fornitore") ? "" : riga.c_fornitore;
            lkCategoria.EditValue = riga.IsNull("c_categoria") ? "" : riga.c_categoria;
            txUm.EditValue = riga.IsNull("c_um") ? "" : riga.c_um;
            // Defaults for a line without values: quantity 1, price and discount 0, and VAT from
            // the quote's data row.
            txQta.EditValue = riga.IsNull("qta") ? 1 : riga.qta;
            txPrezzo.EditValue = riga.IsNull("prezzo_unitario_reale") ? 0 : riga.prezzo_unitario_reale;
            txSconto.EditValue = riga.IsNull("pc_sconto") ? 0 : riga.pc_sconto;
            txIva.EditValue = riga.IsNull("valore_iva") ? totale.Flags.DatiRow.valore_iva : riga.valore_iva;
            // A line with no print flag is printed.
            ckStampa.Checked = riga.IsNull("fg_stampa") || riga.fg_stampa;
            meNote.EditValue = riga.IsNull("note") ? "" : riga.note;

            // Lines that come from the configurator keep the price it gave when prices are locked.
            bool prezzoBloccato = this.serverFlags.RighePrezziBloccatiMt && !riga.IsNull("fg_tipo") && riga.fg_tipo != 0;
            txPrezzo.ReadOnly = prezzoBloccato;
            txDescrizione.ReadOnly = this.serverFlags.RigheReadOnlyDesc;
            lkCategoria.Enabled = !this.serverFlags.RigheReadOnlyCateg;
            txIva.ReadOnly = this.serverFlags.RigheReadOnlyIVA;
            txSconto.ReadOnly = this.serverFlags.RigheReadOnlyScontiMagg;
            // Picking from the article master is only for lines not yet added to a table, and only
            // if the server flags allow new articles.
            btAnagrafica.Enabled = riga.RowState == System.Data.DataRowState.Detached && !this.serverFlags.RigheNoNewArt;
        }

        /// <summary>
        /// Fills the fields from an article picked in the article master list.
        /// </summary>
        private void btAnagrafica_Click(object sender, EventArgs e)
        {
            using (var f = new fAnagBase(connectionString, fAnagBase.tipo.AnagArticoliSelect, serverFlags))
            {
                f.ShowDialog(this);
                // Cancelling or getting an empty result leaves the fields as they are.
                if (!(f.RetObject is string json) || string.IsNullOrEmpty(json))
                    return;

                JObject a = JObject.Parse(json);
                // A missing key casts to null. Quantity, discount, print flag and note keep what
                // was entered.
                txCodice.EditValue = (string)a["c_articolo"];
                txDescrizione.EditValue = (string)a["ds_articolo"];
                lkFornitore.EditValue = (string)a["c_fornitore"];
                lkCategoria.EditValue = (string)a["c_categoria"];
                txUm.EditValue = (string)a["c_um"];
                txPrezzo.EditValue = Utility.ToDecimal((string)a["prezzo"], 0);
                txIva.EditValue = Utility.ToDecimal((string)a["valore_iva"], 0);
            }
        }

        /// <summary>
        /// Stores the entered price as the real price of the line; the totals recompute the shown
        /// prices from it.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            decimal qta = txQta.EditValue.ToDecimal();
            decimal prezzo = txPrezzo.EditValue.ToDecimal();

            riga.c_articolo = Convert.ToString(txCodice.EditValue);
            riga.ds_articolo = Convert.ToString(txDescrizione.EditValue);
            riga.c_fornitore = Convert.ToString(lkFornitore.EditValue);
            riga.c_categoria = Convert.ToString(lkCategoria.EditValue);
            riga.c_um = Convert.ToString(txUm.EditValue);
            riga.qta = qta;
            riga.pc_sconto = txSconto.EditValue.ToDecimal();
            riga.valore_iva = txIva.EditValue.ToDecimal();
            riga.fg_stampa = ckStampa.Checked;
            riga.note = Convert.ToString(meNote.EditValue);

            // The base price is set once, when the line is new or has none. Later edits change
            // only the unit and total prices.
            if (riga.IsNull("prezzo_base_reale") || riga.RowState == System.Data.DataRowState.Detached)
                riga.prezzo_base_reale = prezzo;
            if (riga.IsNull("prezzo_forzato_reale"))
                riga.prezzo_forzato_reale = 0;
            riga.prezzo_unitario_reale = prezzo;
            // The discount is not applied here: 12.50 × 4 gives 50.00 whatever pc_sconto holds.
            riga.prezzo_totale_reale = prezzo * qta;
            riga.prezzo_base = riga.prezzo_base_reale;
            riga.prezzo_forzato = riga.prezzo_forzato_reale;
            riga.prezzo_unitario = prezzo;
            riga.prezzo_totale = prezzo * qta;

            DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
