/*
 * Edits rows of the valute table (sigla, descrizione, cambio, valuta_listino) in a grid. InitData
 * creates an AnagValuteTable and binds its DataTable to the grid; RefreshData and UpdateData pass
 * through to that table, so InitData must run first. New rows start with valuta_listino false.
 * ValidateRow then keeps exactly one row flagged as the list currency.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JaldaTor.TGeo.Righe.Data.DataSetAnagTableAdapters;

namespace JaldaTor.TGeo.Righe
{
	internal class AnagValute : GridBase
	{
		/// <summary>
		/// Stays null until InitData runs, so RefreshData or UpdateData called earlier throws
		/// NullReferenceException.
		/// </summary>
		AnagValuteTable t = null;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private CustomGrid grid;
		private CustomGridView view;
		private DevExpress.XtraGrid.Columns.GridColumn colc_sigla;
		private DevExpress.XtraGrid.Columns.GridColumn colds_valuta;
		private DevExpress.XtraGrid.Columns.GridColumn colcambio;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repN3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		public AnagValute()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override bool InitData(string connectionstring)
		{
			base.InitData(connectionstring);

			t = new AnagValuteTable(connectionstring);

			grid.DataSource = t.DataTable;
			
			return true;
		}

		public override void RefreshData()
		{
			t.RefreshData();
		}

		/// <summary>
		/// Any save error is logged through Trace and turned into false, so callers learn of a
		/// failure only from the return value.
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

		public override CustomGridView View { get { return view; } }

		private void view_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			// New rows start unflagged; on validation ValidateRow flags this row itself if no
			// other row is flagged.
			View.SetRowCellValue(e.RowHandle, "valuta_listino", false);
		}

        private void view_ValidateRow(object sender, ValidateRowEventArgs e)
        {
			// A grid bound to a DataTable hands over a DataRowView, so it is unwrapped to its
			// DataRow before the typed cast.
			var rigaSelezionata = ((e.Row is DataRowView) ? (e.Row as DataRowView).Row : e.Row) as DataSetAnag.anag_valuteRow;

			// Deleted rows are skipped because reading their fields throws. Example: A is flagged
			// and the user flags B, so A is cleared.
			if (rigaSelezionata.valuta_listino)
			{
				foreach (var riga in t.DataTable.Where(i => i != rigaSelezionata && i.RowState != DataRowState.Deleted))
				{
					riga.valuta_listino = false;
				}
			}
			else
			{
				// Example: B is unflagged and A holds the flag, so nothing changes; if no other
				// row is flagged, B is forced to true.
				foreach (var riga in t.DataTable.Where(i => i != rigaSelezionata && i.RowState != DataRowState.Deleted))
				{
					if (riga.valuta_listino)
						return;
				}
				rigaSelezionata.valuta_listino = true;
			}
		}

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
			this.grid = new JaldaTor.TGeo.Righe.CustomGrid();
			this.view = new JaldaTor.TGeo.Righe.CustomGridView();
			this.colc_sigla = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colds_valuta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcambio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repN3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repN3)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.MainView = this.view;
			this.grid.Name = "grid";
			this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repN3});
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
            this.colc_sigla,
            this.colds_valuta,
            this.colcambio,
            this.gridColumn1});
			this.view.GridControl = this.grid;
			this.view.Name = "view";
			this.view.OptionsView.ColumnAutoWidth = false;
			this.view.OptionsView.ShowAutoFilterRow = true;
			this.view.OptionsView.ShowGroupPanel = false;
			this.view.SavePropName = null;
			this.view.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.view_InitNewRow);
			this.view.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.view_ValidateRow);
			// 
			// colc_sigla
			// 
			this.colc_sigla.Caption = "Sigla";
			this.colc_sigla.FieldName = "c_sigla";
			this.colc_sigla.Name = "colc_sigla";
			this.colc_sigla.Visible = true;
			this.colc_sigla.VisibleIndex = 0;
			// 
			// colds_valuta
			// 
			this.colds_valuta.Caption = "Descrizione";
			this.colds_valuta.FieldName = "ds_valuta";
			this.colds_valuta.Name = "colds_valuta";
			this.colds_valuta.Visible = true;
			this.colds_valuta.VisibleIndex = 1;
			this.colds_valuta.Width = 230;
			// 
			// colcambio
			// 
			this.colcambio.Caption = "Cambio";
			this.colcambio.ColumnEdit = this.repN3;
			this.colcambio.DisplayFormat.FormatString = "0.000";
			this.colcambio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colcambio.FieldName = "cambio";
			this.colcambio.Name = "colcambio";
			this.colcambio.Visible = true;
			this.colcambio.VisibleIndex = 2;
			this.colcambio.Width = 94;
			// 
			// repN3
			// 
			this.repN3.AutoHeight = false;
			this.repN3.Mask.EditMask = "n3";
			this.repN3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repN3.Mask.ShowPlaceHolders = false;
			this.repN3.Name = "repN3";
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Valuta del listino";
			this.gridColumn1.FieldName = "valuta_listino";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 3;
			this.gridColumn1.Width = 98;
			// 
			// uAnagValute
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grid);
			this.Name = "uAnagValute";
			this.Size = new System.Drawing.Size(586, 332);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repN3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
