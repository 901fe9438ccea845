/*
 * Shows a read-only IVA breakdown grid with three numeric columns, each displayed to two decimals.
 * The parameterless constructor builds the layout, while the TotaliBase constructor chains to it
 * first and then binds the grid. Both show a wait cursor and restore the previous cursor in
 * finally.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaTor.TGeo.Righe
{
    internal class fElencoIva : fBase
    {
        private System.ComponentModel.IContainer components;
        private CustomGrid gIva;
        private CustomGridView vIva;
        private DevExpress.XtraGrid.Columns.GridColumn colValoreIva;
        private DevExpress.XtraGrid.Columns.GridColumn colTotaleImpo;
        private DevExpress.XtraGrid.Columns.GridColumn colTotaleIva;

        public fElencoIva()
        {
            // Saves the current cursor so it is restored even if InitializeComponent throws.
            var Cursore = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                InitializeComponent();
            }
            finally
            {
                Cursor.Current = Cursore;
            }
        }

        /// <summary>
        /// Chaining to this() creates gIva before DataSource is assigned; otherwise gIva would
        /// still be null.
        /// </summary>
        public fElencoIva(TotaliBase t) : this()
        {
            var Cursore = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Each item in ListIva.Values becomes one row; the columns read its ValoreIva,
                // TotaleImpo and TotaleIva properties.
                gIva.DataSource = t.ListIva.Values;
            }
            finally
            {
                Cursor.Current = Cursore;
            }
        }

    #region Codice generato da Progettazione Windows Form

        protected override void Dispose(bool disposing)
        {
            // components stays null here because InitializeComponent never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.gIva = new JaldaTor.TGeo.Righe.CustomGrid();
            this.vIva = new JaldaTor.TGeo.Righe.CustomGridView();
            this.colValoreIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotaleImpo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotaleIva = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vIva)).BeginInit();
            this.SuspendLayout();
            // 
            // gIva
            // 
            this.gIva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gIva.Location = new System.Drawing.Point(0, 0);
            this.gIva.MainView = this.vIva;
            this.gIva.Name = "gIva";
            this.gIva.Size = new System.Drawing.Size(523, 505);
            this.gIva.TabIndex = 4;
            this.gIva.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vIva});
            // 
            // vIva
            // 
            this.vIva.ColumnAutoWidth = true;
            this.vIva.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colValoreIva,
            this.colTotaleImpo,
            this.colTotaleIva});
            this.vIva.GridControl = this.gIva;
            this.vIva.Name = "vIva";
            this.vIva.OptionsView.ShowGroupPanel = false;
            this.vIva.SavePropName = null;
            // 
            // colValoreIva
            // 
            this.colValoreIva.Caption = "Valore IVA";
            this.colValoreIva.DisplayFormat.FormatString = "n2";
            this.colValoreIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValoreIva.FieldName = "ValoreIva";
            this.colValoreIva.Name = "colValoreIva";
            this.colValoreIva.OptionsColumn.AllowEdit = false;
            this.colValoreIva.OptionsColumn.ReadOnly = true;
            this.colValoreIva.Visible = true;
            this.colValoreIva.VisibleIndex = 0;
            // 
            // colTotaleImpo
            // 
            this.colTotaleImpo.Caption = "Totale Imponibile";
            this.colTotaleImpo.DisplayFormat.FormatString = "n2";
            this.colTotaleImpo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotaleImpo.FieldName = "TotaleImpo";
            this.colTotaleImpo.Name = "colTotaleImpo";
            this.colTotaleImpo.OptionsColumn.AllowEdit = false;
            this.colTotaleImpo.OptionsColumn.ReadOnly = true;
            this.colTotaleImpo.Visible = true;
            this.colTotaleImpo.VisibleIndex = 1;
            // 
            // colTotaleIva
            // 
            this.colTotaleIva.Caption = "Totale IVA";
            this.colTotaleIva.DisplayFormat.FormatString = "n2";
            this.colTotaleIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotaleIva.FieldName = "TotaleIva";
            this.colTotaleIva.Name = "colTotaleIva";
            this.colTotaleIva.OptionsColumn.AllowEdit = false;
            this.colTotaleIva.OptionsColumn.ReadOnly = true;
            this.colTotaleIva.Visible = true;
            this.colTotaleIva.VisibleIndex = 2;
            // 
            // fElencoIva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 505);
            this.Controls.Add(this.gIva);
            this.LookAndFeel.SkinName = "IxteriaGridBlack";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "fElencoIva";
            this.Text = "Dettaglio IVA";
            ((System.ComponentModel.ISupportInitialize)(this.gIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vIva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    #endregion
    }
}
