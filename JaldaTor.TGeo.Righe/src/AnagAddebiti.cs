/*
 * Hosts an editable grid of charge records. InitData binds the grid to a table built from the
 * connection string, RefreshData and UpdateData hand reload and save to that table, and GetData
 * reads the focused row into a tuple. InitData must run before the other methods, because t stays
 * null until then.
 */
using System;
using System.Diagnostics;

namespace JaldaTor.TGeo.Righe {
    partial class AnagAddebiti : GridBase {
        private Data.AnagAddebitiTable t;
        /// <summary>
        /// Value written into valore_iva of each new row. The parameterless constructor leaves it
        /// at 0.
        /// </summary>
        private readonly decimal valore_iva;

        public AnagAddebiti() {
            InitializeComponent();
        }

        public AnagAddebiti(decimal valore_iva) : this() {
            this.valore_iva = valore_iva;
        }

        public override bool InitData(string connectionstring) {
            base.InitData(connectionstring);
            t = new Data.AnagAddebitiTable(connectionstring);
            this.grid.DataSource = t.DataTable;
            this.View.InitNewRow += (s, e) => {
                View.SetRowCellValue(View.FocusedRowHandle, "valore_iva", valore_iva);
            };
            return true;
        }

        public override void RefreshData() {
            t.RefreshData();
        }

        /// <summary>
        /// Returns false instead of throwing when the save fails; the exception goes only to the
        /// trace log.
        /// </summary>
        public override bool UpdateData() {
            try {
                t.Update();
                return true;
            }
            catch (Exception ex) {
                Trace.TraceError(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Fields come in the order c_addebito, ds_addebito, valore, fg_percentuale, valore_iva. A
        /// null code or description makes ToString throw, and the method then returns null. A null
        /// fg_percentuale becomes false through Convert.ToBoolean.
        /// </summary>
        public override Tuple<string, string, decimal, bool, decimal> GetData() {
            try {
                return new Tuple<string, string, decimal, bool, decimal>(
                    View.GetRowCellValue(View.FocusedRowHandle, "c_addebito").ToString(),
                    View.GetRowCellValue(View.FocusedRowHandle, "ds_addebito").ToString(),
                    Library.Utility.ToDecimal(View.GetRowCellValue(View.FocusedRowHandle, "valore"), 0),
                    Convert.ToBoolean(View.GetRowCellValue(View.FocusedRowHandle, "fg_percentuale")),
                    Library.Utility.ToDecimal(View.GetRowCellValue(View.FocusedRowHandle, "valore_iva"), 0)
                );
            }
            catch (Exception ex) {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }
        public override CustomGridView View {
            get { return view; }
        }
    }
}
