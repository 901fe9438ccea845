/*
 * Shows a grid of discounts bound to a table loaded from a connection string, saves user edits
 * through that table, and returns the focused row as a tuple. The flow matches the credits grid:
 * InitData creates and binds the table, and the other methods work on it. No handler fills new
 * rows, and GetData fixes the last two tuple items.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using JaldaTor.TGeo.Righe.Library;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe
{
    internal class AnagSconti : GridBase
    {
        private AnagScontiTable t;
        private System.ComponentModel.IContainer components;
        private CustomGrid grid;
        private CustomGridView view;
        private GridColumn colc_sconto;
        private GridColumn colds_sconto;
        private GridColumn colvalore;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repN2;

        public AnagSconti()
        {
            InitializeComponent();
        }

        public override bool InitData(string connectionstring)
        {
            base.InitData(connectionstring);
            t = new AnagScontiTable(connectionstring);
            grid.DataSource = t.DataTable;
            // Always reports success; a failure creating the table surfaces as an exception from
            // the constructor.
            return true;
        }

        public override void RefreshData()
        {
            t.RefreshData();
        }

        public override bool UpdateData()
        {
            try
            {
                t.Update();
                // Exceptions are traced and turned into false instead of being passed on.
                return true;
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return false;
            }
        }

        public override Tuple<string, string, decimal, bool, decimal> GetData()
        {
            try
            {
                // The percentage flag is always true and the IVA is 0, so the tuple has the same
                // shape as the credits one. A null code or description throws, and that comes back
                // as null.
                return new Tuple<string, string, decimal, bool, decimal>(View.GetRowCellValue(View.FocusedRowHandle, "c_sconto").ToString(),
                                                                     View.GetRowCellValue(View.FocusedRowHandle, "ds_sconto").ToString(),
                                                                     Utility.ToDecimal(View.GetRowCellValue(View.FocusedRowHandle, "valore"), 0),
                                                                     true,
                                                                     0);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        public override CustomGridView View => view;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (t != null)
                {
                    t.Dispose();
                    // Nulled so that a repeated Dispose call does not dispose it twice.
                    t = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The code column is not visible, yet it stays editable here; only description and value
        /// are shown.
        /// </summary>
        private void InitializeComponent()
        {
            grid = new CustomGrid();
            view = new CustomGridView();
            colc_sconto = new GridColumn();
            colds_sconto = new GridColumn();
            colvalore = new GridColumn();
            repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)view).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repN2).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Location = new System.Drawing.Point(0, 0);
            grid.MainView = view;
            grid.Name = "grid";
            grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repN2 });
            grid.Size = new System.Drawing.Size(586, 332);
            grid.TabIndex = 5;
            grid.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            // 
            // view
            // 
            view.ColumnAutoWidth = false;
            view.Columns.AddRange(new GridColumn[] { colc_sconto, colds_sconto, colvalore });
            view.GridControl = grid;
            view.Name = "view";
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowAutoFilterRow = true;
            view.OptionsView.ShowGroupPanel = false;
            view.SavePropName = null;
            // 
            // colc_sconto
            // 
            colc_sconto.FieldName = "c_sconto";
            colc_sconto.Name = "colc_sconto";
            // 
            // colds_sconto
            // 
            colds_sconto.Caption = "Descrizione";
            colds_sconto.FieldName = "ds_sconto";
            colds_sconto.Name = "colds_sconto";
            colds_sconto.Visible = true;
            colds_sconto.VisibleIndex = 0;
            colds_sconto.Width = 230;
            // 
            // colvalore
            // 
            colvalore.Caption = "Valore";
            colvalore.ColumnEdit = repN2;
            colvalore.DisplayFormat.FormatString = "0.00";
            colvalore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colvalore.FieldName = "valore";
            colvalore.Name = "colvalore";
            colvalore.Visible = true;
            colvalore.VisibleIndex = 1;
            colvalore.Width = 106;
            // 
            // repN2
            // 
            repN2.AutoHeight = false;
            repN2.Mask.EditMask = "n2";
            repN2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repN2.Mask.ShowPlaceHolders = false;
            repN2.Name = "repN2";
            // 
            // AnagSconti
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Name = "uAnagSconti";
            Size = new System.Drawing.Size(586, 332);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)view).EndInit();
            ((System.ComponentModel.ISupportInitialize)repN2).EndInit();
            ResumeLayout(false);
        }
    }
}
