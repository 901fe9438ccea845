/*
 * Shows a grid of credits bound to a table loaded from a connection string, lets the user edit the
 * rows, saves the edits through that table, and returns the focused row as a five-part tuple.
 * InitData must run before RefreshData, UpdateData or GetData are useful, because it creates the
 * table and binds it. New rows get their IVA value from the number given to the constructor.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Diagnostics;
using JaldaTor.TGeo.Righe.Library;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe
{
    internal class AnagAccrediti : GridBase
    {
        private AnagAccreditiTable t;
        /// <summary>
        /// Set only by the second constructor; the parameterless one leaves it at 0, so new rows
        /// then get an IVA of 0.
        /// </summary>
        private readonly decimal valore_iva;
        private System.ComponentModel.IContainer components;
        private CustomGrid grid;
        private CustomGridView view;
        private GridColumn colc_accredito;
        private GridColumn colds_accredito;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repN2;
        private GridColumn colvalore;
        private GridColumn colfg_percentuale;
        private GridColumn colvalore_iva;

        public AnagAccrediti()
        {
            InitializeComponent();
        }

        public AnagAccrediti(decimal valore_iva) : this()
        {
            this.valore_iva = valore_iva;
        }

        public override bool InitData(string connectionstring)
        {
            base.InitData(connectionstring);
            t = new AnagAccreditiTable(connectionstring);
            // Replaces the design-time row-type binding with the live DataTable.
            grid.DataSource = t.DataTable;

            view.InitNewRow += (s, e) =>
            {
                // The handler fills valore_iva on the focused row, which it treats as the new row
                // being initialised.
                View.SetRowCellValue(View.FocusedRowHandle, "valore_iva", valore_iva);
            };

            return true;
        }

        public override void RefreshData()
        {
            // Needs InitData to have run first, since t is only created there.
            t.RefreshData();
        }

        public override bool UpdateData()
        {
            try
            {
                // Any failure is traced and reported as false, so the caller decides what to do
                // with unsaved edits.
                t.Update();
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
                // The tuple order is code, description, value, percentage flag, IVA. A null code
                // or description, or a DBNull flag, makes the conversion throw; the catch turns
                // that into a null result.
                return new Tuple<string, string, decimal, bool, decimal>(View.GetRowCellValue(View.FocusedRowHandle, "c_accredito").ToString(),
                                                                     View.GetRowCellValue(View.FocusedRowHandle, "ds_accredito").ToString(),
                                                                     Utility.ToDecimal(View.GetRowCellValue(View.FocusedRowHandle, "valore"), 0),
                                                                     Convert.ToBoolean(View.GetRowCellValue(View.FocusedRowHandle, "fg_percentuale")),
                                                                     Utility.ToDecimal(View.GetRowCellValue(View.FocusedRowHandle, "valore_iva"), 0));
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
                    // Nulled after disposal so that a second Dispose call skips it.
                    t = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The code column has no Visible setting, so it stays hidden but remains read-only and
        /// readable by GetData; only valore edits through the n2 mask.
        /// </summary>
        private void InitializeComponent()
        {
            grid = new CustomGrid();
            view = new CustomGridView();
            colc_accredito = new GridColumn();
            colds_accredito = new GridColumn();
            colvalore = new GridColumn();
            repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colfg_percentuale = new GridColumn();
            colvalore_iva = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)view).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repN2).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            grid.DataSource = typeof(DataSetAnag.anag_accreditiRow);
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
            view.Columns.AddRange(new GridColumn[] { colc_accredito, colds_accredito, colvalore, colfg_percentuale, colvalore_iva });
            view.GridControl = grid;
            view.Name = "view";
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowAutoFilterRow = true;
            view.OptionsView.ShowGroupPanel = false;
            view.SavePropName = null;
            // 
            // colc_accredito
            // 
            colc_accredito.FieldName = "c_accredito";
            colc_accredito.Name = "colc_accredito";
            colc_accredito.OptionsColumn.ReadOnly = true;
            // 
            // colds_accredito
            // 
            colds_accredito.Caption = "Descrizione";
            colds_accredito.FieldName = "ds_accredito";
            colds_accredito.Name = "colds_accredito";
            colds_accredito.Visible = true;
            colds_accredito.VisibleIndex = 0;
            colds_accredito.Width = 230;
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
            // 
            // repN2
            // 
            repN2.AutoHeight = false;
            repN2.Mask.EditMask = "n2";
            repN2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repN2.Mask.ShowPlaceHolders = false;
            repN2.Name = "repN2";
            // 
            // colfg_percentuale
            // 
            colfg_percentuale.Caption = "Percentuale";
            colfg_percentuale.FieldName = "fg_percentuale";
            colfg_percentuale.Name = "colfg_percentuale";
            colfg_percentuale.Visible = true;
            colfg_percentuale.VisibleIndex = 2;
            colfg_percentuale.Width = 86;
            // 
            // colvalore_iva
            // 
            colvalore_iva.Caption = "Valore IVA";
            colvalore_iva.DisplayFormat.FormatString = "n2";
            colvalore_iva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colvalore_iva.FieldName = "valore_iva";
            colvalore_iva.Name = "colvalore_iva";
            colvalore_iva.Visible = true;
            colvalore_iva.VisibleIndex = 3;
            colvalore_iva.Width = 85;
            // 
            // AnagAccrediti
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Name = "AnagAccrediti";
            Size = new System.Drawing.Size(586, 332);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)view).EndInit();
            ((System.ComponentModel.ISupportInitialize)repN2).EndInit();
            ResumeLayout(false);
        }
    }
}
