using System;
using System.Diagnostics;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe
{
	/// <summary>
	/// Category register grid: code, description, VAT rate (-1 for the quote's own rate) and print order.
	/// </summary>
	internal class AnagCategorie : GridBase
	{
		AnagCategorieTable t = null;

		private System.ComponentModel.IContainer components = null;
		private CustomGrid grid;
		private CustomGridView view;
		private DevExpress.XtraGrid.Columns.GridColumn colc_categoria;
		private DevExpress.XtraGrid.Columns.GridColumn colds_categoria;
		private DevExpress.XtraGrid.Columns.GridColumn colvalore_iva;
		private DevExpress.XtraGrid.Columns.GridColumn colst_sequenza;

		public AnagCategorie()
		{
			InitializeComponent();
		}

		public override bool InitData(string connectionstring)
		{
			base.InitData(connectionstring);

			t = new AnagCategorieTable(connectionstring);

			grid.DataSource = t.DataTable;

			return true;
		}

		public override void RefreshData()
		{
			// InitData must run first; until then t is null.
			t.RefreshData();
		}

		public override bool UpdateData()
		{
			try
			{
				t.Update();
				return true;
			}
			catch (Exception exc)
			{
				Trace.TraceError(exc.ToString());
				// Failures are traced and reported as false rather than thrown, so the caller
				// decides how to react.
				return false;
			}
		}

		public override CustomGridView View { get { return view; } }

		/// <summary>
		/// A new category takes the quote's VAT rate (-1) and goes last in the print order.
		/// </summary>
		private void view_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			View.SetRowCellValue(e.RowHandle, "valore_iva", -1m);
			// Sequence is the table's row count when the row is started, so with three categories
			// stored the new one gets 3.
			View.SetRowCellValue(e.RowHandle, "st_sequenza", t.DataTable.Count);
		}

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
					// Cleared so a repeated Dispose skips it.
					t = null;
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.grid = new JaldaTor.TGeo.Righe.CustomGrid();
			this.view = new JaldaTor.TGeo.Righe.CustomGridView();
			this.colc_categoria = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colds_categoria = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvalore_iva = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colst_sequenza = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.MainView = this.view;
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(586, 332);
			this.grid.TabIndex = 5;
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
			// 
			// view
			// 
			this.view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colc_categoria,
            this.colds_categoria,
            this.colvalore_iva,
            this.colst_sequenza});
			this.view.GridControl = this.grid;
			this.view.Name = "view";
			this.view.OptionsView.ColumnAutoWidth = false;
			this.view.OptionsView.ShowAutoFilterRow = true;
			this.view.OptionsView.ShowGroupPanel = false;
			this.view.SavePropName = null;
			this.view.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.view_InitNewRow);
			// 
			// colc_categoria
			// 
			this.colc_categoria.Caption = "Codice";
			this.colc_categoria.FieldName = "c_categoria";
			this.colc_categoria.Name = "colc_categoria";
			this.colc_categoria.Visible = true;
			this.colc_categoria.VisibleIndex = 0;
			this.colc_categoria.Width = 90;
			// 
			// colds_categoria
			// 
			this.colds_categoria.Caption = "Descrizione";
			this.colds_categoria.FieldName = "ds_categoria";
			this.colds_categoria.Name = "colds_categoria";
			this.colds_categoria.Visible = true;
			this.colds_categoria.VisibleIndex = 1;
			this.colds_categoria.Width = 230;
			// 
			// colvalore_iva
			// 
			this.colvalore_iva.Caption = "IVA";
			this.colvalore_iva.FieldName = "valore_iva";
			this.colvalore_iva.Name = "colvalore_iva";
			this.colvalore_iva.Visible = true;
			this.colvalore_iva.VisibleIndex = 2;
			this.colvalore_iva.Width = 70;
			// 
			// colst_sequenza
			// 
			this.colst_sequenza.Caption = "Sequenza stampa";
			this.colst_sequenza.FieldName = "st_sequenza";
			this.colst_sequenza.Name = "colst_sequenza";
			this.colst_sequenza.Visible = true;
			this.colst_sequenza.VisibleIndex = 3;
			this.colst_sequenza.Width = 90;
			// 
			// uAnagCategorie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grid);
			this.Name = "uAnagCategorie";
			this.Size = new System.Drawing.Size(586, 332);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
