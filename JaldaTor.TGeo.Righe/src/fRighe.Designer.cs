using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe
{
    public partial class fRighe : fBase
    {
        #region "Codice generato dal Progettazioni Windows Form"



        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent()
        {
		this.components = new System.ComponentModel.Container();
		DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
		DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRighe));
		DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
		DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
		this.tv = new JaldaTor.TGeo.Righe.CustomTree();
		this.colfgstampa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.repRCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.colpreventivo_id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colpostazione_id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colriga_id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colc_allestimento = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colriga_id_padre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colnum_riga = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colds_fornitore = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colc_articolo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colds_articolo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colc_um = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colqta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colprezzo_base = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colprezzo_unitario = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.col_sconto = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colprezzo_forzato = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colprezzo_totale = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colmaggiorazione = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colalt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.collarg = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colprof = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colalt_gest = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.collarg_gest = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colprof_gest = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colpeso = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colvolume = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colnote = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.colfg_tipo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.repImg = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
		this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
		this.colCategoria = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.repCate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
		this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
		this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
		this.btModifica = new DevExpress.XtraBars.BarButtonItem();
		this.btCancella = new DevExpress.XtraBars.BarButtonItem();
		this.btCategoria = new DevExpress.XtraBars.BarButtonItem();
		this.bAddebiti = new DevExpress.XtraBars.BarButtonItem();
		this.bAccrediti = new DevExpress.XtraBars.BarButtonItem();
		this.bSconti = new DevExpress.XtraBars.BarButtonItem();
		this.bValute = new DevExpress.XtraBars.BarButtonItem();
		this.bCategorie = new DevExpress.XtraBars.BarButtonItem();
		this.btOpzioni = new DevExpress.XtraBars.BarButtonItem();
		this.btStorico = new DevExpress.XtraBars.BarButtonItem();
		this.btImpXml = new DevExpress.XtraBars.BarButtonItem();
		this.btAnagArticoli = new DevExpress.XtraBars.BarButtonItem();
		this.btAnagFornitori = new DevExpress.XtraBars.BarButtonItem();
		this.repMetron = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.uOrdine = new JaldaTor.TGeo.Righe.LabelExt();
		this.uRif = new JaldaTor.TGeo.Righe.LabelExt();
		this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
		this.btCExtraTestata = new JaldaTor.TGeo.Righe.ButtonExt();
		this.btArcRep = new JaldaTor.TGeo.Righe.ButtonExt();
		this.btSalvaReport = new JaldaTor.TGeo.Righe.ButtonExt();
		this.bAlles = new JaldaTor.TGeo.Righe.ButtonExt();
		this.pep = new DevExpress.XtraEditors.PictureEdit();
		this.btModRep = new JaldaTor.TGeo.Righe.ButtonExt();
		this.btAnteprima = new JaldaTor.TGeo.Righe.ButtonExt();
		this.btChiudi = new JaldaTor.TGeo.Righe.ButtonExt();
		this.bAggArticolo = new JaldaTor.TGeo.Righe.ButtonExt();
		this.uTotProgetto = new JaldaTor.TGeo.Righe.LabelExt();
		this.gVar = new JaldaTor.TGeo.Righe.CustomGrid();
		this.vVar = new JaldaTor.TGeo.Righe.CustomGridView();
		this.colpreventivo_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colpostazione_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colriga_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colc_variante = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colds_variante = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colc_valore = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colds_valore = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colpresente = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colforzato = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colstampa = new DevExpress.XtraGrid.Columns.GridColumn();
		this.uTotValuta = new JaldaTor.TGeo.Righe.LabelExt();
		this.uTot = new JaldaTor.TGeo.Righe.LabelExt();
		this.uAddebiti = new JaldaTor.TGeo.Righe.LabelExt();
		this.uAccrediti = new JaldaTor.TGeo.Righe.LabelExt();
		this.uTotArticoli = new JaldaTor.TGeo.Righe.LabelExt();
		this.uSconto = new JaldaTor.TGeo.Righe.LabelExt();
		this.uTotIva = new JaldaTor.TGeo.Righe.LabelExt();
		this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
		this.grConteggi = new DevExpress.XtraLayout.LayoutControlGroup();
		this.eIva = new DevExpress.XtraLayout.EmptySpaceItem();
		this.eSconto = new DevExpress.XtraLayout.EmptySpaceItem();
		this.eAddebiti = new DevExpress.XtraLayout.EmptySpaceItem();
		this.eAccrediti = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
		this.lcTotProj = new DevExpress.XtraLayout.LayoutControlItem();
		this.lyIVA = new DevExpress.XtraLayout.LayoutControlItem();
		this.lcRighe = new DevExpress.XtraLayout.LayoutControlItem();
		this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
		this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
		this.lcModificaRep = new DevExpress.XtraLayout.LayoutControlItem();
		this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Tabriga = new DevExpress.XtraLayout.TabbedControlGroup();
		this.lgTabVarianti = new DevExpress.XtraLayout.LayoutControlGroup();
		this.lcVarianti = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
		this.lgTabImmagine = new DevExpress.XtraLayout.LayoutControlGroup();
		this.Immagine = new DevExpress.XtraLayout.LayoutControlItem();
		this.lgTabExtra = new DevExpress.XtraLayout.LayoutControlGroup();
		this.lgCampiExtra = new DevExpress.XtraLayout.LayoutControlGroup();
		this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.lgCampiExtraTestata = new DevExpress.XtraLayout.LayoutControlGroup();
		this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
		this.btModReport2 = new JaldaTor.TGeo.Righe.ButtonExt();
		this.btAnteprima2 = new JaldaTor.TGeo.Righe.ButtonExt();
		this.btChiudi2 = new JaldaTor.TGeo.Righe.ButtonExt();
		this.pe = new DevExpress.XtraEditors.PictureEdit();
		this.uProjAccAdd = new JaldaTor.TGeo.Righe.LabelExt();
		this.gProj = new JaldaTor.TGeo.Righe.CustomGrid();
		this.vProj = new JaldaTor.TGeo.Righe.CustomGridView();
		this.colStampa1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colRifProj = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colTotaliPrevArt = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colTotaliPrev = new DevExpress.XtraGrid.Columns.GridColumn();
		this.uProjRiferimento = new JaldaTor.TGeo.Righe.LabelExt();
		this.uProjTotValuta = new JaldaTor.TGeo.Righe.LabelExt();
		this.uProjTotScontato = new JaldaTor.TGeo.Righe.LabelExt();
		this.uProjAddebiti = new JaldaTor.TGeo.Righe.LabelExt();
		this.uProjAccrediti = new JaldaTor.TGeo.Righe.LabelExt();
		this.uProjTotale = new JaldaTor.TGeo.Righe.LabelExt();
		this.uProjSconto = new JaldaTor.TGeo.Righe.LabelExt();
		this.uProjIva = new JaldaTor.TGeo.Righe.LabelExt();
		this.btSalva2 = new JaldaTor.TGeo.Righe.ButtonExt();
		this.btArchivio2 = new JaldaTor.TGeo.Righe.ButtonExt();
		this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
		this.lyPrjIVA = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.eJAccAddPrev = new DevExpress.XtraLayout.EmptySpaceItem();
		this.eJSconto = new DevExpress.XtraLayout.EmptySpaceItem();
		this.eJAddebiti = new DevExpress.XtraLayout.EmptySpaceItem();
		this.eJAccrediti = new DevExpress.XtraLayout.EmptySpaceItem();
		this.eJIva = new DevExpress.XtraLayout.EmptySpaceItem();
		this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
		this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
		this.lcModificaRep2 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
		this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
		this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
		this.npPrev = new DevExpress.XtraBars.Navigation.NavigationPage();
		this.npProj = new DevExpress.XtraBars.Navigation.NavigationPage();
		this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
		this.panBar = new DevExpress.XtraEditors.PanelControl();
		this.panOrdini = new DevExpress.XtraEditors.PanelControl();
		this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		this.lbProgetto = new DevExpress.XtraEditors.LabelControl();
		this.sliders1 = new JaldaTor.TGeo.Righe.Sliders();
		this.bProgetto = new JaldaTor.TGeo.Righe.ButtonExt();
		this.bConfigurazioni = new JaldaTor.TGeo.Righe.ButtonExt();
		this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
		((System.ComponentModel.ISupportInitialize)(this.tv)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repRCheck)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repImg)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repCate)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repMetron)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
		this.layoutControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pep.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gVar)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.vVar)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grConteggi)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eIva)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eSconto)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eAddebiti)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eAccrediti)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lcTotProj)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lyIVA)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lcRighe)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lcModificaRep)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.Tabriga)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lgTabVarianti)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lcVarianti)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lgTabImmagine)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.Immagine)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lgTabExtra)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lgCampiExtra)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lgCampiExtraTestata)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
		this.layoutControl2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pe.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gProj)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.vProj)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repCheck)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lyPrjIVA)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eJAccAddPrev)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eJSconto)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eJAddebiti)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eJAccrediti)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.eJIva)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lcModificaRep2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
		this.navigationFrame1.SuspendLayout();
		this.npPrev.SuspendLayout();
		this.npProj.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.panBar)).BeginInit();
		this.panBar.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.panOrdini)).BeginInit();
		this.panOrdini.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
		this.SuspendLayout();
		// 
		// tv
		// 
		this.tv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.tv.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colfgstampa,
            this.colpreventivo_id,
            this.colpostazione_id,
            this.colriga_id,
            this.colc_allestimento,
            this.colriga_id_padre,
            this.colnum_riga,
            this.colds_fornitore,
            this.colc_articolo,
            this.colds_articolo,
            this.colc_um,
            this.colqta,
            this.colprezzo_base,
            this.colprezzo_unitario,
            this.col_sconto,
            this.colprezzo_forzato,
            this.colprezzo_totale,
            this.colmaggiorazione,
            this.colalt,
            this.collarg,
            this.colprof,
            this.colalt_gest,
            this.collarg_gest,
            this.colprof_gest,
            this.colpeso,
            this.colvolume,
            this.colnote,
            this.colfg_tipo,
            this.colCategoria});
		this.tv.Cursor = System.Windows.Forms.Cursors.Default;
		this.tv.CustomizationFormBounds = new System.Drawing.Rectangle(1102, 538, 260, 232);
		treeListFormatRule2.Name = "Format0";
		formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.LightGray;
		formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
		formatConditionRuleExpression2.Expression = "[fg_tipo] = 1";
		treeListFormatRule2.Rule = formatConditionRuleExpression2;
		this.tv.FormatRules.Add(treeListFormatRule2);
		this.tv.KeyFieldName = "riga_id";
		this.tv.Location = new System.Drawing.Point(12, 57);
		this.tv.MenuManager = this.barManager1;
		this.tv.Name = "tv";
		this.tv.OptionsBehavior.PopulateServiceColumns = true;
		this.tv.OptionsFilter.AllowFilterEditor = false;
		this.tv.OptionsMenu.ShowConditionalFormattingItem = true;
		this.tv.OptionsSelection.MultiSelect = true;
		this.tv.OptionsView.AutoWidth = false;
		this.tv.OptionsView.ShowAutoFilterRow = true;
		this.tv.ParentFieldName = "riga_id_padre";
		this.tv.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repMetron,
            this.repCate,
            this.repRCheck,
            this.repImg});
		this.tv.SavePropName = null;
		this.tv.Size = new System.Drawing.Size(640, 615);
		this.tv.TabIndex = 1;
		this.tv.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
		this.tv.StampaTutto += new System.EventHandler(this.tv_StampaTutto);
		this.tv.StampaNiente += new System.EventHandler(this.tv_StampaNiente);
		this.tv.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tv_FocusedNodeChanged);
		this.tv.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tv_PopupMenuShowing);
		this.tv.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.tv_BeforeLoadLayout);
		this.tv.DoubleClick += new System.EventHandler(this.tv_DoubleClick);
		// 
		// colfgstampa
		// 
		this.colfgstampa.Caption = "Stampa";
		this.colfgstampa.ColumnEdit = this.repRCheck;
		this.colfgstampa.FieldName = "fg_stampa";
		this.colfgstampa.Name = "colfgstampa";
		this.colfgstampa.Visible = true;
		this.colfgstampa.VisibleIndex = 0;
		this.colfgstampa.Width = 62;
		// 
		// repRCheck
		// 
		this.repRCheck.AutoHeight = false;
		this.repRCheck.Name = "repRCheck";
		this.repRCheck.EditValueChanged += new System.EventHandler(this.repRCheck_EditValueChanged);
		// 
		// colpreventivo_id
		// 
		this.colpreventivo_id.FieldName = "preventivo_id";
		this.colpreventivo_id.Name = "colpreventivo_id";
		this.colpreventivo_id.OptionsColumn.AllowEdit = false;
		this.colpreventivo_id.OptionsColumn.AllowFocus = false;
		this.colpreventivo_id.OptionsColumn.AllowMove = false;
		this.colpreventivo_id.OptionsColumn.ReadOnly = true;
		this.colpreventivo_id.OptionsColumn.ShowInCustomizationForm = false;
		this.colpreventivo_id.OptionsColumn.ShowInExpressionEditor = false;
		// 
		// colpostazione_id
		// 
		this.colpostazione_id.FieldName = "postazione_id";
		this.colpostazione_id.Name = "colpostazione_id";
		this.colpostazione_id.OptionsColumn.AllowEdit = false;
		this.colpostazione_id.OptionsColumn.AllowFocus = false;
		this.colpostazione_id.OptionsColumn.AllowMove = false;
		this.colpostazione_id.OptionsColumn.ReadOnly = true;
		this.colpostazione_id.OptionsColumn.ShowInCustomizationForm = false;
		this.colpostazione_id.OptionsColumn.ShowInExpressionEditor = false;
		// 
		// colriga_id
		// 
		this.colriga_id.FieldName = "riga_id";
		this.colriga_id.Name = "colriga_id";
		this.colriga_id.OptionsColumn.AllowEdit = false;
		this.colriga_id.OptionsColumn.AllowFocus = false;
		this.colriga_id.OptionsColumn.AllowMove = false;
		this.colriga_id.OptionsColumn.ReadOnly = true;
		this.colriga_id.OptionsColumn.ShowInCustomizationForm = false;
		this.colriga_id.OptionsColumn.ShowInExpressionEditor = false;
		// 
		// colc_allestimento
		// 
		this.colc_allestimento.Caption = "Allestimento";
		this.colc_allestimento.FieldName = "c_allestimento";
		this.colc_allestimento.Name = "colc_allestimento";
		this.colc_allestimento.OptionsColumn.AllowEdit = false;
		this.colc_allestimento.OptionsColumn.ReadOnly = true;
		// 
		// colriga_id_padre
		// 
		this.colriga_id_padre.FieldName = "riga_id_padre";
		this.colriga_id_padre.Name = "colriga_id_padre";
		this.colriga_id_padre.OptionsColumn.AllowEdit = false;
		this.colriga_id_padre.OptionsColumn.AllowFocus = false;
		this.colriga_id_padre.OptionsColumn.AllowMove = false;
		this.colriga_id_padre.OptionsColumn.ReadOnly = true;
		this.colriga_id_padre.OptionsColumn.ShowInCustomizationForm = false;
		this.colriga_id_padre.OptionsColumn.ShowInExpressionEditor = false;
		// 
		// colnum_riga
		// 
		this.colnum_riga.Caption = "Num riga";
		this.colnum_riga.FieldName = "num_riga";
		this.colnum_riga.Format.FormatString = "0";
		this.colnum_riga.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colnum_riga.Name = "colnum_riga";
		this.colnum_riga.OptionsColumn.AllowEdit = false;
		this.colnum_riga.OptionsColumn.ReadOnly = true;
		this.colnum_riga.SortOrder = System.Windows.Forms.SortOrder.Ascending;
		this.colnum_riga.Visible = true;
		this.colnum_riga.VisibleIndex = 1;
		// 
		// colds_fornitore
		// 
		this.colds_fornitore.Caption = "Fornitore";
		this.colds_fornitore.FieldName = "ds_fornitore";
		this.colds_fornitore.Name = "colds_fornitore";
		this.colds_fornitore.OptionsColumn.AllowEdit = false;
		this.colds_fornitore.OptionsColumn.ReadOnly = true;
		this.colds_fornitore.Visible = true;
		this.colds_fornitore.VisibleIndex = 6;
		// 
		// colc_articolo
		// 
		this.colc_articolo.Caption = "Codice";
		this.colc_articolo.FieldName = "c_articolo";
		this.colc_articolo.Name = "colc_articolo";
		this.colc_articolo.OptionsColumn.AllowEdit = false;
		this.colc_articolo.OptionsColumn.ReadOnly = true;
		this.colc_articolo.Visible = true;
		this.colc_articolo.VisibleIndex = 2;
		this.colc_articolo.Width = 120;
		// 
		// colds_articolo
		// 
		this.colds_articolo.Caption = "Descrizione";
		this.colds_articolo.FieldName = "ds_articolo";
		this.colds_articolo.Name = "colds_articolo";
		this.colds_articolo.OptionsColumn.AllowEdit = false;
		this.colds_articolo.OptionsColumn.ReadOnly = true;
		this.colds_articolo.Visible = true;
		this.colds_articolo.VisibleIndex = 3;
		this.colds_articolo.Width = 423;
		// 
		// colc_um
		// 
		this.colc_um.Caption = "UM";
		this.colc_um.FieldName = "c_um";
		this.colc_um.Name = "colc_um";
		this.colc_um.OptionsColumn.AllowEdit = false;
		this.colc_um.OptionsColumn.ReadOnly = true;
		this.colc_um.Visible = true;
		this.colc_um.VisibleIndex = 4;
		this.colc_um.Width = 55;
		// 
		// colqta
		// 
		this.colqta.Caption = "Quantità";
		this.colqta.FieldName = "qta";
		this.colqta.Format.FormatString = "n2";
		this.colqta.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colqta.Name = "colqta";
		this.colqta.OptionsColumn.AllowEdit = false;
		this.colqta.OptionsColumn.ReadOnly = true;
		this.colqta.Visible = true;
		this.colqta.VisibleIndex = 5;
		this.colqta.Width = 58;
		// 
		// colprezzo_base
		// 
		this.colprezzo_base.Caption = "Prezzo base";
		this.colprezzo_base.FieldName = "prezzo_base";
		this.colprezzo_base.Format.FormatString = "n2";
		this.colprezzo_base.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colprezzo_base.Name = "colprezzo_base";
		this.colprezzo_base.OptionsColumn.AllowEdit = false;
		this.colprezzo_base.OptionsColumn.ReadOnly = true;
		this.colprezzo_base.Width = 76;
		// 
		// colprezzo_unitario
		// 
		this.colprezzo_unitario.Caption = "Prezzo unitario";
		this.colprezzo_unitario.FieldName = "prezzo_unitario";
		this.colprezzo_unitario.Format.FormatString = "n2";
		this.colprezzo_unitario.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colprezzo_unitario.Name = "colprezzo_unitario";
		this.colprezzo_unitario.OptionsColumn.AllowEdit = false;
		this.colprezzo_unitario.OptionsColumn.ReadOnly = true;
		this.colprezzo_unitario.Visible = true;
		this.colprezzo_unitario.VisibleIndex = 7;
		this.colprezzo_unitario.Width = 94;
		// 
		// col_sconto
		// 
		this.col_sconto.Caption = "Sconto in %";
		this.col_sconto.FieldName = "pc_sconto";
		this.col_sconto.Format.FormatString = "n2";
		this.col_sconto.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.col_sconto.Name = "col_sconto";
		this.col_sconto.OptionsColumn.AllowEdit = false;
		this.col_sconto.OptionsColumn.ReadOnly = true;
		this.col_sconto.Visible = true;
		this.col_sconto.VisibleIndex = 9;
		// 
		// colprezzo_forzato
		// 
		this.colprezzo_forzato.Caption = "Prezzo forzato";
		this.colprezzo_forzato.FieldName = "prezzo_forzato";
		this.colprezzo_forzato.Format.FormatString = "n2";
		this.colprezzo_forzato.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colprezzo_forzato.Name = "colprezzo_forzato";
		this.colprezzo_forzato.OptionsColumn.AllowEdit = false;
		this.colprezzo_forzato.OptionsColumn.ReadOnly = true;
		this.colprezzo_forzato.Width = 172;
		// 
		// colprezzo_totale
		// 
		this.colprezzo_totale.Caption = "Totale";
		this.colprezzo_totale.FieldName = "prezzo_totale";
		this.colprezzo_totale.Format.FormatString = "n2";
		this.colprezzo_totale.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colprezzo_totale.Name = "colprezzo_totale";
		this.colprezzo_totale.OptionsColumn.AllowEdit = false;
		this.colprezzo_totale.OptionsColumn.ReadOnly = true;
		this.colprezzo_totale.Visible = true;
		this.colprezzo_totale.VisibleIndex = 10;
		this.colprezzo_totale.Width = 79;
		// 
		// colmaggiorazione
		// 
		this.colmaggiorazione.Caption = "Maggiorazione";
		this.colmaggiorazione.FieldName = "maggiorazione";
		this.colmaggiorazione.Format.FormatString = "n2";
		this.colmaggiorazione.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colmaggiorazione.Name = "colmaggiorazione";
		this.colmaggiorazione.OptionsColumn.AllowEdit = false;
		this.colmaggiorazione.OptionsColumn.ReadOnly = true;
		this.colmaggiorazione.Visible = true;
		this.colmaggiorazione.VisibleIndex = 8;
		this.colmaggiorazione.Width = 102;
		// 
		// colalt
		// 
		this.colalt.Caption = "Altezza";
		this.colalt.FieldName = "alt";
		this.colalt.Format.FormatString = "n2";
		this.colalt.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colalt.Name = "colalt";
		this.colalt.OptionsColumn.AllowEdit = false;
		this.colalt.OptionsColumn.ReadOnly = true;
		// 
		// collarg
		// 
		this.collarg.Caption = "Larghezza";
		this.collarg.FieldName = "larg";
		this.collarg.Format.FormatString = "n2";
		this.collarg.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.collarg.Name = "collarg";
		this.collarg.OptionsColumn.AllowEdit = false;
		this.collarg.OptionsColumn.ReadOnly = true;
		// 
		// colprof
		// 
		this.colprof.Caption = "Profondità";
		this.colprof.FieldName = "prof";
		this.colprof.Format.FormatString = "n2";
		this.colprof.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colprof.Name = "colprof";
		this.colprof.OptionsColumn.AllowEdit = false;
		this.colprof.OptionsColumn.ReadOnly = true;
		// 
		// colalt_gest
		// 
		this.colalt_gest.Caption = "Altezza gestionale";
		this.colalt_gest.FieldName = "alt_gest";
		this.colalt_gest.Format.FormatString = "n2";
		this.colalt_gest.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colalt_gest.Name = "colalt_gest";
		this.colalt_gest.OptionsColumn.AllowEdit = false;
		// 
		// collarg_gest
		// 
		this.collarg_gest.Caption = "Larghezza gestionale";
		this.collarg_gest.FieldName = "larg_gest";
		this.collarg_gest.Format.FormatString = "n2";
		this.collarg_gest.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.collarg_gest.Name = "collarg_gest";
		this.collarg_gest.OptionsColumn.AllowEdit = false;
		// 
		// colprof_gest
		// 
		this.colprof_gest.Caption = "Profondità gestionale";
		this.colprof_gest.FieldName = "prof_gest";
		this.colprof_gest.Format.FormatString = "n2";
		this.colprof_gest.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colprof_gest.Name = "colprof_gest";
		this.colprof_gest.OptionsColumn.AllowEdit = false;
		this.colprof_gest.OptionsColumn.ReadOnly = true;
		// 
		// colpeso
		// 
		this.colpeso.Caption = "Peso";
		this.colpeso.FieldName = "peso";
		this.colpeso.Format.FormatString = "n2";
		this.colpeso.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colpeso.Name = "colpeso";
		this.colpeso.OptionsColumn.AllowEdit = false;
		this.colpeso.OptionsColumn.ReadOnly = true;
		// 
		// colvolume
		// 
		this.colvolume.Caption = "Volume";
		this.colvolume.FieldName = "volume";
		this.colvolume.Format.FormatString = "n2";
		this.colvolume.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colvolume.Name = "colvolume";
		this.colvolume.OptionsColumn.AllowEdit = false;
		this.colvolume.OptionsColumn.ReadOnly = true;
		// 
		// colnote
		// 
		this.colnote.Caption = "Note";
		this.colnote.FieldName = "note";
		this.colnote.Name = "colnote";
		this.colnote.OptionsColumn.AllowEdit = false;
		this.colnote.OptionsColumn.ReadOnly = true;
		this.colnote.Visible = true;
		this.colnote.VisibleIndex = 12;
		this.colnote.Width = 91;
		// 
		// colfg_tipo
		// 
		this.colfg_tipo.Caption = "Grafica";
		this.colfg_tipo.ColumnEdit = this.repImg;
		this.colfg_tipo.FieldName = "fg_tipo";
		this.colfg_tipo.Name = "colfg_tipo";
		this.colfg_tipo.OptionsColumn.AllowEdit = false;
		this.colfg_tipo.OptionsColumn.AllowFocus = false;
		this.colfg_tipo.OptionsColumn.ReadOnly = true;
		this.colfg_tipo.Visible = true;
		this.colfg_tipo.VisibleIndex = 13;
		this.colfg_tipo.Width = 55;
		// 
		// repImg
		// 
		this.repImg.AutoHeight = false;
		this.repImg.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.repImg.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 1)});
		this.repImg.Name = "repImg";
		this.repImg.SmallImages = this.imageCollection1;
		// 
		// imageCollection1
		// 
		this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
		this.imageCollection1.Images.SetKeyName(0, "MetronWhiteB_16.png");
		this.imageCollection1.Images.SetKeyName(1, "XmlFondo_16.png");
		// 
		// colCategoria
		// 
		this.colCategoria.Caption = "Categoria";
		this.colCategoria.ColumnEdit = this.repCate;
		this.colCategoria.FieldName = "c_categoria";
		this.colCategoria.Name = "colCategoria";
		this.colCategoria.OptionsColumn.AllowEdit = false;
		this.colCategoria.OptionsColumn.ReadOnly = true;
		this.colCategoria.Visible = true;
		this.colCategoria.VisibleIndex = 11;
		this.colCategoria.Width = 84;
		// 
		// repCate
		// 
		this.repCate.AutoHeight = false;
		this.repCate.DisplayMember = "ds_categoria";
		this.repCate.Name = "repCate";
		this.repCate.NullText = "";
		this.repCate.ValueMember = "c_categoria";
		// 
		// barManager1
		// 
		this.barManager1.DockControls.Add(this.barDockControlTop);
		this.barManager1.DockControls.Add(this.barDockControlBottom);
		this.barManager1.DockControls.Add(this.barDockControlLeft);
		this.barManager1.DockControls.Add(this.barDockControlRight);
		this.barManager1.Form = this;
		this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btModifica,
            this.btCancella,
            this.btCategoria,
            this.bAddebiti,
            this.bAccrediti,
            this.bSconti,
            this.bValute,
            this.bCategorie,
            this.btOpzioni,
            this.btStorico,
            this.btImpXml,
            this.btAnagArticoli,
            this.btAnagFornitori});
		this.barManager1.MaxItemId = 14;
		// 
		// barDockControlTop
		// 
		this.barDockControlTop.CausesValidation = false;
		this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
		this.barDockControlTop.Manager = this.barManager1;
		this.barDockControlTop.Size = new System.Drawing.Size(1184, 0);
		// 
		// barDockControlBottom
		// 
		this.barDockControlBottom.CausesValidation = false;
		this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.barDockControlBottom.Location = new System.Drawing.Point(0, 764);
		this.barDockControlBottom.Manager = this.barManager1;
		this.barDockControlBottom.Size = new System.Drawing.Size(1184, 0);
		// 
		// barDockControlLeft
		// 
		this.barDockControlLeft.CausesValidation = false;
		this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
		this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
		this.barDockControlLeft.Manager = this.barManager1;
		this.barDockControlLeft.Size = new System.Drawing.Size(0, 764);
		// 
		// barDockControlRight
		// 
		this.barDockControlRight.CausesValidation = false;
		this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
		this.barDockControlRight.Location = new System.Drawing.Point(1184, 0);
		this.barDockControlRight.Manager = this.barManager1;
		this.barDockControlRight.Size = new System.Drawing.Size(0, 764);
		// 
		// btModifica
		// 
		this.btModifica.Caption = "Modifica dati";
		this.btModifica.Id = 0;
		this.btModifica.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.ModificaWhite_16;
		this.btModifica.Name = "btModifica";
		// 
		// btCancella
		// 
		this.btCancella.Caption = "Cancella";
		this.btCancella.Id = 1;
		this.btCancella.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.DeleteWhite_16;
		this.btCancella.Name = "btCancella";
		// 
		// btCategoria
		// 
		this.btCategoria.Caption = "Modifica categoria";
		this.btCategoria.Id = 3;
		this.btCategoria.Name = "btCategoria";
		// 
		// bAddebiti
		// 
		this.bAddebiti.Caption = "Anagrafica Addebiti";
		this.bAddebiti.Id = 4;
		this.bAddebiti.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.MaggWhite_24;
		this.bAddebiti.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
		this.bAddebiti.Name = "bAddebiti";
		this.bAddebiti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bAddebiti_ItemClick);
		// 
		// bAccrediti
		// 
		this.bAccrediti.Caption = "Anagrafica Accrediti";
		this.bAccrediti.Id = 5;
		this.bAccrediti.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.AccreditiWhite_24;
		this.bAccrediti.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
		this.bAccrediti.Name = "bAccrediti";
		this.bAccrediti.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
		this.bAccrediti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bAccrediti_ItemClick);
		// 
		// bSconti
		// 
		this.bSconti.Caption = "Anagrafica Sconti";
		this.bSconti.Id = 6;
		this.bSconti.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.ScontiWhite_24;
		this.bSconti.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
		this.bSconti.Name = "bSconti";
		this.bSconti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bSconti_ItemClick);
		// 
		// bValute
		// 
		this.bValute.Caption = "Anagrafica Valute";
		this.bValute.Id = 7;
		this.bValute.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.Valuta_24;
		this.bValute.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.V));
		this.bValute.Name = "bValute";
		this.bValute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bValute_ItemClick);
		// 
		// bCategorie
		// 
		this.bCategorie.Caption = "Anagrafica Categorie";
		this.bCategorie.Id = 8;
		this.bCategorie.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.flag2_24;
		this.bCategorie.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C));
		this.bCategorie.Name = "bCategorie";
		this.bCategorie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bCategorie_ItemClick);
		// 
		// btOpzioni
		// 
		this.btOpzioni.Caption = "Opzioni";
		this.btOpzioni.Id = 9;
		this.btOpzioni.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.SettingWhite_24;
		this.btOpzioni.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
		this.btOpzioni.Name = "btOpzioni";
		this.btOpzioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btOpzioni_ItemClick);
		// 
		// btStorico
		// 
		this.btStorico.Caption = "Storico report";
		this.btStorico.Id = 10;
		this.btStorico.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.StoricoReport_24;
		this.btStorico.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
		this.btStorico.Name = "btStorico";
		this.btStorico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btStorico_ItemClick);
		// 
		// btImpXml
		// 
		this.btImpXml.Caption = "Import XML";
		this.btImpXml.Id = 11;
		this.btImpXml.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.xml_24;
		this.btImpXml.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.X));
		this.btImpXml.Name = "btImpXml";
		this.btImpXml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btImpXml_ItemClick);
		// 
		// btAnagArticoli
		// 
		this.btAnagArticoli.Caption = "Anagrafica Articoli";
		this.btAnagArticoli.Id = 12;
		this.btAnagArticoli.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.Articoli_24;
		this.btAnagArticoli.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
		this.btAnagArticoli.Name = "btAnagArticoli";
		this.btAnagArticoli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAnagArticoli_ItemClick);
		// 
		// btAnagFornitori
		// 
		this.btAnagFornitori.Caption = "Anagrafica Fornitori";
		this.btAnagFornitori.Id = 13;
		this.btAnagFornitori.ImageOptions.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.FabbricaWhite_24;
		this.btAnagFornitori.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S));
		this.btAnagFornitori.Name = "btAnagFornitori";
		this.btAnagFornitori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAnagFornitori_ItemClick);
		// 
		// repMetron
		// 
		this.repMetron.AutoHeight = false;
		this.repMetron.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
		this.repMetron.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repMetron.ImageOptions.ImageChecked")));
		this.repMetron.Name = "repMetron";
		this.repMetron.ValueChecked = 1;
		this.repMetron.ValueGrayed = 2;
		this.repMetron.ValueUnchecked = 0;
		// 
		// uOrdine
		// 
		this.uOrdine.AccessibleName = "uText";
		this.uOrdine.Appearance.ForeColor = System.Drawing.Color.White;
		this.uOrdine.Appearance.Options.UseForeColor = true;
		this.uOrdine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uOrdine.Bottone = false;
		this.uOrdine.Caption = "Numero preventivo";
		this.uOrdine.ExtraLabelText = "";
		this.uOrdine.Location = new System.Drawing.Point(12, 12);
		this.uOrdine.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
		this.uOrdine.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uOrdine.MinimumSize = new System.Drawing.Size(100, 40);
		this.uOrdine.Name = "uOrdine";
		this.uOrdine.Size = new System.Drawing.Size(407, 41);
		this.uOrdine.TabIndex = 4;
		this.uOrdine.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
		this.uOrdine.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uOrdine.ValueString = " ";
		// 
		// uRif
		// 
		this.uRif.AccessibleName = "uText";
		this.uRif.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.uRif.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uRif.Bottone = false;
		this.uRif.Caption = "Riferimento";
		this.uRif.ExtraLabelText = "";
		this.uRif.Location = new System.Drawing.Point(423, 12);
		this.uRif.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
		this.uRif.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uRif.MinimumSize = new System.Drawing.Size(100, 40);
		this.uRif.Name = "uRif";
		this.uRif.Size = new System.Drawing.Size(749, 41);
		this.uRif.TabIndex = 5;
		this.uRif.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
		this.uRif.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uRif.ValueString = " ";
		// 
		// layoutControl1
		// 
		this.layoutControl1.AllowCustomization = false;
		this.layoutControl1.Controls.Add(this.btCExtraTestata);
		this.layoutControl1.Controls.Add(this.btArcRep);
		this.layoutControl1.Controls.Add(this.btSalvaReport);
		this.layoutControl1.Controls.Add(this.bAlles);
		this.layoutControl1.Controls.Add(this.pep);
		this.layoutControl1.Controls.Add(this.btModRep);
		this.layoutControl1.Controls.Add(this.btAnteprima);
		this.layoutControl1.Controls.Add(this.btChiudi);
		this.layoutControl1.Controls.Add(this.bAggArticolo);
		this.layoutControl1.Controls.Add(this.uTotProgetto);
		this.layoutControl1.Controls.Add(this.uRif);
		this.layoutControl1.Controls.Add(this.uOrdine);
		this.layoutControl1.Controls.Add(this.gVar);
		this.layoutControl1.Controls.Add(this.tv);
		this.layoutControl1.Controls.Add(this.uTotValuta);
		this.layoutControl1.Controls.Add(this.uTot);
		this.layoutControl1.Controls.Add(this.uAddebiti);
		this.layoutControl1.Controls.Add(this.uAccrediti);
		this.layoutControl1.Controls.Add(this.uTotArticoli);
		this.layoutControl1.Controls.Add(this.uSconto);
		this.layoutControl1.Controls.Add(this.uTotIva);
		this.layoutControl1.CustomizationMode = DevExpress.XtraLayout.CustomizationModes.Quick;
		this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutControl1.LayoutVersion = "4.1";
		this.layoutControl1.Location = new System.Drawing.Point(0, 0);
		this.layoutControl1.Name = "layoutControl1";
		this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(647, 210, 1136, 794);
		this.layoutControl1.Root = this.layoutControlGroup1;
		this.layoutControl1.Size = new System.Drawing.Size(1184, 723);
		this.layoutControl1.TabIndex = 6;
		this.layoutControl1.Text = "layoutControl1";
		this.layoutControl1.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.layoutControl1_BeforeLoadLayout);
		// 
		// btCExtraTestata
		// 
		this.btCExtraTestata.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btCExtraTestata.Appearance.Options.UseFont = true;
		this.btCExtraTestata.BorderColor = System.Drawing.Color.Transparent;
		this.btCExtraTestata.Checked = false;
		this.btCExtraTestata.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btCExtraTestata.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btCExtraTestata.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.CampiExtra_24;
		this.btCExtraTestata.Location = new System.Drawing.Point(679, 270);
		this.btCExtraTestata.MinimumSize = new System.Drawing.Size(120, 35);
		this.btCExtraTestata.Name = "btCExtraTestata";
		this.btCExtraTestata.Size = new System.Drawing.Size(478, 35);
		this.btCExtraTestata.SuperTipAs = null;
		this.btCExtraTestata.TabIndex = 23;
		this.btCExtraTestata.Text = "Campi Extra Testata";
		this.btCExtraTestata.Click += new System.EventHandler(this.btCExtraTestata_Click);
		// 
		// btArcRep
		// 
		this.btArcRep.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btArcRep.Appearance.Options.UseFont = true;
		this.btArcRep.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btArcRep.Checked = false;
		this.btArcRep.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btArcRep.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btArcRep.Image = null;
		this.btArcRep.Location = new System.Drawing.Point(554, 676);
		this.btArcRep.MinimumSize = new System.Drawing.Size(120, 35);
		this.btArcRep.Name = "btArcRep";
		this.btArcRep.ShowImage = false;
		this.btArcRep.Size = new System.Drawing.Size(121, 35);
		this.btArcRep.SuperTipAs = null;
		this.btArcRep.TabIndex = 22;
		this.btArcRep.Text = "Archivio report";
		this.btArcRep.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btArcRep.Click += new System.EventHandler(this.btArcRep_Click);
		// 
		// btSalvaReport
		// 
		this.btSalvaReport.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btSalvaReport.Appearance.Options.UseFont = true;
		this.btSalvaReport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btSalvaReport.Checked = false;
		this.btSalvaReport.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btSalvaReport.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btSalvaReport.Image = null;
		this.btSalvaReport.Location = new System.Drawing.Point(679, 676);
		this.btSalvaReport.MinimumSize = new System.Drawing.Size(120, 35);
		this.btSalvaReport.Name = "btSalvaReport";
		this.btSalvaReport.ShowImage = false;
		this.btSalvaReport.Size = new System.Drawing.Size(121, 35);
		this.btSalvaReport.SuperTipAs = null;
		this.btSalvaReport.TabIndex = 21;
		this.btSalvaReport.Text = "Salva report";
		this.btSalvaReport.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btSalvaReport.Click += new System.EventHandler(this.btSalvaReport_Click);
		// 
		// bAlles
		// 
		this.bAlles.Appearance.Font = new System.Drawing.Font("Tahoma", 11.8F);
		this.bAlles.Appearance.Options.UseFont = true;
		this.bAlles.BorderColor = System.Drawing.Color.Transparent;
		this.bAlles.Checked = false;
		this.bAlles.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.bAlles.Cursor = System.Windows.Forms.Cursors.Hand;
		this.bAlles.Font = new System.Drawing.Font("Tahoma", 11.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.bAlles.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.Allestimenti_24;
		this.bAlles.Location = new System.Drawing.Point(676, 92);
		this.bAlles.MinimumSize = new System.Drawing.Size(120, 35);
		this.bAlles.Name = "bAlles";
		this.bAlles.Size = new System.Drawing.Size(484, 35);
		this.bAlles.SuperTipAs = null;
		this.bAlles.TabIndex = 1;
		this.bAlles.Text = "Allestimenti";
		this.bAlles.Click += new System.EventHandler(this.bAlles_Click);
		// 
		// pep
		// 
		this.pep.Location = new System.Drawing.Point(676, 92);
		this.pep.MenuManager = this.barManager1;
		this.pep.Name = "pep";
		this.pep.Properties.ContextButtonOptions.ShowToolTips = false;
		this.pep.Properties.ShowMenu = false;
		this.pep.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pep.ShowToolTips = false;
		this.pep.Size = new System.Drawing.Size(484, 216);
		this.pep.StyleController = this.layoutControl1;
		this.pep.TabIndex = 20;
		// 
		// btModRep
		// 
		this.btModRep.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btModRep.Appearance.Options.UseFont = true;
		this.btModRep.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btModRep.Checked = false;
		this.btModRep.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btModRep.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btModRep.Image = null;
		this.btModRep.Location = new System.Drawing.Point(804, 676);
		this.btModRep.MinimumSize = new System.Drawing.Size(120, 35);
		this.btModRep.Name = "btModRep";
		this.btModRep.ShowImage = false;
		this.btModRep.Size = new System.Drawing.Size(120, 35);
		this.btModRep.SuperTipAs = null;
		this.btModRep.TabIndex = 19;
		this.btModRep.Text = "Mod. Report";
		this.btModRep.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btModRep.Click += new System.EventHandler(this.btModReport_Click);
		// 
		// btAnteprima
		// 
		this.btAnteprima.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btAnteprima.Appearance.Options.UseFont = true;
		this.btAnteprima.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btAnteprima.Checked = false;
		this.btAnteprima.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btAnteprima.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btAnteprima.Image = null;
		this.btAnteprima.Location = new System.Drawing.Point(928, 676);
		this.btAnteprima.MinimumSize = new System.Drawing.Size(120, 35);
		this.btAnteprima.Name = "btAnteprima";
		this.btAnteprima.ShowImage = false;
		this.btAnteprima.Size = new System.Drawing.Size(120, 35);
		this.btAnteprima.SuperTipAs = null;
		this.btAnteprima.TabIndex = 18;
		this.btAnteprima.Text = "Anteprima";
		this.btAnteprima.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btAnteprima.Click += new System.EventHandler(this.btAnteprima_Click);
		// 
		// btChiudi
		// 
		this.btChiudi.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btChiudi.Appearance.Options.UseFont = true;
		this.btChiudi.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btChiudi.Checked = false;
		this.btChiudi.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btChiudi.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btChiudi.Image = null;
		this.btChiudi.Location = new System.Drawing.Point(1052, 676);
		this.btChiudi.MinimumSize = new System.Drawing.Size(120, 23);
		this.btChiudi.Name = "btChiudi";
		this.btChiudi.ShowImage = false;
		this.btChiudi.Size = new System.Drawing.Size(120, 35);
		this.btChiudi.SuperTipAs = null;
		this.btChiudi.TabIndex = 17;
		this.btChiudi.Text = "Chiudi";
		this.btChiudi.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btChiudi.Click += new System.EventHandler(this.btChiudi_Click);
		// 
		// bAggArticolo
		// 
		this.bAggArticolo.Appearance.Font = new System.Drawing.Font("Tahoma", 10.6F);
		this.bAggArticolo.Appearance.Options.UseFont = true;
		this.bAggArticolo.BorderColor = System.Drawing.Color.Transparent;
		this.bAggArticolo.Checked = false;
		this.bAggArticolo.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.bAggArticolo.Cursor = System.Windows.Forms.Cursors.Hand;
		this.bAggArticolo.Font = new System.Drawing.Font("Tahoma", 10.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.bAggArticolo.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.Articolo_32;
		this.bAggArticolo.Location = new System.Drawing.Point(12, 676);
		this.bAggArticolo.MinimumSize = new System.Drawing.Size(120, 35);
		this.bAggArticolo.Name = "bAggArticolo";
		this.bAggArticolo.Size = new System.Drawing.Size(165, 35);
		this.bAggArticolo.SuperTipAs = null;
		this.bAggArticolo.TabIndex = 16;
		this.bAggArticolo.Text = "Aggiungi articolo";
		this.bAggArticolo.Click += new System.EventHandler(this.btAggArticolo_Click);
		// 
		// uTotProgetto
		// 
		this.uTotProgetto.AccessibleName = "uText";
		this.uTotProgetto.BorderColor = System.Drawing.Color.Coral;
		this.uTotProgetto.Bottone = false;
		this.uTotProgetto.Caption = "Totale progetto";
		this.uTotProgetto.ExtraLabelText = "";
		this.uTotProgetto.Location = new System.Drawing.Point(664, 632);
		this.uTotProgetto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.uTotProgetto.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uTotProgetto.MinimumSize = new System.Drawing.Size(100, 40);
		this.uTotProgetto.Name = "uTotProgetto";
		this.uTotProgetto.Size = new System.Drawing.Size(508, 40);
		this.uTotProgetto.TabIndex = 14;
		this.uTotProgetto.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uTotProgetto.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uTotProgetto.ValueString = " ";
		// 
		// gVar
		// 
		this.gVar.Location = new System.Drawing.Point(675, 130);
		this.gVar.MainView = this.vVar;
		this.gVar.Name = "gVar";
		this.gVar.Size = new System.Drawing.Size(486, 179);
		this.gVar.TabIndex = 12;
		this.gVar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vVar});
		// 
		// vVar
		// 
		this.vVar.ColumnAutoWidth = false;
		this.vVar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpreventivo_id1,
            this.colpostazione_id1,
            this.colriga_id1,
            this.colc_variante,
            this.colds_variante,
            this.colc_valore,
            this.colds_valore,
            this.colpresente,
            this.colforzato,
            this.colstampa});
		this.vVar.GridControl = this.gVar;
		this.vVar.Name = "vVar";
		this.vVar.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
		this.vVar.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
		this.vVar.OptionsView.ColumnAutoWidth = false;
		this.vVar.OptionsView.ShowAutoFilterRow = true;
		this.vVar.OptionsView.ShowGroupPanel = false;
		this.vVar.SavePropName = null;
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
		this.colds_variante.VisibleIndex = 0;
		this.colds_variante.Width = 164;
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
		this.colds_valore.VisibleIndex = 1;
		this.colds_valore.Width = 160;
		// 
		// colpresente
		// 
		this.colpresente.Caption = "presente";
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
		this.colforzato.Caption = "forzato";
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
		// colstampa
		// 
		this.colstampa.Caption = "stampa";
		this.colstampa.FieldName = "stampa";
		this.colstampa.Name = "colstampa";
		this.colstampa.OptionsColumn.AllowEdit = false;
		this.colstampa.OptionsColumn.AllowFocus = false;
		this.colstampa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
		this.colstampa.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
		this.colstampa.OptionsColumn.AllowMove = false;
		this.colstampa.OptionsColumn.AllowSize = false;
		this.colstampa.OptionsColumn.ReadOnly = true;
		this.colstampa.OptionsColumn.ShowInCustomizationForm = false;
		this.colstampa.OptionsColumn.ShowInExpressionEditor = false;
		// 
		// uTotValuta
		// 
		this.uTotValuta.AccessibleName = "uText";
		this.uTotValuta.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uTotValuta.Caption = "Totale in valuta ";
		this.uTotValuta.ExtraLabelText = "";
		this.uTotValuta.Location = new System.Drawing.Point(664, 588);
		this.uTotValuta.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uTotValuta.MinimumSize = new System.Drawing.Size(100, 40);
		this.uTotValuta.Name = "uTotValuta";
		this.uTotValuta.Size = new System.Drawing.Size(508, 40);
		this.uTotValuta.TabIndex = 10;
		this.uTotValuta.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uTotValuta.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uTotValuta.ValueString = " ";
		this.uTotValuta.ButtonClick += new System.EventHandler(this.uTotValuta_ButtonClick);
		// 
		// uTot
		// 
		this.uTot.AccessibleName = "uText";
		this.uTot.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uTot.Bottone = false;
		this.uTot.Caption = "Totale preventivo";
		this.uTot.ExtraLabelText = "";
		this.uTot.Location = new System.Drawing.Point(664, 544);
		this.uTot.Margin = new System.Windows.Forms.Padding(4);
		this.uTot.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uTot.MinimumSize = new System.Drawing.Size(100, 40);
		this.uTot.Name = "uTot";
		this.uTot.Size = new System.Drawing.Size(508, 40);
		this.uTot.TabIndex = 9;
		this.uTot.TextFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
		this.uTot.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uTot.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uTot.ValueString = " ";
		// 
		// uAddebiti
		// 
		this.uAddebiti.AccessibleName = "uText";
		this.uAddebiti.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uAddebiti.Caption = "Addebiti";
		this.uAddebiti.ExtraLabelText = "";
		this.uAddebiti.Location = new System.Drawing.Point(664, 412);
		this.uAddebiti.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.uAddebiti.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uAddebiti.MinimumSize = new System.Drawing.Size(100, 40);
		this.uAddebiti.Name = "uAddebiti";
		this.uAddebiti.Size = new System.Drawing.Size(328, 40);
		this.uAddebiti.TabIndex = 8;
		this.uAddebiti.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uAddebiti.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uAddebiti.ValueString = " ";
		this.uAddebiti.ButtonClick += new System.EventHandler(this.uAddebiti_ButtonClick);
		// 
		// uAccrediti
		// 
		this.uAccrediti.AccessibleName = "uText";
		this.uAccrediti.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uAccrediti.Caption = "Accrediti";
		this.uAccrediti.ExtraLabelText = "";
		this.uAccrediti.Location = new System.Drawing.Point(664, 456);
		this.uAccrediti.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.uAccrediti.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uAccrediti.MinimumSize = new System.Drawing.Size(100, 40);
		this.uAccrediti.Name = "uAccrediti";
		this.uAccrediti.Size = new System.Drawing.Size(328, 40);
		this.uAccrediti.TabIndex = 7;
		this.uAccrediti.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uAccrediti.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uAccrediti.ValueString = " ";
		this.uAccrediti.ButtonClick += new System.EventHandler(this.uAccrediti_ButtonClick);
		// 
		// uTotArticoli
		// 
		this.uTotArticoli.AccessibleName = "uText";
		this.uTotArticoli.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uTotArticoli.Bottone = false;
		this.uTotArticoli.Caption = "Totale articoli (imponibile)";
		this.uTotArticoli.CaptionPerc = 60;
		this.uTotArticoli.ExtraLabelText = "Visualizza totali per categoria";
		this.uTotArticoli.ExtraLabelVisible = true;
		this.uTotArticoli.Location = new System.Drawing.Point(664, 324);
		this.uTotArticoli.Margin = new System.Windows.Forms.Padding(4);
		this.uTotArticoli.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uTotArticoli.MinimumSize = new System.Drawing.Size(100, 40);
		this.uTotArticoli.Name = "uTotArticoli";
		this.uTotArticoli.Size = new System.Drawing.Size(508, 40);
		this.uTotArticoli.TabIndex = 6;
		this.uTotArticoli.TextFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
		this.uTotArticoli.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uTotArticoli.ValueDecimal = new decimal(new int[] {
            10045,
            0,
            0,
            131072});
		this.uTotArticoli.ValueString = "100,45";
		this.uTotArticoli.LinkClick += new System.EventHandler(this.uTotArticoli_LinkClick);
		// 
		// uSconto
		// 
		this.uSconto.AccessibleName = "uText";
		this.uSconto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uSconto.Caption = "Sconto";
		this.uSconto.ExtraLabelText = "";
		this.uSconto.Location = new System.Drawing.Point(664, 368);
		this.uSconto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.uSconto.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uSconto.MinimumSize = new System.Drawing.Size(100, 40);
		this.uSconto.Name = "uSconto";
		this.uSconto.Size = new System.Drawing.Size(328, 40);
		this.uSconto.TabIndex = 5;
		this.uSconto.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uSconto.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uSconto.ValueString = "0";
		this.uSconto.ButtonClick += new System.EventHandler(this.uSconto_ButtonClick);
		// 
		// uTotIva
		// 
		this.uTotIva.AccessibleName = "uText";
		this.uTotIva.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uTotIva.Bottone = false;
		this.uTotIva.Caption = "Importo IVA";
		this.uTotIva.CaptionPerc = 50;
		this.uTotIva.ExtraLabelText = "Dettaglio IVA";
		this.uTotIva.Location = new System.Drawing.Point(664, 500);
		this.uTotIva.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.uTotIva.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uTotIva.MinimumSize = new System.Drawing.Size(100, 40);
		this.uTotIva.Name = "uTotIva";
		this.uTotIva.Size = new System.Drawing.Size(328, 40);
		this.uTotIva.TabIndex = 4;
		this.uTotIva.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uTotIva.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uTotIva.ValueString = " ";
		this.uTotIva.ButtonClick += new System.EventHandler(this.uTotIva_ButtonClick);
		this.uTotIva.LinkClick += new System.EventHandler(this.dettaglioIva_LinkClick);
		// 
		// layoutControlGroup1
		// 
		this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		this.layoutControlGroup1.GroupBordersVisible = false;
		this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem22,
            this.layoutControlItem4,
            this.grConteggi,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.lcTotProj,
            this.lyIVA,
            this.lcRighe,
            this.splitterItem1,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.lcModificaRep,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.Tabriga,
            this.layoutControlItem20,
            this.layoutControlItem29});
		this.layoutControlGroup1.Name = "Root";
		this.layoutControlGroup1.Size = new System.Drawing.Size(1184, 723);
		this.layoutControlGroup1.TextVisible = false;
		// 
		// emptySpaceItem5
		// 
		this.emptySpaceItem5.AllowHotTrack = false;
		this.emptySpaceItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.emptySpaceItem5.AppearanceItemCaption.Options.UseForeColor = true;
		this.emptySpaceItem5.Location = new System.Drawing.Point(169, 664);
		this.emptySpaceItem5.MinSize = new System.Drawing.Size(1, 1);
		this.emptySpaceItem5.Name = "emptySpaceItem5";
		this.emptySpaceItem5.Size = new System.Drawing.Size(2, 39);
		this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
		// 
		// layoutControlItem12
		// 
		this.layoutControlItem12.Control = this.uOrdine;
		this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 45);
		this.layoutControlItem12.MinSize = new System.Drawing.Size(104, 45);
		this.layoutControlItem12.Name = "layoutControlItem12";
		this.layoutControlItem12.Size = new System.Drawing.Size(411, 45);
		this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem12.Text = "Numero preventivo";
		this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem12.TextVisible = false;
		// 
		// layoutControlItem13
		// 
		this.layoutControlItem13.Control = this.uRif;
		this.layoutControlItem13.Location = new System.Drawing.Point(411, 0);
		this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 45);
		this.layoutControlItem13.MinSize = new System.Drawing.Size(104, 45);
		this.layoutControlItem13.Name = "layoutControlItem13";
		this.layoutControlItem13.Size = new System.Drawing.Size(753, 45);
		this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem13.Text = "Riferimento";
		this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem13.TextVisible = false;
		// 
		// layoutControlItem2
		// 
		this.layoutControlItem2.Control = this.uSconto;
		this.layoutControlItem2.Location = new System.Drawing.Point(652, 356);
		this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 44);
		this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 44);
		this.layoutControlItem2.Name = "layoutControlItem2";
		this.layoutControlItem2.Size = new System.Drawing.Size(332, 44);
		this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem2.Text = "Sconto";
		this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem2.TextVisible = false;
		// 
		// layoutControlItem5
		// 
		this.layoutControlItem5.Control = this.uAddebiti;
		this.layoutControlItem5.Location = new System.Drawing.Point(652, 400);
		this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 44);
		this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 44);
		this.layoutControlItem5.Name = "layoutControlItem5";
		this.layoutControlItem5.Size = new System.Drawing.Size(332, 44);
		this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem5.Text = "Addebiti";
		this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem5.TextVisible = false;
		// 
		// layoutControlItem22
		// 
		this.layoutControlItem22.Control = this.bAggArticolo;
		this.layoutControlItem22.Location = new System.Drawing.Point(0, 664);
		this.layoutControlItem22.MaxSize = new System.Drawing.Size(169, 39);
		this.layoutControlItem22.MinSize = new System.Drawing.Size(169, 39);
		this.layoutControlItem22.Name = "layoutControlItem22";
		this.layoutControlItem22.Size = new System.Drawing.Size(169, 39);
		this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem22.TextVisible = false;
		// 
		// layoutControlItem4
		// 
		this.layoutControlItem4.Control = this.uAccrediti;
		this.layoutControlItem4.Location = new System.Drawing.Point(652, 444);
		this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 44);
		this.layoutControlItem4.MinSize = new System.Drawing.Size(104, 44);
		this.layoutControlItem4.Name = "layoutControlItem4";
		this.layoutControlItem4.Size = new System.Drawing.Size(332, 44);
		this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem4.Text = "Accrediti";
		this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem4.TextVisible = false;
		// 
		// grConteggi
		// 
		this.grConteggi.AllowCustomizeChildren = false;
		this.grConteggi.AllowHide = false;
		this.grConteggi.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.grConteggi.AppearanceGroup.Options.UseBorderColor = true;
		this.grConteggi.AppearanceItemCaption.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.grConteggi.AppearanceItemCaption.Options.UseBorderColor = true;
		this.grConteggi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.eIva,
            this.eSconto,
            this.eAddebiti,
            this.eAccrediti});
		this.grConteggi.Location = new System.Drawing.Point(984, 356);
		this.grConteggi.Name = "grConteggi";
		this.grConteggi.OptionsPrint.AppearanceGroupCaption.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.grConteggi.OptionsPrint.AppearanceGroupCaption.Options.UseBorderColor = true;
		this.grConteggi.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
		this.grConteggi.Size = new System.Drawing.Size(180, 176);
		this.grConteggi.TextVisible = false;
		// 
		// eIva
		// 
		this.eIva.AllowHotTrack = false;
		this.eIva.AllowHtmlStringInCaption = true;
		this.eIva.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eIva.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eIva.AppearanceItemCaption.Options.UseFont = true;
		this.eIva.AppearanceItemCaption.Options.UseForeColor = true;
		this.eIva.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eIva.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eIva.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eIva.Location = new System.Drawing.Point(0, 132);
		this.eIva.Name = "eIva";
		this.eIva.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eIva.Size = new System.Drawing.Size(172, 36);
		this.eIva.Text = "Imponibile<br>5200,45";
		this.eIva.TextSize = new System.Drawing.Size(0, 0);
		this.eIva.TextVisible = true;
		// 
		// eSconto
		// 
		this.eSconto.AllowHotTrack = false;
		this.eSconto.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eSconto.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eSconto.AppearanceItemCaption.Options.UseFont = true;
		this.eSconto.AppearanceItemCaption.Options.UseForeColor = true;
		this.eSconto.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eSconto.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eSconto.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eSconto.Location = new System.Drawing.Point(0, 0);
		this.eSconto.Name = "eSconto";
		this.eSconto.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eSconto.Size = new System.Drawing.Size(172, 44);
		this.eSconto.Text = "100.000,45";
		this.eSconto.TextSize = new System.Drawing.Size(0, 0);
		this.eSconto.TextVisible = true;
		// 
		// eAddebiti
		// 
		this.eAddebiti.AllowHotTrack = false;
		this.eAddebiti.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eAddebiti.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eAddebiti.AppearanceItemCaption.Options.UseFont = true;
		this.eAddebiti.AppearanceItemCaption.Options.UseForeColor = true;
		this.eAddebiti.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eAddebiti.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eAddebiti.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eAddebiti.Location = new System.Drawing.Point(0, 44);
		this.eAddebiti.Name = "eAddebiti";
		this.eAddebiti.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eAddebiti.Size = new System.Drawing.Size(172, 44);
		this.eAddebiti.Text = "5200,45";
		this.eAddebiti.TextSize = new System.Drawing.Size(0, 0);
		this.eAddebiti.TextVisible = true;
		// 
		// eAccrediti
		// 
		this.eAccrediti.AllowHotTrack = false;
		this.eAccrediti.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eAccrediti.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eAccrediti.AppearanceItemCaption.Options.UseFont = true;
		this.eAccrediti.AppearanceItemCaption.Options.UseForeColor = true;
		this.eAccrediti.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eAccrediti.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eAccrediti.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eAccrediti.Location = new System.Drawing.Point(0, 88);
		this.eAccrediti.Name = "eAccrediti";
		this.eAccrediti.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eAccrediti.Size = new System.Drawing.Size(172, 44);
		this.eAccrediti.Text = "5200,45";
		this.eAccrediti.TextSize = new System.Drawing.Size(0, 0);
		this.eAccrediti.TextVisible = true;
		// 
		// layoutControlItem6
		// 
		this.layoutControlItem6.Control = this.uTot;
		this.layoutControlItem6.CustomizationFormText = "Totale preventivo";
		this.layoutControlItem6.Location = new System.Drawing.Point(652, 532);
		this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 44);
		this.layoutControlItem6.MinSize = new System.Drawing.Size(104, 44);
		this.layoutControlItem6.Name = "layoutControlItem6";
		this.layoutControlItem6.Size = new System.Drawing.Size(512, 44);
		this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem6.Text = "Totale";
		this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem6.TextVisible = false;
		// 
		// layoutControlItem7
		// 
		this.layoutControlItem7.Control = this.uTotValuta;
		this.layoutControlItem7.CustomizationFormText = "Totale in valuta";
		this.layoutControlItem7.Location = new System.Drawing.Point(652, 576);
		this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 44);
		this.layoutControlItem7.MinSize = new System.Drawing.Size(104, 44);
		this.layoutControlItem7.Name = "layoutControlItem7";
		this.layoutControlItem7.Size = new System.Drawing.Size(512, 44);
		this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem7.Text = "Totale valuta";
		this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem7.TextVisible = false;
		// 
		// lcTotProj
		// 
		this.lcTotProj.Control = this.uTotProgetto;
		this.lcTotProj.CustomizationFormText = "Totale progetto";
		this.lcTotProj.Location = new System.Drawing.Point(652, 620);
		this.lcTotProj.MaxSize = new System.Drawing.Size(0, 44);
		this.lcTotProj.MinSize = new System.Drawing.Size(104, 44);
		this.lcTotProj.Name = "lcTotProj";
		this.lcTotProj.Size = new System.Drawing.Size(512, 44);
		this.lcTotProj.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.lcTotProj.TextSize = new System.Drawing.Size(0, 0);
		this.lcTotProj.TextVisible = false;
		// 
		// lyIVA
		// 
		this.lyIVA.Control = this.uTotIva;
		this.lyIVA.CustomizationFormText = "Importo IVA";
		this.lyIVA.Location = new System.Drawing.Point(652, 488);
		this.lyIVA.MaxSize = new System.Drawing.Size(0, 44);
		this.lyIVA.MinSize = new System.Drawing.Size(104, 44);
		this.lyIVA.Name = "lyIVA";
		this.lyIVA.Size = new System.Drawing.Size(332, 44);
		this.lyIVA.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.lyIVA.Text = "IVA";
		this.lyIVA.TextSize = new System.Drawing.Size(0, 0);
		this.lyIVA.TextVisible = false;
		// 
		// lcRighe
		// 
		this.lcRighe.Control = this.tv;
		this.lcRighe.Location = new System.Drawing.Point(0, 45);
		this.lcRighe.MinSize = new System.Drawing.Size(104, 24);
		this.lcRighe.Name = "lcRighe";
		this.lcRighe.Size = new System.Drawing.Size(644, 619);
		this.lcRighe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.lcRighe.Text = "Righe";
		this.lcRighe.TextSize = new System.Drawing.Size(0, 0);
		this.lcRighe.TextVisible = false;
		// 
		// splitterItem1
		// 
		this.splitterItem1.AllowHotTrack = true;
		this.splitterItem1.IsCollapsible = DevExpress.Utils.DefaultBoolean.False;
		this.splitterItem1.Location = new System.Drawing.Point(644, 45);
		this.splitterItem1.Name = "splitterItem1";
		this.splitterItem1.Size = new System.Drawing.Size(8, 619);
		// 
		// layoutControlItem27
		// 
		this.layoutControlItem27.Control = this.btChiudi;
		this.layoutControlItem27.Location = new System.Drawing.Point(1040, 664);
		this.layoutControlItem27.MaxSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem27.MinSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem27.Name = "layoutControlItem27";
		this.layoutControlItem27.Size = new System.Drawing.Size(124, 39);
		this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem27.TextVisible = false;
		// 
		// layoutControlItem28
		// 
		this.layoutControlItem28.Control = this.btAnteprima;
		this.layoutControlItem28.Location = new System.Drawing.Point(916, 664);
		this.layoutControlItem28.MaxSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem28.MinSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem28.Name = "layoutControlItem28";
		this.layoutControlItem28.Size = new System.Drawing.Size(124, 39);
		this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem28.TextVisible = false;
		// 
		// lcModificaRep
		// 
		this.lcModificaRep.Control = this.btModRep;
		this.lcModificaRep.Location = new System.Drawing.Point(792, 664);
		this.lcModificaRep.MaxSize = new System.Drawing.Size(124, 39);
		this.lcModificaRep.MinSize = new System.Drawing.Size(124, 39);
		this.lcModificaRep.Name = "lcModificaRep";
		this.lcModificaRep.Size = new System.Drawing.Size(124, 39);
		this.lcModificaRep.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.lcModificaRep.TextSize = new System.Drawing.Size(0, 0);
		this.lcModificaRep.TextVisible = false;
		// 
		// emptySpaceItem2
		// 
		this.emptySpaceItem2.AllowHotTrack = false;
		this.emptySpaceItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.emptySpaceItem2.AppearanceItemCaption.Options.UseForeColor = true;
		this.emptySpaceItem2.Location = new System.Drawing.Point(171, 664);
		this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 39);
		this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 39);
		this.emptySpaceItem2.Name = "emptySpaceItem2";
		this.emptySpaceItem2.Size = new System.Drawing.Size(371, 39);
		this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
		// 
		// layoutControlItem3
		// 
		this.layoutControlItem3.Control = this.uTotArticoli;
		this.layoutControlItem3.Location = new System.Drawing.Point(652, 312);
		this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 44);
		this.layoutControlItem3.MinSize = new System.Drawing.Size(350, 44);
		this.layoutControlItem3.Name = "layoutControlItem3";
		this.layoutControlItem3.Size = new System.Drawing.Size(512, 44);
		this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem3.Text = "Totale articoli";
		this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem3.TextVisible = false;
		// 
		// Tabriga
		// 
		this.Tabriga.CustomizationFormText = "Tab Riga";
		this.Tabriga.Location = new System.Drawing.Point(652, 45);
		this.Tabriga.Name = "Tabriga";
		this.Tabriga.SelectedTabPage = this.lgTabVarianti;
		this.Tabriga.Size = new System.Drawing.Size(512, 267);
		this.Tabriga.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lgTabVarianti,
            this.lgTabImmagine,
            this.lgTabExtra});
		this.Tabriga.Text = "Tab Riga";
		// 
		// lgTabVarianti
		// 
		this.lgTabVarianti.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcVarianti,
            this.layoutControlItem19});
		this.lgTabVarianti.Location = new System.Drawing.Point(0, 0);
		this.lgTabVarianti.Name = "lgTabVarianti";
		this.lgTabVarianti.Size = new System.Drawing.Size(488, 220);
		this.lgTabVarianti.Text = "Varianti di riga";
		// 
		// lcVarianti
		// 
		this.lcVarianti.Control = this.gVar;
		this.lcVarianti.Location = new System.Drawing.Point(0, 39);
		this.lcVarianti.MinSize = new System.Drawing.Size(102, 22);
		this.lcVarianti.Name = "lcVarianti";
		this.lcVarianti.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
		this.lcVarianti.Size = new System.Drawing.Size(488, 181);
		this.lcVarianti.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.lcVarianti.Text = "Varianti";
		this.lcVarianti.TextSize = new System.Drawing.Size(0, 0);
		this.lcVarianti.TextVisible = false;
		// 
		// layoutControlItem19
		// 
		this.layoutControlItem19.Control = this.bAlles;
		this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 39);
		this.layoutControlItem19.MinSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem19.Name = "layoutControlItem19";
		this.layoutControlItem19.Size = new System.Drawing.Size(488, 39);
		this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem19.TextVisible = false;
		// 
		// lgTabImmagine
		// 
		this.lgTabImmagine.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Immagine});
		this.lgTabImmagine.Location = new System.Drawing.Point(0, 0);
		this.lgTabImmagine.Name = "lgTabImmagine";
		this.lgTabImmagine.Size = new System.Drawing.Size(488, 220);
		this.lgTabImmagine.Text = "Immagine";
		// 
		// Immagine
		// 
		this.Immagine.Control = this.pep;
		this.Immagine.Location = new System.Drawing.Point(0, 0);
		this.Immagine.Name = "Immagine";
		this.Immagine.Size = new System.Drawing.Size(488, 220);
		this.Immagine.TextSize = new System.Drawing.Size(0, 0);
		this.Immagine.TextVisible = false;
		// 
		// lgTabExtra
		// 
		this.lgTabExtra.CustomizationFormText = "Campi Extra";
		this.lgTabExtra.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lgCampiExtra,
            this.lgCampiExtraTestata});
		this.lgTabExtra.Location = new System.Drawing.Point(0, 0);
		this.lgTabExtra.Name = "lgTabExtra";
		this.lgTabExtra.Size = new System.Drawing.Size(488, 220);
		this.lgTabExtra.Text = "Campi Extra";
		// 
		// lgCampiExtra
		// 
		this.lgCampiExtra.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3});
		this.lgCampiExtra.Location = new System.Drawing.Point(0, 0);
		this.lgCampiExtra.Name = "lgCampiExtra";
		this.lgCampiExtra.Size = new System.Drawing.Size(488, 175);
		this.lgCampiExtra.TextVisible = false;
		// 
		// emptySpaceItem3
		// 
		this.emptySpaceItem3.AllowHotTrack = false;
		this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
		this.emptySpaceItem3.Name = "emptySpaceItem3";
		this.emptySpaceItem3.Size = new System.Drawing.Size(464, 151);
		this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
		// 
		// lgCampiExtraTestata
		// 
		this.lgCampiExtraTestata.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30});
		this.lgCampiExtraTestata.Location = new System.Drawing.Point(0, 175);
		this.lgCampiExtraTestata.Name = "lgCampiExtraTestata";
		this.lgCampiExtraTestata.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
		this.lgCampiExtraTestata.Size = new System.Drawing.Size(488, 45);
		this.lgCampiExtraTestata.TextVisible = false;
		// 
		// layoutControlItem30
		// 
		this.layoutControlItem30.Control = this.btCExtraTestata;
		this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 39);
		this.layoutControlItem30.MinSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem30.Name = "layoutControlItem30";
		this.layoutControlItem30.Size = new System.Drawing.Size(482, 39);
		this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem30.TextVisible = false;
		// 
		// layoutControlItem20
		// 
		this.layoutControlItem20.Control = this.btSalvaReport;
		this.layoutControlItem20.Location = new System.Drawing.Point(667, 664);
		this.layoutControlItem20.MaxSize = new System.Drawing.Size(125, 39);
		this.layoutControlItem20.MinSize = new System.Drawing.Size(125, 39);
		this.layoutControlItem20.Name = "layoutControlItem20";
		this.layoutControlItem20.Size = new System.Drawing.Size(125, 39);
		this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem20.TextVisible = false;
		// 
		// layoutControlItem29
		// 
		this.layoutControlItem29.Control = this.btArcRep;
		this.layoutControlItem29.Location = new System.Drawing.Point(542, 664);
		this.layoutControlItem29.MaxSize = new System.Drawing.Size(125, 39);
		this.layoutControlItem29.MinSize = new System.Drawing.Size(125, 39);
		this.layoutControlItem29.Name = "layoutControlItem29";
		this.layoutControlItem29.Size = new System.Drawing.Size(125, 39);
		this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem29.TextVisible = false;
		// 
		// layoutControl2
		// 
		this.layoutControl2.AllowCustomization = false;
		this.layoutControl2.Controls.Add(this.btModReport2);
		this.layoutControl2.Controls.Add(this.btAnteprima2);
		this.layoutControl2.Controls.Add(this.btChiudi2);
		this.layoutControl2.Controls.Add(this.pe);
		this.layoutControl2.Controls.Add(this.uProjAccAdd);
		this.layoutControl2.Controls.Add(this.gProj);
		this.layoutControl2.Controls.Add(this.uProjRiferimento);
		this.layoutControl2.Controls.Add(this.uProjTotValuta);
		this.layoutControl2.Controls.Add(this.uProjTotScontato);
		this.layoutControl2.Controls.Add(this.uProjAddebiti);
		this.layoutControl2.Controls.Add(this.uProjAccrediti);
		this.layoutControl2.Controls.Add(this.uProjTotale);
		this.layoutControl2.Controls.Add(this.uProjSconto);
		this.layoutControl2.Controls.Add(this.uProjIva);
		this.layoutControl2.Controls.Add(this.btSalva2);
		this.layoutControl2.Controls.Add(this.btArchivio2);
		this.layoutControl2.CustomizationMode = DevExpress.XtraLayout.CustomizationModes.Quick;
		this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutControl2.LayoutVersion = "3";
		this.layoutControl2.Location = new System.Drawing.Point(0, 0);
		this.layoutControl2.Name = "layoutControl2";
		this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(403, 181, 739, 620);
		this.layoutControl2.Root = this.layoutControlGroup2;
		this.layoutControl2.Size = new System.Drawing.Size(1184, 723);
		this.layoutControl2.TabIndex = 7;
		this.layoutControl2.Text = "layoutControl2";
		this.layoutControl2.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.layoutControl2_BeforeLoadLayout);
		// 
		// btModReport2
		// 
		this.btModReport2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btModReport2.Appearance.Options.UseFont = true;
		this.btModReport2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btModReport2.Checked = false;
		this.btModReport2.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btModReport2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btModReport2.Image = null;
		this.btModReport2.Location = new System.Drawing.Point(804, 676);
		this.btModReport2.MinimumSize = new System.Drawing.Size(120, 35);
		this.btModReport2.Name = "btModReport2";
		this.btModReport2.ShowImage = false;
		this.btModReport2.Size = new System.Drawing.Size(120, 35);
		this.btModReport2.SuperTipAs = null;
		this.btModReport2.TabIndex = 13;
		this.btModReport2.Text = "Mod. Report";
		this.btModReport2.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btModReport2.Click += new System.EventHandler(this.btModReport2_Click);
		// 
		// btAnteprima2
		// 
		this.btAnteprima2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btAnteprima2.Appearance.Options.UseFont = true;
		this.btAnteprima2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btAnteprima2.Checked = false;
		this.btAnteprima2.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btAnteprima2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btAnteprima2.Image = null;
		this.btAnteprima2.Location = new System.Drawing.Point(928, 676);
		this.btAnteprima2.MinimumSize = new System.Drawing.Size(120, 35);
		this.btAnteprima2.Name = "btAnteprima2";
		this.btAnteprima2.ShowImage = false;
		this.btAnteprima2.Size = new System.Drawing.Size(120, 35);
		this.btAnteprima2.SuperTipAs = null;
		this.btAnteprima2.TabIndex = 14;
		this.btAnteprima2.Text = "Anteprima";
		this.btAnteprima2.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btAnteprima2.Click += new System.EventHandler(this.btAnteprima2_Click);
		// 
		// btChiudi2
		// 
		this.btChiudi2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btChiudi2.Appearance.Options.UseFont = true;
		this.btChiudi2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btChiudi2.Checked = false;
		this.btChiudi2.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btChiudi2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btChiudi2.Image = null;
		this.btChiudi2.Location = new System.Drawing.Point(1052, 676);
		this.btChiudi2.MinimumSize = new System.Drawing.Size(120, 35);
		this.btChiudi2.Name = "btChiudi2";
		this.btChiudi2.ShowImage = false;
		this.btChiudi2.Size = new System.Drawing.Size(120, 35);
		this.btChiudi2.SuperTipAs = null;
		this.btChiudi2.TabIndex = 15;
		this.btChiudi2.Text = "Chiudi";
		this.btChiudi2.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btChiudi2.Click += new System.EventHandler(this.btChiudi_Click);
		// 
		// pe
		// 
		this.pe.Location = new System.Drawing.Point(550, 57);
		this.pe.MenuManager = this.barManager1;
		this.pe.Name = "pe";
		this.pe.Properties.ShowMenu = false;
		this.pe.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pe.Size = new System.Drawing.Size(622, 263);
		this.pe.StyleController = this.layoutControl2;
		this.pe.TabIndex = 1;
		// 
		// uProjAccAdd
		// 
		this.uProjAccAdd.AccessibleName = "uText";
		this.uProjAccAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uProjAccAdd.Bottone = false;
		this.uProjAccAdd.Caption = "Accrediti/Addebiti<br>da preventivi";
		this.uProjAccAdd.CaptionPerc = 40;
		this.uProjAccAdd.ExtraLabelText = "";
		this.uProjAccAdd.Location = new System.Drawing.Point(550, 368);
		this.uProjAccAdd.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uProjAccAdd.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjAccAdd.Name = "uProjAccAdd";
		this.uProjAccAdd.Size = new System.Drawing.Size(418, 40);
		this.uProjAccAdd.TabIndex = 4;
		this.uProjAccAdd.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uProjAccAdd.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uProjAccAdd.ValueString = " ";
		// 
		// gProj
		// 
		this.gProj.DataSource = typeof(JaldaTor.TGeo.Righe.prevgrid);
		this.gProj.Location = new System.Drawing.Point(12, 57);
		this.gProj.MainView = this.vProj;
		this.gProj.Name = "gProj";
		this.gProj.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheck});
		this.gProj.Size = new System.Drawing.Size(526, 615);
		this.gProj.TabIndex = 2;
		this.gProj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vProj});
		// 
		// vProj
		// 
		this.vProj.ColumnAutoWidth = false;
		this.vProj.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStampa1,
            this.gridColumn1,
            this.gridColumn2,
            this.colRifProj,
            this.colTotaliPrevArt,
            this.colTotaliPrev});
		gridFormatRule1.Name = "Format0";
		gridFormatRule1.Rule = formatConditionRuleExpression3;
		this.vProj.FormatRules.Add(gridFormatRule1);
		this.vProj.GridControl = this.gProj;
		this.vProj.Name = "vProj";
		this.vProj.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
		this.vProj.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
		this.vProj.OptionsFilter.AllowFilterEditor = false;
		this.vProj.OptionsView.ColumnAutoWidth = false;
		this.vProj.OptionsView.ShowAutoFilterRow = true;
		this.vProj.OptionsView.ShowGroupPanel = false;
		this.vProj.SavePropName = null;
		this.vProj.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.vProj_FocusedRowChanged);
		this.vProj.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.vProj_RowUpdated);
		// 
		// colStampa1
		// 
		this.colStampa1.Caption = "Stampa";
		this.colStampa1.ColumnEdit = this.repCheck;
		this.colStampa1.FieldName = "Stampa";
		this.colStampa1.Name = "colStampa1";
		this.colStampa1.Visible = true;
		this.colStampa1.VisibleIndex = 0;
		// 
		// repCheck
		// 
		this.repCheck.AutoHeight = false;
		this.repCheck.Name = "repCheck";
		this.repCheck.CheckedChanged += new System.EventHandler(this.repCheck_CheckedChanged);
		// 
		// gridColumn1
		// 
		this.gridColumn1.Caption = "postazione_id";
		this.gridColumn1.FieldName = "postazione_id";
		this.gridColumn1.Name = "gridColumn1";
		this.gridColumn1.OptionsColumn.AllowEdit = false;
		this.gridColumn1.OptionsColumn.ReadOnly = true;
		// 
		// gridColumn2
		// 
		this.gridColumn2.Caption = "preventivo_id";
		this.gridColumn2.FieldName = "preventivo_id";
		this.gridColumn2.Name = "gridColumn2";
		this.gridColumn2.OptionsColumn.AllowEdit = false;
		this.gridColumn2.OptionsColumn.ReadOnly = true;
		// 
		// colRifProj
		// 
		this.colRifProj.Caption = "Riferimento";
		this.colRifProj.FieldName = "riferimento";
		this.colRifProj.Name = "colRifProj";
		this.colRifProj.OptionsColumn.AllowEdit = false;
		this.colRifProj.OptionsColumn.ReadOnly = true;
		this.colRifProj.Visible = true;
		this.colRifProj.VisibleIndex = 1;
		this.colRifProj.Width = 440;
		// 
		// colTotaliPrevArt
		// 
		this.colTotaliPrevArt.Caption = "Totale Articoli";
		this.colTotaliPrevArt.DisplayFormat.FormatString = "n2";
		this.colTotaliPrevArt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colTotaliPrevArt.FieldName = "TotaleArticoli";
		this.colTotaliPrevArt.Name = "colTotaliPrevArt";
		this.colTotaliPrevArt.OptionsColumn.AllowEdit = false;
		this.colTotaliPrevArt.OptionsColumn.ReadOnly = true;
		this.colTotaliPrevArt.Visible = true;
		this.colTotaliPrevArt.VisibleIndex = 2;
		this.colTotaliPrevArt.Width = 138;
		// 
		// colTotaliPrev
		// 
		this.colTotaliPrev.Caption = "Totale";
		this.colTotaliPrev.DisplayFormat.FormatString = "n2";
		this.colTotaliPrev.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colTotaliPrev.FieldName = "Totale";
		this.colTotaliPrev.Name = "colTotaliPrev";
		this.colTotaliPrev.OptionsColumn.AllowEdit = false;
		this.colTotaliPrev.OptionsColumn.ReadOnly = true;
		this.colTotaliPrev.Visible = true;
		this.colTotaliPrev.VisibleIndex = 3;
		this.colTotaliPrev.Width = 150;
		// 
		// uProjRiferimento
		// 
		this.uProjRiferimento.AccessibleName = "uText";
		this.uProjRiferimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.uProjRiferimento.BorderColor = System.Drawing.Color.Coral;
		this.uProjRiferimento.Bottone = false;
		this.uProjRiferimento.Caption = "Riferimento progetto";
		this.uProjRiferimento.ExtraLabelText = "";
		this.uProjRiferimento.Location = new System.Drawing.Point(136, 12);
		this.uProjRiferimento.MaximumSize = new System.Drawing.Size(9999, 50);
		this.uProjRiferimento.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjRiferimento.Name = "uProjRiferimento";
		this.uProjRiferimento.Size = new System.Drawing.Size(1036, 41);
		this.uProjRiferimento.TabIndex = 0;
		this.uProjRiferimento.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
		this.uProjRiferimento.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uProjRiferimento.ValueString = " ";
		// 
		// uProjTotValuta
		// 
		this.uProjTotValuta.AccessibleName = "uText";
		this.uProjTotValuta.BorderColor = System.Drawing.Color.Coral;
		this.uProjTotValuta.Caption = "Totale in valuta";
		this.uProjTotValuta.ExtraLabelText = "";
		this.uProjTotValuta.Location = new System.Drawing.Point(550, 632);
		this.uProjTotValuta.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uProjTotValuta.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjTotValuta.Name = "uProjTotValuta";
		this.uProjTotValuta.Size = new System.Drawing.Size(622, 40);
		this.uProjTotValuta.TabIndex = 10;
		this.uProjTotValuta.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uProjTotValuta.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uProjTotValuta.ValueString = " ";
		this.uProjTotValuta.ButtonClick += new System.EventHandler(this.uProjTotValuta_ButtonClick);
		// 
		// uProjTotScontato
		// 
		this.uProjTotScontato.AccessibleName = "uText";
		this.uProjTotScontato.BorderColor = System.Drawing.Color.Coral;
		this.uProjTotScontato.Bottone = false;
		this.uProjTotScontato.Caption = "Totale progetto";
		this.uProjTotScontato.ExtraLabelText = "";
		this.uProjTotScontato.Location = new System.Drawing.Point(550, 588);
		this.uProjTotScontato.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uProjTotScontato.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjTotScontato.Name = "uProjTotScontato";
		this.uProjTotScontato.Size = new System.Drawing.Size(622, 40);
		this.uProjTotScontato.TabIndex = 9;
		this.uProjTotScontato.TextFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
		this.uProjTotScontato.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uProjTotScontato.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uProjTotScontato.ValueString = " ";
		// 
		// uProjAddebiti
		// 
		this.uProjAddebiti.AccessibleName = "uText";
		this.uProjAddebiti.BorderColor = System.Drawing.Color.Coral;
		this.uProjAddebiti.Caption = "Addebiti";
		this.uProjAddebiti.ExtraLabelText = "";
		this.uProjAddebiti.Location = new System.Drawing.Point(550, 456);
		this.uProjAddebiti.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uProjAddebiti.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjAddebiti.Name = "uProjAddebiti";
		this.uProjAddebiti.Size = new System.Drawing.Size(418, 40);
		this.uProjAddebiti.TabIndex = 6;
		this.uProjAddebiti.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uProjAddebiti.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uProjAddebiti.ValueString = " ";
		this.uProjAddebiti.ButtonClick += new System.EventHandler(this.uProjAddebiti_ButtonClick);
		// 
		// uProjAccrediti
		// 
		this.uProjAccrediti.AccessibleName = "uText";
		this.uProjAccrediti.BorderColor = System.Drawing.Color.Coral;
		this.uProjAccrediti.Caption = "Accrediti";
		this.uProjAccrediti.ExtraLabelText = "";
		this.uProjAccrediti.Location = new System.Drawing.Point(550, 500);
		this.uProjAccrediti.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uProjAccrediti.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjAccrediti.Name = "uProjAccrediti";
		this.uProjAccrediti.Size = new System.Drawing.Size(418, 40);
		this.uProjAccrediti.TabIndex = 7;
		this.uProjAccrediti.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uProjAccrediti.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uProjAccrediti.ValueString = " ";
		this.uProjAccrediti.ButtonClick += new System.EventHandler(this.uProjAccrediti_ButtonClick);
		// 
		// uProjTotale
		// 
		this.uProjTotale.AccessibleName = "uText";
		this.uProjTotale.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.uProjTotale.Bottone = false;
		this.uProjTotale.Caption = "Totale preventivi<br> ( non scontato )";
		this.uProjTotale.CaptionPerc = 50;
		this.uProjTotale.ExtraLabelText = "";
		this.uProjTotale.Location = new System.Drawing.Point(550, 324);
		this.uProjTotale.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uProjTotale.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjTotale.Name = "uProjTotale";
		this.uProjTotale.Size = new System.Drawing.Size(622, 40);
		this.uProjTotale.TabIndex = 3;
		this.uProjTotale.TextFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
		this.uProjTotale.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uProjTotale.ValueDecimal = new decimal(new int[] {
            52236,
            0,
            0,
            131072});
		this.uProjTotale.ValueString = "522,36";
		// 
		// uProjSconto
		// 
		this.uProjSconto.AccessibleName = "uText";
		this.uProjSconto.BorderColor = System.Drawing.Color.Coral;
		this.uProjSconto.Caption = "Sconto";
		this.uProjSconto.ExtraLabelText = "";
		this.uProjSconto.Location = new System.Drawing.Point(550, 412);
		this.uProjSconto.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uProjSconto.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjSconto.Name = "uProjSconto";
		this.uProjSconto.Size = new System.Drawing.Size(418, 40);
		this.uProjSconto.TabIndex = 5;
		this.uProjSconto.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uProjSconto.ValueDecimal = new decimal(new int[] {
            12356,
            0,
            0,
            131072});
		this.uProjSconto.ValueString = "123,56";
		this.uProjSconto.ButtonClick += new System.EventHandler(this.uProjSconto_ButtonClick);
		// 
		// uProjIva
		// 
		this.uProjIva.AccessibleName = "uText";
		this.uProjIva.BorderColor = System.Drawing.Color.Coral;
		this.uProjIva.Bottone = false;
		this.uProjIva.Caption = "Importo IVA";
		this.uProjIva.ExtraLabelText = "Dettaglio IVA";
		this.uProjIva.Location = new System.Drawing.Point(550, 544);
		this.uProjIva.MaximumSize = new System.Drawing.Size(9999, 60);
		this.uProjIva.MinimumSize = new System.Drawing.Size(100, 40);
		this.uProjIva.Name = "uProjIva";
		this.uProjIva.Size = new System.Drawing.Size(418, 40);
		this.uProjIva.TabIndex = 8;
		this.uProjIva.Tipo = JaldaTor.TGeo.Righe.LabelExt.eTipo.Numero;
		this.uProjIva.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.uProjIva.ValueString = " ";
		this.uProjIva.ButtonClick += new System.EventHandler(this.uProjIva_ButtonClick);
		this.uProjIva.LinkClick += new System.EventHandler(this.dettaglioIva_LinkClick);
		// 
		// btSalva2
		// 
		this.btSalva2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btSalva2.Appearance.Options.UseFont = true;
		this.btSalva2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btSalva2.Checked = false;
		this.btSalva2.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btSalva2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btSalva2.Image = null;
		this.btSalva2.Location = new System.Drawing.Point(679, 676);
		this.btSalva2.MinimumSize = new System.Drawing.Size(120, 35);
		this.btSalva2.Name = "btSalva2";
		this.btSalva2.ShowImage = false;
		this.btSalva2.Size = new System.Drawing.Size(121, 35);
		this.btSalva2.SuperTipAs = null;
		this.btSalva2.TabIndex = 12;
		this.btSalva2.Text = "Salva report";
		this.btSalva2.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btSalva2.Click += new System.EventHandler(this.btSalva2_Click);
		// 
		// btArchivio2
		// 
		this.btArchivio2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.btArchivio2.Appearance.Options.UseFont = true;
		this.btArchivio2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
		this.btArchivio2.Checked = false;
		this.btArchivio2.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.btArchivio2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btArchivio2.Image = null;
		this.btArchivio2.Location = new System.Drawing.Point(554, 676);
		this.btArchivio2.MinimumSize = new System.Drawing.Size(120, 35);
		this.btArchivio2.Name = "btArchivio2";
		this.btArchivio2.ShowImage = false;
		this.btArchivio2.Size = new System.Drawing.Size(121, 35);
		this.btArchivio2.SuperTipAs = null;
		this.btArchivio2.TabIndex = 11;
		this.btArchivio2.Text = "Archivio report";
		this.btArchivio2.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.btArchivio2.Click += new System.EventHandler(this.btArcRep_Click);
		// 
		// layoutControlGroup2
		// 
		this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		this.layoutControlGroup2.GroupBordersVisible = false;
		this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem7,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem21,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.lyPrjIVA,
            this.layoutControlItem17,
            this.layoutControlItem16,
            this.layoutControlGroup3,
            this.splitterItem2,
            this.layoutControlItem26,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.lcModificaRep2,
            this.layoutControlItem31,
            this.layoutControlItem32});
		this.layoutControlGroup2.Name = "Root";
		this.layoutControlGroup2.Size = new System.Drawing.Size(1184, 723);
		this.layoutControlGroup2.TextVisible = false;
		// 
		// emptySpaceItem7
		// 
		this.emptySpaceItem7.AllowHotTrack = false;
		this.emptySpaceItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.emptySpaceItem7.AppearanceItemCaption.Options.UseForeColor = true;
		this.emptySpaceItem7.Location = new System.Drawing.Point(0, 664);
		this.emptySpaceItem7.MinSize = new System.Drawing.Size(1, 1);
		this.emptySpaceItem7.Name = "emptySpaceItem7";
		this.emptySpaceItem7.Size = new System.Drawing.Size(542, 39);
		this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
		// 
		// layoutControlItem23
		// 
		this.layoutControlItem23.AllowHotTrack = false;
		this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
		this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem23.Name = "layoutControlItem23";
		this.layoutControlItem23.Size = new System.Drawing.Size(124, 45);
		this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
		// 
		// layoutControlItem24
		// 
		this.layoutControlItem24.Control = this.uProjRiferimento;
		this.layoutControlItem24.Location = new System.Drawing.Point(124, 0);
		this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 45);
		this.layoutControlItem24.MinSize = new System.Drawing.Size(104, 45);
		this.layoutControlItem24.Name = "layoutControlItem13";
		this.layoutControlItem24.Size = new System.Drawing.Size(1040, 45);
		this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem24.Text = "Riferimento progetto";
		this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem24.TextVisible = false;
		// 
		// layoutControlItem25
		// 
		this.layoutControlItem25.Control = this.gProj;
		this.layoutControlItem25.Location = new System.Drawing.Point(0, 45);
		this.layoutControlItem25.Name = "lcGridProj";
		this.layoutControlItem25.Size = new System.Drawing.Size(530, 619);
		this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem25.TextVisible = false;
		// 
		// layoutControlItem21
		// 
		this.layoutControlItem21.Control = this.uProjAccAdd;
		this.layoutControlItem21.Location = new System.Drawing.Point(538, 356);
		this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 44);
		this.layoutControlItem21.MinSize = new System.Drawing.Size(104, 40);
		this.layoutControlItem21.Name = "layoutControlItem21";
		this.layoutControlItem21.Size = new System.Drawing.Size(422, 44);
		this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem21.Text = "Accrediti/Addebiti da preventivi";
		this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem21.TextVisible = false;
		this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		// 
		// layoutControlItem11
		// 
		this.layoutControlItem11.Control = this.uProjTotale;
		this.layoutControlItem11.Location = new System.Drawing.Point(538, 312);
		this.layoutControlItem11.MaxSize = new System.Drawing.Size(10003, 44);
		this.layoutControlItem11.MinSize = new System.Drawing.Size(350, 44);
		this.layoutControlItem11.Name = "layoutControlItem3";
		this.layoutControlItem11.Size = new System.Drawing.Size(626, 44);
		this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem11.Text = "Totale preventivi";
		this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem11.TextVisible = false;
		// 
		// layoutControlItem10
		// 
		this.layoutControlItem10.Control = this.uProjSconto;
		this.layoutControlItem10.Location = new System.Drawing.Point(538, 400);
		this.layoutControlItem10.MaxSize = new System.Drawing.Size(10003, 44);
		this.layoutControlItem10.MinSize = new System.Drawing.Size(104, 44);
		this.layoutControlItem10.Name = "layoutControlItem2";
		this.layoutControlItem10.Size = new System.Drawing.Size(422, 44);
		this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem10.Text = "Sconto";
		this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem10.TextVisible = false;
		// 
		// layoutControlItem15
		// 
		this.layoutControlItem15.Control = this.uProjAddebiti;
		this.layoutControlItem15.Location = new System.Drawing.Point(538, 444);
		this.layoutControlItem15.Name = "layoutControlItem5";
		this.layoutControlItem15.Size = new System.Drawing.Size(422, 44);
		this.layoutControlItem15.Text = "Addebiti";
		this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem15.TextVisible = false;
		// 
		// layoutControlItem14
		// 
		this.layoutControlItem14.Control = this.uProjAccrediti;
		this.layoutControlItem14.Location = new System.Drawing.Point(538, 488);
		this.layoutControlItem14.Name = "layoutControlItem4";
		this.layoutControlItem14.Size = new System.Drawing.Size(422, 44);
		this.layoutControlItem14.Text = "Accrediti";
		this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem14.TextVisible = false;
		// 
		// lyPrjIVA
		// 
		this.lyPrjIVA.Control = this.uProjIva;
		this.lyPrjIVA.Location = new System.Drawing.Point(538, 532);
		this.lyPrjIVA.MaxSize = new System.Drawing.Size(10003, 44);
		this.lyPrjIVA.MinSize = new System.Drawing.Size(104, 44);
		this.lyPrjIVA.Name = "lyPrjIVA";
		this.lyPrjIVA.Size = new System.Drawing.Size(422, 44);
		this.lyPrjIVA.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.lyPrjIVA.Text = "Importo IVA";
		this.lyPrjIVA.TextSize = new System.Drawing.Size(0, 0);
		this.lyPrjIVA.TextVisible = false;
		// 
		// layoutControlItem17
		// 
		this.layoutControlItem17.Control = this.uProjTotScontato;
		this.layoutControlItem17.Location = new System.Drawing.Point(538, 576);
		this.layoutControlItem17.MaxSize = new System.Drawing.Size(10003, 44);
		this.layoutControlItem17.MinSize = new System.Drawing.Size(104, 44);
		this.layoutControlItem17.Name = "layoutControlItem6";
		this.layoutControlItem17.Size = new System.Drawing.Size(626, 44);
		this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem17.Text = "Totale progetto";
		this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem17.TextVisible = false;
		// 
		// layoutControlItem16
		// 
		this.layoutControlItem16.Control = this.uProjTotValuta;
		this.layoutControlItem16.Location = new System.Drawing.Point(538, 620);
		this.layoutControlItem16.MaxSize = new System.Drawing.Size(10003, 44);
		this.layoutControlItem16.MinSize = new System.Drawing.Size(104, 44);
		this.layoutControlItem16.Name = "layoutControlItem7";
		this.layoutControlItem16.Size = new System.Drawing.Size(626, 44);
		this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem16.Text = "Totale in valuta";
		this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem16.TextVisible = false;
		// 
		// layoutControlGroup3
		// 
		this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.eJAccAddPrev,
            this.eJSconto,
            this.eJAddebiti,
            this.eJAccrediti,
            this.eJIva});
		this.layoutControlGroup3.Location = new System.Drawing.Point(960, 356);
		this.layoutControlGroup3.Name = "layoutControlGroup3";
		this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
		this.layoutControlGroup3.Size = new System.Drawing.Size(204, 220);
		this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
		this.layoutControlGroup3.TextVisible = false;
		// 
		// eJAccAddPrev
		// 
		this.eJAccAddPrev.AllowHotTrack = false;
		this.eJAccAddPrev.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJAccAddPrev.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eJAccAddPrev.AppearanceItemCaption.Options.UseFont = true;
		this.eJAccAddPrev.AppearanceItemCaption.Options.UseForeColor = true;
		this.eJAccAddPrev.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eJAccAddPrev.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eJAccAddPrev.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eJAccAddPrev.Location = new System.Drawing.Point(0, 0);
		this.eJAccAddPrev.MaxSize = new System.Drawing.Size(0, 42);
		this.eJAccAddPrev.MinSize = new System.Drawing.Size(1, 42);
		this.eJAccAddPrev.Name = "eJAccAddPrev";
		this.eJAccAddPrev.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJAccAddPrev.OptionsPrint.AppearanceItem.Options.UseFont = true;
		this.eJAccAddPrev.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eJAccAddPrev.Size = new System.Drawing.Size(202, 42);
		this.eJAccAddPrev.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.eJAccAddPrev.Text = "5200,45";
		this.eJAccAddPrev.TextSize = new System.Drawing.Size(0, 0);
		this.eJAccAddPrev.TextVisible = true;
		this.eJAccAddPrev.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		// 
		// eJSconto
		// 
		this.eJSconto.AllowHotTrack = false;
		this.eJSconto.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJSconto.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eJSconto.AppearanceItemCaption.Options.UseFont = true;
		this.eJSconto.AppearanceItemCaption.Options.UseForeColor = true;
		this.eJSconto.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eJSconto.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eJSconto.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eJSconto.Location = new System.Drawing.Point(0, 42);
		this.eJSconto.MaxSize = new System.Drawing.Size(0, 44);
		this.eJSconto.MinSize = new System.Drawing.Size(1, 44);
		this.eJSconto.Name = "eJSconto";
		this.eJSconto.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJSconto.OptionsPrint.AppearanceItem.Options.UseFont = true;
		this.eJSconto.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eJSconto.Size = new System.Drawing.Size(202, 44);
		this.eJSconto.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.eJSconto.Text = "5200,45";
		this.eJSconto.TextSize = new System.Drawing.Size(0, 0);
		this.eJSconto.TextVisible = true;
		// 
		// eJAddebiti
		// 
		this.eJAddebiti.AllowHotTrack = false;
		this.eJAddebiti.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJAddebiti.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eJAddebiti.AppearanceItemCaption.Options.UseFont = true;
		this.eJAddebiti.AppearanceItemCaption.Options.UseForeColor = true;
		this.eJAddebiti.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eJAddebiti.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eJAddebiti.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eJAddebiti.Location = new System.Drawing.Point(0, 86);
		this.eJAddebiti.MaxSize = new System.Drawing.Size(0, 44);
		this.eJAddebiti.MinSize = new System.Drawing.Size(1, 44);
		this.eJAddebiti.Name = "eJAddebiti";
		this.eJAddebiti.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJAddebiti.OptionsPrint.AppearanceItem.Options.UseFont = true;
		this.eJAddebiti.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eJAddebiti.Size = new System.Drawing.Size(202, 44);
		this.eJAddebiti.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.eJAddebiti.Text = "5200,45";
		this.eJAddebiti.TextSize = new System.Drawing.Size(0, 0);
		this.eJAddebiti.TextVisible = true;
		// 
		// eJAccrediti
		// 
		this.eJAccrediti.AllowHotTrack = false;
		this.eJAccrediti.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJAccrediti.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eJAccrediti.AppearanceItemCaption.Options.UseFont = true;
		this.eJAccrediti.AppearanceItemCaption.Options.UseForeColor = true;
		this.eJAccrediti.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eJAccrediti.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eJAccrediti.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eJAccrediti.Location = new System.Drawing.Point(0, 130);
		this.eJAccrediti.MaxSize = new System.Drawing.Size(0, 44);
		this.eJAccrediti.MinSize = new System.Drawing.Size(1, 44);
		this.eJAccrediti.Name = "eJAccrediti";
		this.eJAccrediti.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJAccrediti.OptionsPrint.AppearanceItem.Options.UseFont = true;
		this.eJAccrediti.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eJAccrediti.Size = new System.Drawing.Size(202, 44);
		this.eJAccrediti.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.eJAccrediti.Text = "5200,45";
		this.eJAccrediti.TextSize = new System.Drawing.Size(0, 0);
		this.eJAccrediti.TextVisible = true;
		// 
		// eJIva
		// 
		this.eJIva.AllowHotTrack = false;
		this.eJIva.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJIva.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
		this.eJIva.AppearanceItemCaption.Options.UseFont = true;
		this.eJIva.AppearanceItemCaption.Options.UseForeColor = true;
		this.eJIva.AppearanceItemCaption.Options.UseTextOptions = true;
		this.eJIva.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.eJIva.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.eJIva.Location = new System.Drawing.Point(0, 174);
		this.eJIva.MaxSize = new System.Drawing.Size(0, 44);
		this.eJIva.MinSize = new System.Drawing.Size(1, 44);
		this.eJIva.Name = "eJIva";
		this.eJIva.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Tahoma", 10F);
		this.eJIva.OptionsPrint.AppearanceItem.Options.UseFont = true;
		this.eJIva.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 40, 0, 0);
		this.eJIva.Size = new System.Drawing.Size(202, 44);
		this.eJIva.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.eJIva.Text = "5200,45";
		this.eJIva.TextSize = new System.Drawing.Size(0, 0);
		this.eJIva.TextVisible = true;
		// 
		// splitterItem2
		// 
		this.splitterItem2.AllowHotTrack = true;
		this.splitterItem2.Location = new System.Drawing.Point(530, 45);
		this.splitterItem2.Name = "splitterItem2";
		this.splitterItem2.Size = new System.Drawing.Size(8, 619);
		// 
		// layoutControlItem26
		// 
		this.layoutControlItem26.Control = this.pe;
		this.layoutControlItem26.Location = new System.Drawing.Point(538, 45);
		this.layoutControlItem26.Name = "layoutControlItem26";
		this.layoutControlItem26.Size = new System.Drawing.Size(626, 267);
		this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem26.TextVisible = false;
		// 
		// layoutControlItem8
		// 
		this.layoutControlItem8.Control = this.btChiudi2;
		this.layoutControlItem8.Location = new System.Drawing.Point(1040, 664);
		this.layoutControlItem8.MaxSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem8.MinSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem8.Name = "layoutControlItem8";
		this.layoutControlItem8.Size = new System.Drawing.Size(124, 39);
		this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem8.TextVisible = false;
		// 
		// layoutControlItem9
		// 
		this.layoutControlItem9.Control = this.btAnteprima2;
		this.layoutControlItem9.Location = new System.Drawing.Point(916, 664);
		this.layoutControlItem9.MaxSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem9.MinSize = new System.Drawing.Size(124, 39);
		this.layoutControlItem9.Name = "layoutControlItem9";
		this.layoutControlItem9.Size = new System.Drawing.Size(124, 39);
		this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem9.TextVisible = false;
		// 
		// lcModificaRep2
		// 
		this.lcModificaRep2.Control = this.btModReport2;
		this.lcModificaRep2.Location = new System.Drawing.Point(792, 664);
		this.lcModificaRep2.MaxSize = new System.Drawing.Size(124, 39);
		this.lcModificaRep2.MinSize = new System.Drawing.Size(124, 39);
		this.lcModificaRep2.Name = "lcModificaRep2";
		this.lcModificaRep2.Size = new System.Drawing.Size(124, 39);
		this.lcModificaRep2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.lcModificaRep2.TextSize = new System.Drawing.Size(0, 0);
		this.lcModificaRep2.TextVisible = false;
		// 
		// layoutControlItem31
		// 
		this.layoutControlItem31.Control = this.btSalva2;
		this.layoutControlItem31.CustomizationFormText = "layoutControlItem20";
		this.layoutControlItem31.Location = new System.Drawing.Point(667, 664);
		this.layoutControlItem31.MaxSize = new System.Drawing.Size(125, 39);
		this.layoutControlItem31.MinSize = new System.Drawing.Size(125, 39);
		this.layoutControlItem31.Name = "layoutControlItem31";
		this.layoutControlItem31.Size = new System.Drawing.Size(125, 39);
		this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem31.Text = "layoutControlItem20";
		this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem31.TextVisible = false;
		// 
		// layoutControlItem32
		// 
		this.layoutControlItem32.Control = this.btArchivio2;
		this.layoutControlItem32.CustomizationFormText = "layoutControlItem29";
		this.layoutControlItem32.Location = new System.Drawing.Point(542, 664);
		this.layoutControlItem32.MaxSize = new System.Drawing.Size(125, 39);
		this.layoutControlItem32.MinSize = new System.Drawing.Size(125, 39);
		this.layoutControlItem32.Name = "layoutControlItem32";
		this.layoutControlItem32.Size = new System.Drawing.Size(125, 39);
		this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		this.layoutControlItem32.Text = "layoutControlItem29";
		this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItem32.TextVisible = false;
		// 
		// accordionControlSeparator1
		// 
		this.accordionControlSeparator1.Name = "accordionControlSeparator1";
		// 
		// navigationFrame1
		// 
		this.navigationFrame1.Controls.Add(this.npPrev);
		this.navigationFrame1.Controls.Add(this.npProj);
		this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.navigationFrame1.Location = new System.Drawing.Point(0, 41);
		this.navigationFrame1.Name = "navigationFrame1";
		this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npProj,
            this.npPrev});
		this.navigationFrame1.Size = new System.Drawing.Size(1184, 723);
		this.navigationFrame1.TabIndex = 8;
		this.navigationFrame1.Text = "navigationFrame1";
		this.navigationFrame1.TransitionAnimationProperties.FrameCount = 500;
		// 
		// npPrev
		// 
		this.npPrev.Controls.Add(this.layoutControl1);
		this.npPrev.Name = "npPrev";
		this.npPrev.Size = new System.Drawing.Size(1184, 723);
		// 
		// npProj
		// 
		this.npProj.Controls.Add(this.layoutControl2);
		this.npProj.Name = "npProj";
		this.npProj.Size = new System.Drawing.Size(1184, 723);
		// 
		// popupMenu1
		// 
		this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddebiti),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccrediti),
            new DevExpress.XtraBars.LinkPersistInfo(this.bSconti),
            new DevExpress.XtraBars.LinkPersistInfo(this.bValute),
            new DevExpress.XtraBars.LinkPersistInfo(this.bCategorie),
            new DevExpress.XtraBars.LinkPersistInfo(this.btAnagFornitori),
            new DevExpress.XtraBars.LinkPersistInfo(this.btAnagArticoli),
            new DevExpress.XtraBars.LinkPersistInfo(this.btImpXml, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btOpzioni, true)});
		this.popupMenu1.Manager = this.barManager1;
		this.popupMenu1.Name = "popupMenu1";
		// 
		// panBar
		// 
		this.panBar.Controls.Add(this.panOrdini);
		this.panBar.Controls.Add(this.bConfigurazioni);
		this.panBar.Dock = System.Windows.Forms.DockStyle.Top;
		this.panBar.Location = new System.Drawing.Point(0, 0);
		this.panBar.Name = "panBar";
		this.panBar.Size = new System.Drawing.Size(1184, 41);
		this.panBar.TabIndex = 17;
		this.panBar.Resize += new System.EventHandler(this.panBar_Resize);
		// 
		// panOrdini
		// 
		this.panOrdini.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.panOrdini.Controls.Add(this.labelControl2);
		this.panOrdini.Controls.Add(this.lbProgetto);
		this.panOrdini.Controls.Add(this.sliders1);
		this.panOrdini.Controls.Add(this.bProgetto);
		this.panOrdini.Location = new System.Drawing.Point(0, 0);
		this.panOrdini.Name = "panOrdini";
		this.panOrdini.Size = new System.Drawing.Size(1028, 41);
		this.panOrdini.TabIndex = 27;
		// 
		// labelControl2
		// 
		this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
		this.labelControl2.Appearance.Options.UseFont = true;
		this.labelControl2.Location = new System.Drawing.Point(328, 12);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new System.Drawing.Size(83, 19);
		this.labelControl2.TabIndex = 3;
		this.labelControl2.Text = "Preventivi";
		// 
		// lbProgetto
		// 
		this.lbProgetto.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
		this.lbProgetto.Appearance.Options.UseFont = true;
		this.lbProgetto.Location = new System.Drawing.Point(12, 12);
		this.lbProgetto.Name = "lbProgetto";
		this.lbProgetto.Size = new System.Drawing.Size(72, 19);
		this.lbProgetto.TabIndex = 2;
		this.lbProgetto.Text = "Progetto";
		this.lbProgetto.TextChanged += new System.EventHandler(this.lbProgetto_TextChanged);
		// 
		// sliders1
		// 
		this.sliders1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.sliders1.Attivo = null;
		this.sliders1.Location = new System.Drawing.Point(432, 3);
		this.sliders1.Name = "sliders1";
		this.sliders1.Size = new System.Drawing.Size(584, 35);
		this.sliders1.TabIndex = 1;
		// 
		// bProgetto
		// 
		this.bProgetto.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.bProgetto.Appearance.Options.UseFont = true;
		this.bProgetto.BorderColor = System.Drawing.Color.White;
		this.bProgetto.Checked = false;
		this.bProgetto.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.bProgetto.Cursor = System.Windows.Forms.Cursors.Hand;
		this.bProgetto.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.Progetto_32;
		this.bProgetto.Location = new System.Drawing.Point(113, 3);
		this.bProgetto.MinimumSize = new System.Drawing.Size(120, 35);
		this.bProgetto.Name = "bProgetto";
		this.bProgetto.Size = new System.Drawing.Size(180, 35);
		this.bProgetto.SuperTipAs = null;
		this.bProgetto.TabIndex = 0;
		this.bProgetto.Text = "Progetto";
		// 
		// bConfigurazioni
		// 
		this.bConfigurazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.bConfigurazioni.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
		this.bConfigurazioni.Appearance.Options.UseFont = true;
		this.bConfigurazioni.BorderColor = System.Drawing.Color.Transparent;
		this.bConfigurazioni.Checked = false;
		this.bConfigurazioni.CheckedStyle = JaldaTor.TGeo.Righe.ButtonExt.CheckedStyleEnum.Button;
		this.bConfigurazioni.Cursor = System.Windows.Forms.Cursors.Hand;
		this.bConfigurazioni.Image = global::JaldaTor.TGeo.Righe.Properties.Resources.SettingWhite_32;
		this.bConfigurazioni.Location = new System.Drawing.Point(1036, 4);
		this.bConfigurazioni.MinimumSize = new System.Drawing.Size(120, 35);
		this.bConfigurazioni.Name = "bConfigurazioni";
		this.bConfigurazioni.Size = new System.Drawing.Size(143, 35);
		this.bConfigurazioni.SuperTipAs = null;
		this.bConfigurazioni.TabIndex = 0;
		this.bConfigurazioni.Text = "Impostazioni";
		this.bConfigurazioni.Click += new System.EventHandler(this.bConfigurazioni_Click);
		// 
		// emptySpaceItem1
		// 
		this.emptySpaceItem1.AllowHotTrack = false;
		this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
		this.emptySpaceItem1.Name = "emptySpaceItem1";
		this.emptySpaceItem1.Size = new System.Drawing.Size(0, 0);
		this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
		// 
		// fRighe
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1184, 764);
		this.Controls.Add(this.navigationFrame1);
		this.Controls.Add(this.panBar);
		this.Controls.Add(this.barDockControlLeft);
		this.Controls.Add(this.barDockControlRight);
		this.Controls.Add(this.barDockControlBottom);
		this.Controls.Add(this.barDockControlTop);
		this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("fRighe.IconOptions.Icon")));
		this.KeyPreview = true;
		this.LookAndFeel.SkinName = "IxteriaGridBlack";
		this.LookAndFeel.UseDefaultLookAndFeel = false;
		this.Name = "fRighe";
		this.Text = "Righe preventivo";
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		this.Load += new System.EventHandler(this.fRighe_Load);
		this.Shown += new System.EventHandler(this.fRighe_Shown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fRighe_KeyDown);
		((System.ComponentModel.ISupportInitialize)(this.tv)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repRCheck)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repImg)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repCate)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repMetron)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
		this.layoutControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pep.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gVar)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.vVar)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grConteggi)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eIva)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eSconto)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eAddebiti)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eAccrediti)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lcTotProj)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lyIVA)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lcRighe)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lcModificaRep)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Tabriga)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lgTabVarianti)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lcVarianti)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lgTabImmagine)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Immagine)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lgTabExtra)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lgCampiExtra)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lgCampiExtraTestata)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
		this.layoutControl2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pe.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gProj)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.vProj)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repCheck)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lyPrjIVA)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eJAccAddPrev)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eJSconto)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eJAddebiti)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eJAccrediti)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.eJIva)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lcModificaRep2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
		this.navigationFrame1.ResumeLayout(false);
		this.npPrev.ResumeLayout(false);
		this.npProj.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.panBar)).EndInit();
		this.panBar.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panOrdini)).EndInit();
		this.panOrdini.ResumeLayout(false);
		this.panOrdini.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

        #endregion

    }
}
