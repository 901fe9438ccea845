/*
 * A grid control shows the sconti rows of one Preventivo, backed by a ScontiTable, and adds a
 * lookup column for choosing each row's category. InitData stores the quote, builds the table and
 * binds the grid to it. For a quote whose Progetto is false, InitData also fills the lookup with
 * two fixed entries plus every category read from AnagCategorieTable. A new row gets c_categoria
 * "ALL" whether it is started in the grid or added through either InsertData overload.
 * SetServerFlags can lock the category column, and Dispose releases the table.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe
{
	internal class PrevSconti : GridBase
	{
		/// <summary>
		/// Row shape for the category lookup: repCate stores c_categoria as the value and shows
		/// ds_categoria as the text.
		/// </summary>
		class cate
		{
			public string c_categoria { get; set; }
			public string ds_categoria { get; set; }
		}
		private ScontiTable t;
		/// <summary>
		/// Lookup source filled only by caricaCategorie, so it stays empty for a Progetto quote.
		/// </summary>
		List<cate> lcate = new List<cate>();
		protected Preventivo preventivo;

		private System.ComponentModel.IContainer components;
		private CustomGrid grid;
		private CustomGridView view;
		private GridColumn colc_sconto;
		private GridColumn colds_sconto;
		private GridColumn colvalore;
		private GridColumn coln_posizione;
		private GridColumn colpostazione_id;
		private GridColumn colpreventivo_id;
		private GridColumn colFlags;
		private RepositoryItemLookUpEdit repCate;
		protected GridColumn colCate;

		public PrevSconti()
		{
			InitializeComponent();
		}

		/// <summary>
		/// caricaCategorie opens its table with connectionString, so it runs only after
		/// base.InitData has been called with the connection string.
		/// </summary>
		public override bool InitData(string connectionstring, Preventivo preventivo)
		{
			base.InitData(connectionstring);

			this.preventivo = preventivo;
			t = new ScontiTable(connectionstring, preventivo.sId, preventivo.sPostazioneId);
			grid.DataSource = t.DataTable;

			if (!preventivo.Progetto)
			{
				caricaCategorie();
			}

			return true;
		}

		/// <summary>
		/// Can only make the column read-only; when the flag is false, the column keeps its current
		/// setting.
		/// </summary>
		public override void SetServerFlags(ServerFlags serverFlag)
		{
			if (serverFlag.RigheReadOnlyCateg)
			{
				colCate.OptionsColumn.ReadOnly = true;
			}
		}

		/// <summary>
		/// Builds the list in a fixed order: "ALL" first, then the entry with an empty code for
		/// rows with no category, then the categories in table row order. The categories table is
		/// disposed once its rows are copied.
		/// </summary>
		private void caricaCategorie()
		{
			lcate.Add(new cate() { c_categoria = "ALL", ds_categoria = TranslateManager.Traduci("Tutti gli articoli") });
			lcate.Add(new cate() { c_categoria = string.Empty, ds_categoria = TranslateManager.Traduci("Non assegnati") });

			using (AnagCategorieTable categorie = new AnagCategorieTable(connectionString))
			{
				foreach (DataSetAnag.anag_categorieRow row in categorie.DataTable.Rows)
				{
					lcate.Add(new cate() { c_categoria = row.c_categoria, ds_categoria = row.ds_categoria });
				}

			}
			repCate.DataSource = lcate;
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
				return true;
			}
			catch (Exception ex)
			{
				Trace.TraceError(ex.ToString());

				return false;
			}
		}

		/// <summary>
		/// Writes category "ALL", the description, the value and flag 0 into the focused row. If a
		/// write throws, the cells already set keep their values and false is returned.
		/// </summary>
		public override bool InsertData(string descrizione, decimal valore, bool precentuale, decimal iva)
		{
			try
			{
				View.SetRowCellValue(View.FocusedRowHandle, "c_categoria", "ALL");
				View.SetRowCellValue(View.FocusedRowHandle, "ds_sconto", descrizione);
				View.SetRowCellValue(View.FocusedRowHandle, "valore", valore);
				View.SetRowCellValue(View.FocusedRowHandle, "flag", 0);
			}
			catch (Exception ex)
			{
				Trace.TraceError(ex.ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// Item1 is the code, Item2 the description and Item3 the value; Item4 and Item5 are not
		/// used for discounts, which carry no VAT.
		/// </summary>
		public override bool InsertData(Tuple<string, string, decimal, bool, decimal> data)
		{
			// Same steps as the other overload, except that c_sconto is also filled from Item1.
			try
			{
				View.SetRowCellValue(View.FocusedRowHandle, "c_categoria", "ALL");
				View.SetRowCellValue(View.FocusedRowHandle, "c_sconto", data.Item1);
				View.SetRowCellValue(View.FocusedRowHandle, "ds_sconto", data.Item2);
				View.SetRowCellValue(View.FocusedRowHandle, "valore", data.Item3);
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

		/// <summary>
		/// Handles rows started directly in the grid, giving them the same "ALL" category that both
		/// InsertData overloads write.
		/// </summary>
		private void view_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			View.SetRowCellValue(View.FocusedRowHandle, "c_categoria", "ALL");
		}

		/// <inheritdoc />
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

		/// <summary>
		/// colCate has VisibleIndex 0, so the category is the first column and posizione moves to
		/// 1. The dropdown lists both code and description, shows the description in the cell and
		/// stores c_categoria.
		/// </summary>
		private void InitializeComponent()
		{
			this.grid = new CustomGrid();
			this.view = new CustomGridView();
			this.coln_posizione = new GridColumn();
			this.colc_sconto = new GridColumn();
			this.colds_sconto = new GridColumn();
			this.colvalore = new GridColumn();
			this.colpostazione_id = new GridColumn();
			this.colpreventivo_id = new GridColumn();
			this.colFlags = new GridColumn();
			this.colCate = new GridColumn();
			this.repCate = new RepositoryItemLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repCate)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.MainView = this.view;
			this.grid.Name = "grid";
			this.grid.RepositoryItems.AddRange(new RepositoryItem[] {
			this.repCate});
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
			this.colc_sconto,
			this.colds_sconto,
			this.colvalore,
			this.colpostazione_id,
			this.colpreventivo_id,
			this.colFlags,
			this.colCate});
			this.view.GridControl = this.grid;
			this.view.Name = "view";
			this.view.OptionsView.ColumnAutoWidth = false;
			this.view.OptionsView.ShowAutoFilterRow = true;
			this.view.OptionsView.ShowGroupPanel = false;
			this.view.SavePropName = null;
			this.view.InitNewRow += new InitNewRowEventHandler(this.view_InitNewRow);
			// 
			// coln_posizione
			// 
			this.coln_posizione.Caption = "Posizione";
			this.coln_posizione.FieldName = "n_posizione";
			this.coln_posizione.Name = "coln_posizione";
			this.coln_posizione.OptionsColumn.ReadOnly = true;
			this.coln_posizione.Visible = true;
			this.coln_posizione.VisibleIndex = 1;
			// 
			// colc_sconto
			// 
			this.colc_sconto.FieldName = "c_sconto";
			this.colc_sconto.Name = "colc_sconto";
			this.colc_sconto.OptionsColumn.ReadOnly = true;
			this.colc_sconto.OptionsColumn.ShowInCustomizationForm = false;
			this.colc_sconto.OptionsColumn.ShowInExpressionEditor = false;
			this.colc_sconto.OptionsFilter.AllowFilter = false;
			// 
			// colds_sconto
			// 
			this.colds_sconto.Caption = "Descrizione";
			this.colds_sconto.FieldName = "ds_sconto";
			this.colds_sconto.Name = "colds_sconto";
			this.colds_sconto.Visible = true;
			this.colds_sconto.VisibleIndex = 2;
			this.colds_sconto.Width = 230;
			// 
			// colvalore
			// 
			this.colvalore.Caption = "Valore";
			this.colvalore.DisplayFormat.FormatString = "0.00";
			this.colvalore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colvalore.FieldName = "valore";
			this.colvalore.Name = "colvalore";
			this.colvalore.Visible = true;
			this.colvalore.VisibleIndex = 3;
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
			// colCate
			// 
			this.colCate.Caption = "Categoria";
			this.colCate.ColumnEdit = this.repCate;
			this.colCate.FieldName = "c_categoria";
			this.colCate.Name = "colCate";
			this.colCate.Visible = true;
			this.colCate.VisibleIndex = 0;
			this.colCate.Width = 111;
			// 
			// repCate
			// 
			this.repCate.AutoHeight = false;
			this.repCate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repCate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("c_categoria", "Codice"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ds_categoria", "Descrizione")});
			this.repCate.DisplayMember = "ds_categoria";
			this.repCate.DropDownRows = 20;
			this.repCate.Name = "repCate";
			this.repCate.NullText = "Nessuna categoria";
			this.repCate.ValueMember = "c_categoria";
			// 
			// PrevSconti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grid);
			this.Name = "uPrevSconti";
			this.Size = new System.Drawing.Size(586, 332);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repCate)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
