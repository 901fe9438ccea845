using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Edits the discounts, charges or credits of one quote: the master list on the left, the
    /// quote's own rows on the right. Aggiungi copies the focused master row into a new quote row;
    /// every change is saved at once and the positions renumbered.
    /// </summary>
    public partial class fPrevBase : fBase
    {
        /// <summary>
        /// Master list, kept read-only below; rows reach the quote only by being copied with
        /// Aggiungi.
        /// </summary>
        private readonly GridBase anagrafica;
        private readonly GridBase current;

        public enum tipo
        {
            PrevSconti,
            PrevAddebiti,
            PrevAccrediti
        }

        public fPrevBase(string connectionstring, Preventivo preventivo, tipo tipoPreventivo, ServerFlags serverFlags, decimal valore_iva = 0)
        {
            InitializeComponent();
            SizeName = tipoPreventivo.ToString();
            EscClose();

            switch (tipoPreventivo)
            {
                case tipo.PrevSconti:
                    anagrafica = new AnagSconti();
                    current = new PrevSconti();
                    Text = "Sconti";
                    break;
                case tipo.PrevAddebiti:
                    anagrafica = new AnagAddebiti(valore_iva);
                    current = new PrevAddebiti(valore_iva);
                    Text = "Addebiti";
                    break;
                // Any value other than the first two, PrevAccrediti included, opens the credits
                // pair.
                default:
                    anagrafica = new AnagAccrediti(valore_iva);
                    current = new PrevAccrediti(valore_iva);
                    Text = "Accrediti";
                    break;
            }

            anagrafica.Dock = DockStyle.Fill;
            anagrafica.Parent = split.Panel1;
            anagrafica.InitData(connectionstring);
            anagrafica.View.OptionsBehavior.Editable = false;

            current.Dock = DockStyle.Fill;
            current.Parent = split.Panel2;
            current.InitData(connectionstring, preventivo);
            current.SetServerFlags(serverFlags);

            // A new row belongs to this quote and goes after the last position.
            current.View.InitNewRow += (s, e) =>
            {
                current.View.SetRowCellValue(e.RowHandle, "preventivo_id", preventivo.sId);
                current.View.SetRowCellValue(e.RowHandle, "postazione_id", preventivo.sPostazioneId);
                current.View.SetRowCellValue(e.RowHandle, current.CampoSequenza, prossimaPosizione());
            };
            // Every committed or deleted row is saved straight away; there is no separate save
            // step.
            current.View.RowUpdated += (s, e) => salva();
            current.View.RowDeleted += (s, e) => salva();
        }

        /// <summary>
        /// The quote's rows as the totals read them.
        /// </summary>
        public List<dati> Dati => current.Dati;

        private int prossimaPosizione()
        {
            int max = 0;
            if (current.View.GridControl.DataSource is DataTable dt)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // Deleted rows are skipped because their fields can no longer be read, and
                    // non-int values such as DBNull are ignored. Positions 1, 2, 5 give 6; an
                    // empty or non-DataTable source gives 1.
                    if (r.RowState != DataRowState.Deleted && r[current.CampoSequenza] is int n)
                        max = Math.Max(max, n);
                }
            }
            return max + 1;
        }

        private void salva()
        {
            Cursor old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                current.UpdateData();
                // Renumbering and refresh run only when the save did not throw.
                current.Rinumerazione();
                current.RefreshData();
            }
            catch (Exception ex)
            {
                // A failed save is only traced; the user sees no message.
                Trace.TraceError(ex.ToString());
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        private void btAggiungi_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dato = anagrafica.GetData();
            if (dato == null) return;

            // AddNewRow raises InitNewRow, which sets the quote ids and position before InsertData
            // copies the master values; UpdateCurrentRow then commits and so triggers the save.
            current.View.AddNewRow();
            current.InsertData(dato);
            current.View.UpdateCurrentRow();
        }

        private void btNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            current.View.AddNewRow();
        }

        private void btDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            current.View.DeleteSelectedRows();
        }

        private void btSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Posts the value still in the cell editor, otherwise the commit would miss it.
            current.View.CloseEditor();
            current.View.UpdateCurrentRow();
        }

        private void btAnnulla_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (current.View.IsEditing)
                current.View.HideEditor();
            current.View.CancelUpdateCurrentRow();
            current.OnAnnulla();
        }

        /// <summary>
        /// A row that fails validation keeps the window open.
        /// </summary>
        protected override void OnClosing(ref bool cancel)
        {
            current.View.CloseEditor();
            // UpdateCurrentRow returns false when the row fails validation.
            cancel = !current.View.UpdateCurrentRow();
            if (!cancel)
                base.OnClosing(ref cancel);
        }

        protected override void OnShown()
        {
            base.OnShown();
            anagrafica.OnShow();
            current.OnShow();
        }
    }
}
