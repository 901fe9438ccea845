namespace JaldaTor.TGeo.Righe
{
    partial class fStoricoReport
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gStor = new CustomGrid();
            this.vStor = new CustomGridView();
            this.colPosizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btReport = new RepositoryItemCustomButtonEdit();
            this.colCancella = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btCanc = new RepositoryItemCustomButtonEdit();
            this.colOggetti = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gStor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vStor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCanc)).BeginInit();
            this.SuspendLayout();
            // 
            // gStor
            // 
            this.gStor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gStor.Location = new System.Drawing.Point(12, 12);
            this.gStor.MainView = this.vStor;
            this.gStor.Name = "gStor";
            this.gStor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btReport,
            this.btCanc});
            this.gStor.Size = new System.Drawing.Size(983, 583);
            this.gStor.TabIndex = 4;
            this.gStor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vStor});
            // 
            // vStor
            // 
            this.vStor.ColumnAutoWidth = false;
            this.vStor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosizione,
            this.colData,
            this.colNote,
            this.colReport,
            this.colCancella,
            this.colOggetti});
            this.vStor.GridControl = this.gStor;
            this.vStor.Name = "vStor";
            this.vStor.OptionsView.ColumnAutoWidth = false;
            this.vStor.OptionsView.ShowAutoFilterRow = true;
            this.vStor.SavePropName = null;
            this.vStor.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.vStor_RowUpdated);
            // 
            // colPosizione
            // 
            this.colPosizione.Caption = "Posizione";
            this.colPosizione.FieldName = "n_posizione";
            this.colPosizione.Name = "colPosizione";
            this.colPosizione.OptionsColumn.AllowEdit = false;
            this.colPosizione.OptionsColumn.ReadOnly = true;
            this.colPosizione.Visible = true;
            this.colPosizione.VisibleIndex = 0;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colData.FieldName = "data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowEdit = false;
            this.colData.OptionsColumn.ReadOnly = true;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            this.colData.Width = 135;
            // 
            // colNote
            // 
            this.colNote.Caption = "Note";
            this.colNote.FieldName = "note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 2;
            this.colNote.Width = 527;
            // 
            // colReport
            // 
            this.colReport.Caption = "Report";
            this.colReport.ColumnEdit = this.btReport;
            this.colReport.FieldName = "report";
            this.colReport.Name = "colReport";
            this.colReport.OptionsFilter.AllowAutoFilter = false;
            this.colReport.OptionsFilter.AllowFilter = false;
            this.colReport.Visible = true;
            this.colReport.VisibleIndex = 3;
            this.colReport.Width = 54;
            // 
            // btReport
            // 
            this.btReport.AutoHeight = false;
            editorButtonImageOptions1.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.Report_16;
            this.btReport.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " ", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btReport.Name = "btReport";
            this.btReport.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btReport.ToolTip = null;
            this.btReport.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btReport_ButtonClick);
            // 
            // colCancella
            // 
            this.colCancella.Caption = "Cancella";
            this.colCancella.ColumnEdit = this.btCanc;
            this.colCancella.Name = "colCancella";
            this.colCancella.OptionsFilter.AllowAutoFilter = false;
            this.colCancella.OptionsFilter.AllowFilter = false;
            this.colCancella.Visible = true;
            this.colCancella.VisibleIndex = 4;
            this.colCancella.Width = 54;
            // 
            // btCanc
            // 
            this.btCanc.AutoHeight = false;
            editorButtonImageOptions2.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.DeleteWhite_16;
            this.btCanc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btCanc.Name = "btCanc";
            this.btCanc.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btCanc.ToolTip = null;
            this.btCanc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btCanc_ButtonClick);
            // 
            // colOggetti
            // 
            this.colOggetti.Caption = "Oggetto";
            this.colOggetti.FieldName = "oggetti_id";
            this.colOggetti.Name = "colOggetti";
            this.colOggetti.OptionsColumn.AllowEdit = false;
            this.colOggetti.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOggetti.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOggetti.OptionsColumn.ReadOnly = true;
            this.colOggetti.OptionsColumn.ShowInCustomizationForm = false;
            this.colOggetti.OptionsColumn.ShowInExpressionEditor = false;
            this.colOggetti.OptionsFilter.AllowFilter = false;
            // 
            // fStoricoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 607);
            this.Controls.Add(this.gStor);
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "fStoricoReport";
            this.Text = "Archivio report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fStoricoReport_FormClosing);
            this.Shown += new System.EventHandler(this.fStoricoReport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gStor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vStor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCanc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CustomGrid gStor;
        private CustomGridView vStor;
        private DevExpress.XtraGrid.Columns.GridColumn colPosizione;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colReport;
        private DevExpress.XtraGrid.Columns.GridColumn colCancella;
        private RepositoryItemCustomButtonEdit btReport;
        private RepositoryItemCustomButtonEdit btCanc;
        private DevExpress.XtraGrid.Columns.GridColumn colOggetti;
    }
}
