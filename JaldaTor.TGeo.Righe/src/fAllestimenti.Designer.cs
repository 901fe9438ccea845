using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;

namespace JaldaTor.TGeo.Righe
{
    partial class fAllestimenti
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAllestimenti));
            this.aMenu = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.uAlle = new JaldaTor.TGeo.Righe.LabelExt();
            this.uModello = new JaldaTor.TGeo.Righe.LabelExt();
            this.gVar = new CustomGrid();
            this.vVar = new CustomGridView();
            this.colstampa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreventivo_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpostazione_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colriga_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colc_variante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colds_variante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colc_valore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colds_valore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colforzato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // aMenu
            // 
            this.aMenu.AllowItemSelection = true;
            this.aMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMenu.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.aMenu.Location = new System.Drawing.Point(2, 2);
            this.aMenu.Name = "aMenu";
            this.aMenu.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.False;
            this.aMenu.Padding = new System.Windows.Forms.Padding(2);
            this.aMenu.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            this.aMenu.Size = new System.Drawing.Size(164, 506);
            this.aMenu.TabIndex = 4;
            this.aMenu.CustomDrawElement += new DevExpress.XtraBars.Navigation.CustomDrawElementEventHandler(this.accordionControl1_CustomDrawElement);
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement1.Text = "Element1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.aMenu);
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(807, 510);
            this.splitContainerControl1.SplitterPosition = 168;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.uAlle);
            this.layoutControl1.Controls.Add(this.uModello);
            this.layoutControl1.Controls.Add(this.gVar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(505, 261, 1098, 704);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(631, 510);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.layoutControl1_BeforeLoadLayout);
            // 
            // uAlle
            // 
            this.uAlle.AccessibleName = "uText";
            this.uAlle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.uAlle.Bottone = false;
            this.uAlle.Caption = "Allestimento";
            this.uAlle.ExtraLabelText = "Visualizza totali per categoria";
            this.uAlle.Location = new System.Drawing.Point(317, 4);
            this.uAlle.MaximumSize = new System.Drawing.Size(9999, 60);
            this.uAlle.MinimumSize = new System.Drawing.Size(100, 40);
            this.uAlle.Name = "uAlle";
            this.uAlle.Size = new System.Drawing.Size(310, 50);
            this.uAlle.TabIndex = 15;
            this.uAlle.TextFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uAlle.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uAlle.ValueString = "0";
            // 
            // uModello
            // 
            this.uModello.AccessibleName = "uText";
            this.uModello.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.uModello.Bottone = false;
            this.uModello.Caption = "Modello";
            this.uModello.ExtraLabelText = "Visualizza totali per categoria";
            this.uModello.Location = new System.Drawing.Point(4, 4);
            this.uModello.MaximumSize = new System.Drawing.Size(9999, 60);
            this.uModello.MinimumSize = new System.Drawing.Size(100, 40);
            this.uModello.Name = "uModello";
            this.uModello.Size = new System.Drawing.Size(309, 50);
            this.uModello.TabIndex = 14;
            this.uModello.TextFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uModello.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uModello.ValueString = "0";
            // 
            // gVar
            // 
            this.gVar.Location = new System.Drawing.Point(4, 58);
            this.gVar.MainView = this.vVar;
            this.gVar.Name = "gVar";
            this.gVar.Size = new System.Drawing.Size(623, 448);
            this.gVar.TabIndex = 13;
            this.gVar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vVar});
            // 
            // vVar
            // 
            this.vVar.ColumnAutoWidth = false;
            this.vVar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colstampa,
            this.colPos,
            this.colpreventivo_id1,
            this.colpostazione_id1,
            this.colriga_id1,
            this.colc_variante,
            this.colds_variante,
            this.colc_valore,
            this.colds_valore,
            this.colpresente,
            this.colforzato});
            this.vVar.GridControl = this.gVar;
            this.vVar.Name = "vVar";
            this.vVar.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.vVar.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.vVar.OptionsFilter.AllowFilterEditor = false;
            this.vVar.OptionsView.ColumnAutoWidth = false;
            this.vVar.OptionsView.ShowAutoFilterRow = true;
            this.vVar.OptionsView.ShowGroupPanel = false;
            this.vVar.SavePropName = null;
            this.vVar.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPos, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.vVar.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.vVar_RowUpdated);
            // 
            // colstampa
            // 
            this.colstampa.Caption = "Stampa";
            this.colstampa.FieldName = "stampa";
            this.colstampa.Name = "colstampa";
            // 
            // colPos
            // 
            this.colPos.Caption = "Posizione";
            this.colPos.FieldName = "n_pos";
            this.colPos.Name = "colPos";
            this.colPos.OptionsColumn.AllowEdit = false;
            this.colPos.OptionsColumn.ReadOnly = true;
            this.colPos.Visible = true;
            this.colPos.VisibleIndex = 0;
            // 
            // colpreventivo_id1
            // 
            this.colpreventivo_id1.Caption = "preventivo_id";
            this.colpreventivo_id1.FieldName = "preventivo_id";
            this.colpreventivo_id1.Name = "colpreventivo_id1";
            this.colpreventivo_id1.OptionsColumn.AllowEdit = false;
            this.colpreventivo_id1.OptionsColumn.AllowFocus = false;
            this.colpreventivo_id1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colpreventivo_id1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colpreventivo_id1.OptionsColumn.AllowMove = false;
            this.colpreventivo_id1.OptionsColumn.AllowSize = false;
            this.colpreventivo_id1.OptionsColumn.ReadOnly = true;
            this.colpreventivo_id1.OptionsColumn.ShowInCustomizationForm = false;
            this.colpreventivo_id1.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colpostazione_id1
            // 
            this.colpostazione_id1.Caption = "postazione_id";
            this.colpostazione_id1.FieldName = "postazione_id";
            this.colpostazione_id1.Name = "colpostazione_id1";
            this.colpostazione_id1.OptionsColumn.AllowEdit = false;
            this.colpostazione_id1.OptionsColumn.AllowFocus = false;
            this.colpostazione_id1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colpostazione_id1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colpostazione_id1.OptionsColumn.AllowMove = false;
            this.colpostazione_id1.OptionsColumn.AllowSize = false;
            this.colpostazione_id1.OptionsColumn.ReadOnly = true;
            this.colpostazione_id1.OptionsColumn.ShowInCustomizationForm = false;
            this.colpostazione_id1.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colriga_id1
            // 
            this.colriga_id1.Caption = "riga_id";
            this.colriga_id1.FieldName = "riga_id";
            this.colriga_id1.Name = "colriga_id1";
            this.colriga_id1.OptionsColumn.AllowEdit = false;
            this.colriga_id1.OptionsColumn.AllowFocus = false;
            this.colriga_id1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colriga_id1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colriga_id1.OptionsColumn.AllowMove = false;
            this.colriga_id1.OptionsColumn.AllowSize = false;
            this.colriga_id1.OptionsColumn.ReadOnly = true;
            this.colriga_id1.OptionsColumn.ShowInCustomizationForm = false;
            this.colriga_id1.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colc_variante
            // 
            this.colc_variante.Caption = "Codice variante";
            this.colc_variante.FieldName = "c_variante";
            this.colc_variante.Name = "colc_variante";
            this.colc_variante.OptionsColumn.AllowEdit = false;
            this.colc_variante.OptionsColumn.ReadOnly = true;
            // 
            // colds_variante
            // 
            this.colds_variante.Caption = "Descrizione variante";
            this.colds_variante.FieldName = "ds_variante";
            this.colds_variante.Name = "colds_variante";
            this.colds_variante.OptionsColumn.AllowEdit = false;
            this.colds_variante.OptionsColumn.ReadOnly = true;
            this.colds_variante.Visible = true;
            this.colds_variante.VisibleIndex = 1;
            this.colds_variante.Width = 197;
            // 
            // colc_valore
            // 
            this.colc_valore.Caption = "Codice valore";
            this.colc_valore.FieldName = "c_valore";
            this.colc_valore.Name = "colc_valore";
            this.colc_valore.OptionsColumn.AllowEdit = false;
            this.colc_valore.OptionsColumn.ReadOnly = true;
            // 
            // colds_valore
            // 
            this.colds_valore.Caption = "Descrizione valore";
            this.colds_valore.FieldName = "ds_valore";
            this.colds_valore.Name = "colds_valore";
            this.colds_valore.OptionsColumn.AllowEdit = false;
            this.colds_valore.OptionsColumn.ReadOnly = true;
            this.colds_valore.Visible = true;
            this.colds_valore.VisibleIndex = 2;
            this.colds_valore.Width = 206;
            // 
            // colpresente
            // 
            this.colpresente.Caption = "Presente";
            this.colpresente.FieldName = "presente";
            this.colpresente.Name = "colpresente";
            this.colpresente.OptionsColumn.AllowEdit = false;
            this.colpresente.OptionsColumn.AllowFocus = false;
            this.colpresente.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colpresente.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colpresente.OptionsColumn.AllowMove = false;
            this.colpresente.OptionsColumn.AllowSize = false;
            this.colpresente.OptionsColumn.ReadOnly = true;
            this.colpresente.OptionsColumn.ShowInCustomizationForm = false;
            this.colpresente.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colforzato
            // 
            this.colforzato.Caption = "Forzato";
            this.colforzato.FieldName = "forzato";
            this.colforzato.Name = "colforzato";
            this.colforzato.OptionsColumn.AllowEdit = false;
            this.colforzato.OptionsColumn.AllowFocus = false;
            this.colforzato.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colforzato.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colforzato.OptionsColumn.AllowMove = false;
            this.colforzato.OptionsColumn.AllowSize = false;
            this.colforzato.OptionsColumn.ReadOnly = true;
            this.colforzato.OptionsColumn.ShowInCustomizationForm = false;
            this.colforzato.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(631, 510);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gVar;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(627, 452);
            this.layoutControlItem1.Text = "Varianti";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.uModello;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 54);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 54);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(313, 54);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Modello";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.uAlle;
            this.layoutControlItem3.Location = new System.Drawing.Point(313, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 54);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 54);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(314, 54);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Allestimento";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // fAllestimenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 510);
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("fAllestimenti.IconOptions.Icon")));
            this.LookAndFeel.SkinName = "IxteriaGridBlack";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "fAllestimenti";
            this.Text = "Allestimenti";
            this.Load += new System.EventHandler(this.fAllestimenti_Load);
            this.Shown += new System.EventHandler(this.fAllestimenti_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.aMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private AccordionControl aMenu;
        private AccordionControlElement accordionControlElement1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private CustomGrid gVar;
        private CustomGridView vVar;
        private DevExpress.XtraGrid.Columns.GridColumn colpreventivo_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colpostazione_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colriga_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colc_variante;
        private DevExpress.XtraGrid.Columns.GridColumn colds_variante;
        private DevExpress.XtraGrid.Columns.GridColumn colc_valore;
        private DevExpress.XtraGrid.Columns.GridColumn colds_valore;
        private DevExpress.XtraGrid.Columns.GridColumn colpresente;
        private DevExpress.XtraGrid.Columns.GridColumn colforzato;
        private DevExpress.XtraGrid.Columns.GridColumn colstampa;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private LabelExt uAlle;
        private LabelExt uModello;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colPos;
    }
}
