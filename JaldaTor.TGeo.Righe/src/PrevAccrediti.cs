/*
 * Edits the accredito rows of one preventivo in a grid, loaded by an AccreditiTable keyed by the
 * preventivo's sId and sPostazioneId. InitData must run before RefreshData, UpdateData,
 * Rinumerazione or Dati, since these all pass through to that table. The InsertData overloads
 * write into whichever row has focus, so the caller positions or adds that row first. They set
 * flag to 0, and a format rule shows rows whose flag equals 1 in bold.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data.DataSetAnagTableAdapters;

namespace JaldaTor.TGeo.Righe
{
	internal class PrevAccrediti : GridBase
	{
		AccreditiTable t = null;
		/// <summary>
		/// Set only by the decimal constructor; it keeps its default of zero when the parameterless
		/// constructor is used.
		/// </summary>
		readonly decimal valore_iva;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private CustomGrid grid;
		private CustomGridView view;
		private GridColumn colc_accredito;
		private GridColumn colds_accredito;
		private GridColumn colvalore;
		private GridColumn colfg_percentuale;
		private GridColumn coln_posizione;
		private GridColumn colpostazione_id;
		private GridColumn colpreventivo_id;
		private GridColumn colFlags;
		private DevExpress.XtraGrid.Columns.GridColumn colvalore_iva;

		public PrevAccrediti()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Chains to this() so the designer controls exist before valore_iva is stored.
		/// </summary>
		public PrevAccrediti(decimal valore_iva) : this()
        {
			this.valore_iva = valore_iva;
		}

		public override bool InitData(string connectionstring, Preventivo preventivo)
		{
			base.InitData(connectionstring);

			// The preventivo is dereferenced here, so a null preventivo throws.
			t = new AccreditiTable(connectionstring, preventivo.sId, preventivo.sPostazioneId);
			
			grid.DataSource = t.DataTable;
			return true;
		}

		public override void RefreshData()
		{
			t.RefreshData();
		}

		/// <summary>
		/// Any save error is logged through Trace and reported as false, not rethrown.
		/// </summary>
		public override bool UpdateData()
		{
			try
			{
				t.Update();
				return true;
			}
			catch ( Exception exc )
			{
				Trace.TraceError( exc.ToString( ) );
				return false;
			}
		}

		/// <summary>
		/// Fills cells of the focused row, one field per call. flag 0 keeps the row out of the bold
		/// format rule. A failing call returns false, but cells already set keep their values.
		/// </summary>
		public override bool InsertData(string descrizione, decimal valore, bool precentuale, decimal iva)
		{
			try
			{
				View.SetRowCellValue(View.FocusedRowHandle, "ds_accredito", descrizione);
				View.SetRowCellValue(View.FocusedRowHandle, "valore", valore);
				View.SetRowCellValue(View.FocusedRowHandle, "fg_percentuale", precentuale);
				View.SetRowCellValue(View.FocusedRowHandle, "flag", 0);
				View.SetRowCellValue(View.FocusedRowHandle, "valore_iva", iva);
			}
			catch ( Exception exc )
			{
				Trace.TraceError( exc.ToString( ) );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Tuple order: Item1 c_accredito, Item2 ds_accredito, Item3 valore, Item4 fg_percentuale,
		/// Item5 valore_iva.
		/// </summary>
		public override bool InsertData(Tuple<string, string, decimal, bool, decimal> data)
		{
			try
			{
				View.SetRowCellValue(View.FocusedRowHandle, "c_accredito", data.Item1);
				View.SetRowCellValue(View.FocusedRowHandle, "ds_accredito", data.Item2);
				View.SetRowCellValue(View.FocusedRowHandle, "valore", data.Item3);
				View.SetRowCellValue(View.FocusedRowHandle, "fg_percentuale", data.Item4);
				View.SetRowCellValue(View.FocusedRowHandle, "valore_iva", data.Item5);
				View.SetRowCellValue(View.FocusedRowHandle, "flag", 0);
			}
			catch ( Exception exc )
			{
				Trace.TraceError( exc.ToString( ) );
				return false;
			}

			return true;
		}

		public override CustomGridView View { get { return view; } }

		public override void Rinumerazione()
		{
			t.Rinumerazione();
		}

		/// <summary>
		/// Each read asks the table to build its list again.
		/// </summary>
		public override List<dati> Dati { get { return t.GetListDati(); } }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
					t = null;
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			this.grid = new JaldaTor.TGeo.Righe.CustomGrid();
			this.view = new JaldaTor.TGeo.Righe.CustomGridView();
			this.coln_posizione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colc_accredito = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colds_accredito = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvalore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfg_percentuale = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpostazione_id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpreventivo_id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFlags = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvalore_iva = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.DataSource = typeof(JaldaTor.TGeo.Righe.Data.DataSetAnag.anag_accreditiRow);
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.MainView = this.view;
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(586, 332);
			this.grid.TabIndex = 5;
			this.grid.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
			// 
			// view
			// 
			this.view.ColumnAutoWidth = false;
			this.view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coln_posizione,
            this.colc_accredito,
            this.colds_accredito,
            this.colvalore,
            this.colfg_percentuale,
            this.colpostazione_id,
            this.colpreventivo_id,
            this.colFlags,
            this.colvalore_iva});
			gridFormatRule1.ApplyToRow = true;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			formatConditionRuleExpression1.Appearance.Options.UseFont = true;
			formatConditionRuleExpression1.Expression = "[flag] = 1";
			gridFormatRule1.Rule = formatConditionRuleExpression1;
			this.view.FormatRules.Add(gridFormatRule1);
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
			// colc_accredito
			// 
			this.colc_accredito.FieldName = "c_accredito";
			this.colc_accredito.Name = "colc_accredito";
			this.colc_accredito.OptionsColumn.ReadOnly = true;
			this.colc_accredito.OptionsColumn.ShowInCustomizationForm = false;
			this.colc_accredito.OptionsColumn.ShowInExpressionEditor = false;
			this.colc_accredito.OptionsFilter.AllowFilter = false;
			// 
			// colds_accredito
			// 
			this.colds_accredito.Caption = "Descrizione";
			this.colds_accredito.FieldName = "ds_accredito";
			this.colds_accredito.Name = "colds_accredito";
			this.colds_accredito.Visible = true;
			this.colds_accredito.VisibleIndex = 1;
			this.colds_accredito.Width = 230;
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
			// colFlags
			// 
			this.colFlags.Caption = "Flags";
			this.colFlags.FieldName = "flag";
			this.colFlags.Name = "colFlags";
			this.colFlags.OptionsColumn.ReadOnly = true;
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
			// PrevAccrediti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grid);
			this.Name = "PrevAccrediti";
			this.Size = new System.Drawing.Size(586, 332);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
