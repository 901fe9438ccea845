/*
 * A grid control shows the addebiti rows of one Preventivo and lets them be edited, backed by an
 * AddebitiTable that is filtered by the quote's sId and sPostazioneId. InitData must run first,
 * because it creates the table and binds the grid to it. RefreshData, UpdateData, Rinumerazione
 * and Dati all go through that table. Both InsertData overloads write values into the focused row
 * of the view and set its flag to 0. Errors are traced and returned as false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.Righe
{
    internal class PrevAddebiti : GridBase
    {
        /// <summary>
        /// Created only in InitData, so every member that uses it needs InitData to have run first.
        /// Dispose releases it and sets it back to null.
        /// </summary>
        private AddebitiTable t;
        /// <summary>
        /// Set only through the constructor that takes a value; the parameterless constructor
        /// leaves it at zero.
        /// </summary>
        private readonly decimal valore_iva;

        private System.ComponentModel.IContainer components;
        private CustomGrid grid;
        private CustomGridView view;
        private GridColumn colc_addebito;
        private GridColumn colds_addebito;
        private GridColumn colvalore;
        private GridColumn colfg_percentuale;
        private GridColumn coln_posizione;
        private GridColumn colpostazione_id;
        private GridColumn colpreventivo_id;
        private GridColumn ColFlags;
        private GridColumn colvalore_iva;

        public PrevAddebiti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the grid and its columns exist before the
        /// field is stored.
        /// </summary>
        public PrevAddebiti(decimal valore_iva) : this()
        {
            this.valore_iva = valore_iva;
        }

        /// <summary>
        /// Calls the base with the connection string before building the table, then binds the grid
        /// to the table's DataTable. This replaces the design-time binding to the row type. Returns
        /// true whenever no exception is thrown.
        /// </summary>
        public override bool InitData(string connectionstring, Preventivo preventivo)
        {
            base.InitData(connectionstring);

            t = new AddebitiTable(connectionstring, preventivo.sId, preventivo.sPostazioneId);
            grid.DataSource = t.DataTable;
            return true;
        }
        
        public override void RefreshData()
        {
            t.RefreshData();
        }

        /// <summary>
        /// An exception from saving is traced and turned into false, so callers check the result
        /// instead of catching.
        /// </summary>
        public override bool UpdateData()
        {
            try
            {
                t.Update();
                return true;
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());

                return false;
            }
        }

        /// <summary>
        /// Writes cell by cell into the focused row, so that row must already exist and have focus.
        /// If any write throws, the cells written before it keep their new values and false is
        /// returned.
        /// </summary>
        public override bool InsertData(string descrizione, decimal valore, bool precentuale, decimal iva)
        {
            try
            {
                View.SetRowCellValue(View.FocusedRowHandle, "ds_addebito", descrizione);
                View.SetRowCellValue(View.FocusedRowHandle, "valore", valore);
                View.SetRowCellValue(View.FocusedRowHandle, "fg_percentuale", precentuale);
                View.SetRowCellValue(View.FocusedRowHandle, "flag", 0);
                View.SetRowCellValue(View.FocusedRowHandle, "valore_iva", iva);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());

                return false;
            }
            return true;
        }

        /// <summary>
        /// Item1 is the code, Item2 the description, Item3 the value, Item4 the percentage flag and
        /// Item5 the VAT value, written in that order before flag is set to 0.
        /// </summary>
        public override bool InsertData(Tuple<string, string, decimal, bool, decimal> data)
        {
            try
            {
                View.SetRowCellValue(View.FocusedRowHandle, "c_addebito", data.Item1);
                View.SetRowCellValue(View.FocusedRowHandle, "ds_addebito", data.Item2);
                View.SetRowCellValue(View.FocusedRowHandle, "valore", data.Item3);
                View.SetRowCellValue(View.FocusedRowHandle, "fg_percentuale", data.Item4);
                View.SetRowCellValue(View.FocusedRowHandle, "valore_iva", data.Item5);
                View.SetRowCellValue(View.FocusedRowHandle, "flag", 0);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());

                return false;
            }
            return true;
        }

        public override CustomGridView View => view;

        public override void Rinumerazione()
        {
            t.Rinumerazione();
        }

        /// <summary>
        /// Each read asks the table again through GetListDati.
        /// </summary>
        public override List<dati> Dati => t.GetListDati();

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The designer components and the table are released only on explicit disposal.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (t != null)
                {
                    t.Dispose();
                    t = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns without Visible set (c_addebito, postazione_id, preventivo_id and flag) stay in
        /// the view but are hidden. The ReadOnly columns can't be edited by the user; they change
        /// only through code such as InsertData.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid = new CustomGrid();
            this.view = new CustomGridView();
            this.coln_posizione = new GridColumn();
            this.colc_addebito = new GridColumn();
            this.colds_addebito = new GridColumn();
            this.colvalore = new GridColumn();
            this.colfg_percentuale = new GridColumn();
            this.colpostazione_id = new GridColumn();
            this.colpreventivo_id = new GridColumn();
            this.ColFlags = new GridColumn();
            this.colvalore_iva = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.DataSource = typeof(DataSetAnag.anag_addebitiRow);
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MainView = this.view;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(586, 332);
            this.grid.TabIndex = 5;
            this.grid.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.grid.ViewCollection.AddRange(new BaseView[] {
            this.view});
            // 
            // view
            // 
            this.view.ColumnAutoWidth = false;
            this.view.Columns.AddRange(new GridColumn[] {
            this.coln_posizione,
            this.colc_addebito,
            this.colds_addebito,
            this.colvalore,
            this.colfg_percentuale,
            this.colpostazione_id,
            this.colpreventivo_id,
            this.ColFlags,
            this.colvalore_iva});
            this.view.GridControl = this.grid;
            this.view.Name = "view";
            this.view.OptionsView.ColumnAutoWidth = false;
            this.view.OptionsView.ShowAutoFilterRow = true;
            this.view.OptionsView.ShowGroupPanel = false;
            this.view.SavePropName = null;
            // 
            // coln_posizione
            // 
            this.coln_posizione.Caption = "Posizione";
            this.coln_posizione.FieldName = "n_posizione";
            this.coln_posizione.Name = "coln_posizione";
            this.coln_posizione.OptionsColumn.ReadOnly = true;
            this.coln_posizione.Visible = true;
            this.coln_posizione.VisibleIndex = 0;
            // 
            // colc_addebito
            // 
            this.colc_addebito.FieldName = "c_addebito";
            this.colc_addebito.Name = "colc_addebito";
            this.colc_addebito.OptionsColumn.ReadOnly = true;
            this.colc_addebito.OptionsColumn.ShowInCustomizationForm = false;
            this.colc_addebito.OptionsColumn.ShowInExpressionEditor = false;
            this.colc_addebito.OptionsFilter.AllowFilter = false;
            // 
            // colds_addebito
            // 
            this.colds_addebito.Caption = "Descrizione";
            this.colds_addebito.FieldName = "ds_addebito";
            this.colds_addebito.Name = "colds_addebito";
            this.colds_addebito.Visible = true;
            this.colds_addebito.VisibleIndex = 1;
            this.colds_addebito.Width = 230;
            // 
            // colvalore
            // 
            this.colvalore.Caption = "Valore";
            this.colvalore.DisplayFormat.FormatString = "0.00";
            this.colvalore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvalore.FieldName = "valore";
            this.colvalore.Name = "colvalore";
            this.colvalore.Visible = true;
            this.colvalore.VisibleIndex = 2;
            // 
            // colfg_percentuale
            // 
            this.colfg_percentuale.Caption = "Percentuale";
            this.colfg_percentuale.FieldName = "fg_percentuale";
            this.colfg_percentuale.Name = "colfg_percentuale";
            this.colfg_percentuale.Visible = true;
            this.colfg_percentuale.VisibleIndex = 3;
            // 
            // colpostazione_id
            // 
            this.colpostazione_id.FieldName = "postazione_id";
            this.colpostazione_id.Name = "colpostazione_id";
            this.colpostazione_id.OptionsColumn.ReadOnly = true;
            this.colpostazione_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colpostazione_id.OptionsColumn.ShowInExpressionEditor = false;
            this.colpostazione_id.OptionsFilter.AllowFilter = false;
            // 
            // colpreventivo_id
            // 
            this.colpreventivo_id.FieldName = "preventivo_id";
            this.colpreventivo_id.Name = "colpreventivo_id";
            this.colpreventivo_id.OptionsColumn.ReadOnly = true;
            this.colpreventivo_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colpreventivo_id.OptionsColumn.ShowInExpressionEditor = false;
            this.colpreventivo_id.OptionsFilter.AllowFilter = false;
            // 
            // ColFlags
            // 
            this.ColFlags.Caption = "Flags";
            this.ColFlags.FieldName = "flag";
            this.ColFlags.Name = "ColFlags";
            this.ColFlags.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColFlags.OptionsColumn.ReadOnly = true;
            // 
            // colvalore_iva
            // 
            this.colvalore_iva.Caption = "Valore IVA";
            this.colvalore_iva.DisplayFormat.FormatString = "n2";
            this.colvalore_iva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvalore_iva.FieldName = "valore_iva";
            this.colvalore_iva.Name = "colvalore_iva";
            this.colvalore_iva.Visible = true;
            this.colvalore_iva.VisibleIndex = 4;
            // 
            // PrevAddebiti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Name = "PrevAddebiti";
            this.Size = new System.Drawing.Size(586, 332);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
