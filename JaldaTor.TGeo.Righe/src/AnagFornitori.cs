using System;
using System.Diagnostics;
using JaldaTor.TGeo.Righe.Data;
using DevExpress.XtraEditors;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.Righe
{
	/// <summary>
	/// Supplier register grid: code, description, logo path, active flag and note.
	/// </summary>
	internal class AnagFornitori : GridBase
	{
		AnagFornitoriTable t = null;

		private System.ComponentModel.IContainer components = null;
		private CustomGrid grid;
		private CustomGridView view;
		private DevExpress.XtraGrid.Columns.GridColumn colc_fornitore;
		private DevExpress.XtraGrid.Columns.GridColumn colds_fornitore;
		private DevExpress.XtraGrid.Columns.GridColumn collk_logo;
		private DevExpress.XtraGrid.Columns.GridColumn colfg_attivo;
		private DevExpress.XtraGrid.Columns.GridColumn colnote;

		public AnagFornitori()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must run before RefreshData, UpdateData or OnDeleting, because until then t is null. The
		/// grid binds to the table's DataTable, so edits stay there until UpdateData.
		/// </summary>
		public override bool InitData(string connectionstring)
		{
			base.InitData(connectionstring);

			t = new AnagFornitoriTable(connectionstring);

			grid.DataSource = t.DataTable;

			return true;
		}

		public override void RefreshData()
		{
			t.RefreshData();
		}

		/// <summary>
		/// Failures are traced and returned as false, never thrown, so callers decide what to show.
		/// </summary>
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
				return false;
			}
		}

		public override CustomGridView View { get { return view; } }

		/// <summary>
		/// A supplier that articles or quote lines still name is not deleted.
		/// </summary>
		public override bool OnDeleting(int rowHandle, int listIndex, object row, ref bool cancel)
		{
			string c_fornitore = Convert.ToString(View.GetRowCellValue(rowHandle, "c_fornitore"));
			if (t.HaArticoli(c_fornitore) > 0 || t.HaRighe(c_fornitore))
			{
				XtraMessageBox.Show(TranslateManager.Traduci("Il fornitore è usato da articoli o righe e non può essere eliminato!"), TranslateManager.Traduci("Anagrafica Fornitori"));
				// Setting cancel keeps the row. The message has already told the user why.
				cancel = true;
				return true;
			}
			return false;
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
					// Cleared after disposal so a second Dispose call skips it.
					t.Dispose();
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
			this.colc_fornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colds_fornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collk_logo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfg_attivo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colc_fornitore,
            this.colds_fornitore,
            this.collk_logo,
            this.colfg_attivo,
            this.colnote});
			this.view.GridControl = this.grid;
			this.view.Name = "view";
			this.view.OptionsView.ColumnAutoWidth = false;
			this.view.OptionsView.ShowAutoFilterRow = true;
			this.view.OptionsView.ShowGroupPanel = false;
			this.view.SavePropName = null;
			// 
			// colc_fornitore
			// 
			this.colc_fornitore.Caption = "Codice";
			this.colc_fornitore.FieldName = "c_fornitore";
			this.colc_fornitore.Name = "colc_fornitore";
			this.colc_fornitore.Visible = true;
			this.colc_fornitore.VisibleIndex = 0;
			this.colc_fornitore.Width = 90;
			// 
			// colds_fornitore
			// 
			this.colds_fornitore.Caption = "Descrizione";
			this.colds_fornitore.FieldName = "ds_fornitore";
			this.colds_fornitore.Name = "colds_fornitore";
			this.colds_fornitore.Visible = true;
			this.colds_fornitore.VisibleIndex = 1;
			this.colds_fornitore.Width = 230;
			// 
			// collk_logo
			// 
			this.collk_logo.Caption = "Logo";
			this.collk_logo.FieldName = "lk_logo";
			this.collk_logo.Name = "collk_logo";
			this.collk_logo.Visible = true;
			this.collk_logo.VisibleIndex = 2;
			this.collk_logo.Width = 160;
			// 
			// colfg_attivo
			// 
			this.colfg_attivo.Caption = "Attivo";
			this.colfg_attivo.FieldName = "fg_attivo";
			this.colfg_attivo.Name = "colfg_attivo";
			this.colfg_attivo.Visible = true;
			this.colfg_attivo.VisibleIndex = 3;
			this.colfg_attivo.Width = 60;
			// 
			// colnote
			// 
			this.colnote.Caption = "Note";
			this.colnote.FieldName = "note";
			this.colnote.Name = "colnote";
			this.colnote.Visible = true;
			this.colnote.VisibleIndex = 4;
			this.colnote.Width = 200;
			// 
			// uAnagFornitori
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grid);
			this.Name = "uAnagFornitori";
			this.Size = new System.Drawing.Size(586, 332);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
