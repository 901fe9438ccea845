namespace JaldaTor.TGeo.Righe
{
    partial class fTotCategoria
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gTot = new DevExpress.XtraGrid.GridControl();
            this.vTot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotaleSconto = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vTot)).BeginInit();
            this.SuspendLayout();
            // 
            // gTot
            // 
            this.gTot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gTot.DataSource = typeof(tCategoria);
            this.gTot.Location = new System.Drawing.Point(12, 12);
            this.gTot.MainView = this.vTot;
            this.gTot.Name = "gTot";
            this.gTot.Size = new System.Drawing.Size(685, 393);
            this.gTot.TabIndex = 9;
            this.gTot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vTot});
            // 
            // vTot
            // 
            this.vTot.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.vTot.Appearance.Row.Options.UseFont = true;
            this.vTot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodice,
            this.colDescrizione,
            this.colTotale,
            this.colTotaleSconto});
            this.vTot.GridControl = this.gTot;
            this.vTot.Name = "vTot";
            this.vTot.OptionsView.ColumnAutoWidth = false;
            this.vTot.OptionsView.ShowAutoFilterRow = true;
            this.vTot.OptionsView.ShowGroupPanel = false;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            this.colCodice.OptionsColumn.AllowEdit = false;
            this.colCodice.OptionsColumn.ReadOnly = true;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.AllowEdit = false;
            this.colDescrizione.OptionsColumn.ReadOnly = true;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 0;
            this.colDescrizione.Width = 305;
            // 
            // colTotale
            // 
            this.colTotale.Caption = "Totale";
            this.colTotale.DisplayFormat.FormatString = "#,##0.00";
            this.colTotale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotale.FieldName = "Totale";
            this.colTotale.Name = "colTotale";
            this.colTotale.OptionsColumn.AllowEdit = false;
            this.colTotale.OptionsColumn.ReadOnly = true;
            this.colTotale.Visible = true;
            this.colTotale.VisibleIndex = 1;
            this.colTotale.Width = 123;
            // 
            // colTotaleSconto
            // 
            this.colTotaleSconto.Caption = "Totale Sconto";
            this.colTotaleSconto.DisplayFormat.FormatString = "#,##0.00";
            this.colTotaleSconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotaleSconto.FieldName = "TotaleSconto";
            this.colTotaleSconto.Name = "colTotaleSconto";
            this.colTotaleSconto.OptionsColumn.AllowEdit = false;
            this.colTotaleSconto.OptionsColumn.ReadOnly = true;
            this.colTotaleSconto.Visible = true;
            this.colTotaleSconto.VisibleIndex = 2;
            this.colTotaleSconto.Width = 126;
            // 
            // fTotCategoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 417);
            this.Controls.Add(this.gTot);
            this.LookAndFeel.SkinName = "IxteriaGridBlack";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "fTotCategoria";
            this.Text = "Totali e sconti per categoria";
            ((System.ComponentModel.ISupportInitialize)(this.gTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vTot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gTot;
        private DevExpress.XtraGrid.Views.Grid.GridView vTot;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colTotale;
        private DevExpress.XtraGrid.Columns.GridColumn colTotaleSconto;
    }
}
