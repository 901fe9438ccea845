using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace JaldaTor.TGeo.Righe {
    partial class AnagAddebiti {
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null)
                    components.Dispose();
                if (t != null) {
                    t.Dispose();
                    t = null;
                }
            }
            base.Dispose(disposing);
        }

        #region component designer generated code
        private void InitializeComponent() {
            GridFormatRule gridFormatRule1 = new GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression1 = new FormatConditionRuleExpression();
            this.grid = new CustomGrid();
            this.view = new CustomGridView();
            this.colc_addebito = new GridColumn();
            this.colds_addebito = new GridColumn();
            this.colvalore = new GridColumn();
            this.repN2 = new RepositoryItemTextEdit();
            this.colfg_percentuale = new GridColumn();
            this.colFalgs = new GridColumn();
            this.colvalore_iva = new GridColumn();
            ((ISupportInitialize)(this.grid)).BeginInit();
            ((ISupportInitialize)(this.view)).BeginInit();
            ((ISupportInitialize)(this.repN2)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.DataSource = typeof(Data.DataSetAnag.anag_addebitiRow);
            this.grid.Dock = DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MainView = this.view;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repN2});
            this.grid.Size = new System.Drawing.Size(586, 332);
            this.grid.TabIndex = 5;
            this.grid.UseDirectXPaint = DefaultBoolean.True;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
            // 
            // view
            // 
            this.view.ColumnAutoWidth = false;
            this.view.Columns.AddRange(new GridColumn[] {
            this.colc_addebito,
            this.colds_addebito,
            this.colvalore,
            this.colfg_percentuale,
            this.colFalgs,
            this.colvalore_iva});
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
            // colc_addebito
            // 
            this.colc_addebito.FieldName = "c_addebito";
            this.colc_addebito.Name = "colc_addebito";
            this.colc_addebito.OptionsColumn.ReadOnly = true;
            // 
            // colds_addebito
            // 
            this.colds_addebito.Caption = "Descrizione";
            this.colds_addebito.FieldName = "ds_addebito";
            this.colds_addebito.Name = "colds_addebito";
            this.colds_addebito.Visible = true;
            this.colds_addebito.VisibleIndex = 0;
            this.colds_addebito.Width = 230;
            // 
            // colvalore
            // 
            this.colvalore.Caption = "Valore";
            this.colvalore.ColumnEdit = this.repN2;
            this.colvalore.DisplayFormat.FormatString = "0.00";
            this.colvalore.DisplayFormat.FormatType = FormatType.Numeric;
            this.colvalore.FieldName = "valore";
            this.colvalore.Name = "colvalore";
            this.colvalore.Visible = true;
            this.colvalore.VisibleIndex = 1;
            // 
            // repN2
            // 
            this.repN2.AutoHeight = false;
            this.repN2.Mask.EditMask = "n2";
            this.repN2.Mask.MaskType = MaskType.Numeric;
            this.repN2.Mask.ShowPlaceHolders = false;
            this.repN2.Name = "repN2";
            // 
            // colfg_percentuale
            // 
            this.colfg_percentuale.Caption = "Percentuale";
            this.colfg_percentuale.FieldName = "fg_percentuale";
            this.colfg_percentuale.Name = "colfg_percentuale";
            this.colfg_percentuale.Visible = true;
            this.colfg_percentuale.VisibleIndex = 2;
            // 
            // colFalgs
            // 
            this.colFalgs.Caption = "Flag";
            this.colFalgs.FieldName = "flag";
            this.colFalgs.Name = "colFalgs";
            this.colFalgs.OptionsColumn.AllowEdit = false;
            this.colFalgs.OptionsColumn.AllowFocus = false;
            this.colFalgs.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colFalgs.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colFalgs.OptionsColumn.ReadOnly = true;
            this.colFalgs.OptionsColumn.ShowInCustomizationForm = false;
            this.colFalgs.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colvalore_iva
            // 
            this.colvalore_iva.Caption = "Valore IVA";
            this.colvalore_iva.DisplayFormat.FormatString = "n2";
            this.colvalore_iva.DisplayFormat.FormatType = FormatType.Numeric;
            this.colvalore_iva.FieldName = "valore_iva";
            this.colvalore_iva.Name = "colvalore_iva";
            this.colvalore_iva.Visible = true;
            this.colvalore_iva.VisibleIndex = 3;
            // 
            // AnagAddebiti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Name = "AnagAddebiti";
            this.Size = new System.Drawing.Size(586, 332);
            ((ISupportInitialize)(this.grid)).EndInit();
            ((ISupportInitialize)(this.view)).EndInit();
            ((ISupportInitialize)(this.repN2)).EndInit();
            this.ResumeLayout(false);
        }

        private IContainer components;
        #endregion

        private CustomGrid grid;
        private CustomGridView view;
        private GridColumn colc_addebito;
        private GridColumn colvalore;
        private GridColumn colfg_percentuale;
        private GridColumn colds_addebito;
        private GridColumn colFalgs;
        private RepositoryItemTextEdit repN2;
        private GridColumn colvalore_iva;
    }
}
