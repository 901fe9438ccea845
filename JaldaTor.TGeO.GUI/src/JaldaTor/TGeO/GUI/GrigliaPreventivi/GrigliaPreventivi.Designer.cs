using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary;
using JaldaTor.TGeO.GUI.CustomControls;
using JaldaTor.TGeO.GUI.RicercaAvanzata;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    partial class GrigliaPreventivi
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrigliaPreventivi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageListStatiPreventivi = new System.Windows.Forms.ImageList(this.components);
            this.imageListStatoAvanzamento = new System.Windows.Forms.ImageList(this.components);
            this.imageListStatoNote = new System.Windows.Forms.ImageList(this.components);
            this.bindingSourcePreventiviConNoteAperte = new System.Windows.Forms.BindingSource(this.components);
            this.wizardPages2 = new JaldaTor.TGeO.GUI.CustomControls.WizardPages();
            this.tabPageRiassunti = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panelTitoloData = new System.Windows.Forms.Panel();
            this.labelOggi = new System.Windows.Forms.Label();
            this.wizardPages1 = new JaldaTor.TGeO.GUI.CustomControls.WizardPages();
            this.tabPageStatistiche = new System.Windows.Forms.TabPage();
            this.dataGridViewStatistichePreventivi = new BrightIdeasSoftware.DataListView();
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn2 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelStatistichePreventivi = new System.Windows.Forms.Label();
            this.pictureBoxStatistiche = new System.Windows.Forms.PictureBox();
            this.tabPageScadenziario = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewSettimanePreventivi = new BrightIdeasSoftware.DataListView();
            this.AnnotextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.NumeroSettimanaTextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.NumeroPreventiviDaInviareTextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.dataGridViewPreventiviDaInviare = new BrightIdeasSoftware.DataListView();
            this.PrevIDDaInviareColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.PostIDDaInviareColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.NumeroOrdineTextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.RiferimentoPDITextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.DataInvioMassimoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.ClienteTextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelPreventiviDaInviare = new System.Windows.Forms.Label();
            this.labelSettimanePreventivi = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBoxMostaPassati = new System.Windows.Forms.CheckBox();
            this.tabPageClientiRichiamare = new System.Windows.Forms.TabPage();
            this.dataGridViewClientiDaRichiamare2 = new BrightIdeasSoftware.DataListView();
            this.RiferimentoTextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.ContattoTextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.TelefonoTextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.DataRichiamoTextBoxColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.panelCliDaRichiamare = new System.Windows.Forms.Panel();
            this.labelClientiDaRichiamare = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPageNoteAperte = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labelPreventiviConNoteAperte = new System.Windows.Forms.Label();
            this.dataGridViewPreventiviConNoteAperte = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageGrigliaPrev = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dataListViewPreventivi = new BrightIdeasSoftware.DataListView();
            this.graficatoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.alternativaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.noteAperteColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.stato_avanzamentoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.bloccatoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.in_verificaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.riferimentoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.statoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.contattoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.ordine_idColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_inserimentoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_consegna_richiestaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_consegna_previstaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_richiamoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.preventivo_idColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.postazione_idColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_invioColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.utente_creatoreColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tipoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.modalita_pagamentoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.descrizione_collezioneColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.venditore_idColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.condizioni_particolariColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.infoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.campo01Column = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.campo02Column = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.campo03Column = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.prioritaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_stacco_ordineColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_preventivoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.testata_modificataColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.descrizione_modelloColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.descrizione_tipo_invioColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.codice_indirizzoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.descrizione_puntovenditaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_invio_massimoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.info_consegnaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.non_inviabileColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_scarico_ordineColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.progetto_preventivo_idColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.progetto_postazione_idColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.data_conferma_ordineColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.descrizione_stato_aziendaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.expoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.stanzaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.codice_marchioColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.cospedizioneColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.ownerColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.DataInvioTransitoColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.CartellaNomeRicercaColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.descrizioneModelloColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.panelCombi = new System.Windows.Forms.Panel();
            this.toolStripMostraRicerca = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonStampaGriglia = new System.Windows.Forms.ToolStripButton();
            this.BTEsportaExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAggiorna = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRicercaAvanzata = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonElFiltri = new System.Windows.Forms.ToolStripButton();
            this.BTLoadMore = new System.Windows.Forms.ToolStripButton();
            this.BTCaricaTutti = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePreventiviConNoteAperte)).BeginInit();
            this.wizardPages2.SuspendLayout();
            this.tabPageRiassunti.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panelTitoloData.SuspendLayout();
            this.wizardPages1.SuspendLayout();
            this.tabPageStatistiche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatistichePreventivi)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatistiche)).BeginInit();
            this.tabPageScadenziario.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSettimanePreventivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreventiviDaInviare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPageClientiRichiamare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClientiDaRichiamare2)).BeginInit();
            this.panelCliDaRichiamare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPageNoteAperte.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreventiviConNoteAperte)).BeginInit();
            this.tabPageGrigliaPrev.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewPreventivi)).BeginInit();
            this.toolStripMostraRicerca.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListStatiPreventivi
            // 
            this.imageListStatiPreventivi.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStatiPreventivi.ImageStream")));
            this.imageListStatiPreventivi.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStatiPreventivi.Images.SetKeyName(0, "TGeo3_Bloccato.png");
            this.imageListStatiPreventivi.Images.SetKeyName(1, "TGeo3_3d.png");
            // 
            // imageListStatoAvanzamento
            // 
            this.imageListStatoAvanzamento.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListStatoAvanzamento.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListStatoAvanzamento.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListStatoNote
            // 
            this.imageListStatoNote.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListStatoNote.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListStatoNote.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // wizardPages2
            // 
            this.wizardPages2.Controls.Add(this.tabPageRiassunti);
            this.wizardPages2.Controls.Add(this.tabPageGrigliaPrev);
            this.wizardPages2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPages2.Location = new System.Drawing.Point(0, 0);
            this.wizardPages2.Name = "wizardPages2";
            this.wizardPages2.SelectedIndex = 1;
            this.wizardPages2.Size = new System.Drawing.Size(1306, 460);
            this.wizardPages2.TabIndex = 9;
            this.wizardPages2.SelectedIndexChanged += new System.EventHandler(this.pnlMain_VisibleChanged);
            // 
            // tabPageRiassunti
            // 
            this.tabPageRiassunti.Controls.Add(this.tableLayoutPanel6);
            this.tabPageRiassunti.Location = new System.Drawing.Point(4, 22);
            this.tabPageRiassunti.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageRiassunti.Name = "tabPageRiassunti";
            this.tabPageRiassunti.Size = new System.Drawing.Size(1298, 434);
            this.tabPageRiassunti.TabIndex = 0;
            this.tabPageRiassunti.Text = "tabPageRiassunti";
            this.tabPageRiassunti.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.panelTitoloData, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.wizardPages1, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1298, 434);
            this.tableLayoutPanel6.TabIndex = 15;
            // 
            // panelTitoloData
            // 
            this.panelTitoloData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTitoloData.BackgroundImage")));
            this.panelTitoloData.Controls.Add(this.labelOggi);
            this.panelTitoloData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitoloData.Location = new System.Drawing.Point(0, 0);
            this.panelTitoloData.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitoloData.MaximumSize = new System.Drawing.Size(0, 24);
            this.panelTitoloData.MinimumSize = new System.Drawing.Size(0, 24);
            this.panelTitoloData.Name = "panelTitoloData";
            this.panelTitoloData.Size = new System.Drawing.Size(1298, 24);
            this.panelTitoloData.TabIndex = 12;
            // 
            // labelOggi
            // 
            this.labelOggi.BackColor = System.Drawing.Color.Transparent;
            this.labelOggi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOggi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOggi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOggi.Location = new System.Drawing.Point(0, 0);
            this.labelOggi.Margin = new System.Windows.Forms.Padding(0);
            this.labelOggi.Name = "labelOggi";
            this.labelOggi.Size = new System.Drawing.Size(1298, 24);
            this.labelOggi.TabIndex = 0;
            this.labelOggi.Text = "[labelOggi]";
            this.labelOggi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOggi.Paint += new System.Windows.Forms.PaintEventHandler(this.labelOggi_Paint);
            // 
            // wizardPages1
            // 
            this.wizardPages1.Controls.Add(this.tabPageStatistiche);
            this.wizardPages1.Controls.Add(this.tabPageScadenziario);
            this.wizardPages1.Controls.Add(this.tabPageClientiRichiamare);
            this.wizardPages1.Controls.Add(this.tabPageNoteAperte);
            this.wizardPages1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPages1.Location = new System.Drawing.Point(3, 27);
            this.wizardPages1.Name = "wizardPages1";
            this.wizardPages1.SelectedIndex = 0;
            this.wizardPages1.Size = new System.Drawing.Size(1292, 404);
            this.wizardPages1.TabIndex = 14;
            this.wizardPages1.SelectedIndexChanged += new System.EventHandler(this.pnlMain_VisibleChanged);
            // 
            // tabPageStatistiche
            // 
            this.tabPageStatistiche.Controls.Add(this.dataGridViewStatistichePreventivi);
            this.tabPageStatistiche.Controls.Add(this.panel1);
            this.tabPageStatistiche.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatistiche.Name = "tabPageStatistiche";
            this.tabPageStatistiche.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatistiche.Size = new System.Drawing.Size(1284, 378);
            this.tabPageStatistiche.TabIndex = 0;
            this.tabPageStatistiche.Text = "tabPageStatistiche";
            this.tabPageStatistiche.UseVisualStyleBackColor = true;
            // 
            // dataGridViewStatistichePreventivi
            // 
            this.dataGridViewStatistichePreventivi.AllColumns.Add(this.olvColumn1);
            this.dataGridViewStatistichePreventivi.AllColumns.Add(this.olvColumn2);
            this.dataGridViewStatistichePreventivi.AllowColumnReorder = true;
            this.dataGridViewStatistichePreventivi.AutoGenerateColumns = false;
            this.dataGridViewStatistichePreventivi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.dataGridViewStatistichePreventivi.DataSource = null;
            this.dataGridViewStatistichePreventivi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewStatistichePreventivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewStatistichePreventivi.FullRowSelect = true;
            this.dataGridViewStatistichePreventivi.GroupWithItemCountFormat = "";
            this.dataGridViewStatistichePreventivi.GroupWithItemCountSingularFormat = "";
            this.dataGridViewStatistichePreventivi.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.dataGridViewStatistichePreventivi.HeaderUsesThemes = false;
            this.dataGridViewStatistichePreventivi.HideSelection = false;
            this.dataGridViewStatistichePreventivi.HighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewStatistichePreventivi.HighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewStatistichePreventivi.IsSimpleDragSource = true;
            this.dataGridViewStatistichePreventivi.Location = new System.Drawing.Point(3, 52);
            this.dataGridViewStatistichePreventivi.Name = "dataGridViewStatistichePreventivi";
            this.dataGridViewStatistichePreventivi.OwnerDraw = true;
            this.dataGridViewStatistichePreventivi.RowHeight = 30;
            this.dataGridViewStatistichePreventivi.SelectColumnsOnRightClick = false;
            this.dataGridViewStatistichePreventivi.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.dataGridViewStatistichePreventivi.ShowGroups = false;
            this.dataGridViewStatistichePreventivi.ShowHeaderInAllViews = false;
            this.dataGridViewStatistichePreventivi.ShowItemCountOnGroups = true;
            this.dataGridViewStatistichePreventivi.Size = new System.Drawing.Size(1278, 323);
            this.dataGridViewStatistichePreventivi.TabIndex = 27;
            this.dataGridViewStatistichePreventivi.UnfocusedHighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewStatistichePreventivi.UnfocusedHighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewStatistichePreventivi.UseCellFormatEvents = true;
            this.dataGridViewStatistichePreventivi.UseCompatibleStateImageBehavior = false;
            this.dataGridViewStatistichePreventivi.UseFiltering = true;
            this.dataGridViewStatistichePreventivi.UseOverlays = false;
            this.dataGridViewStatistichePreventivi.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Label";
            this.olvColumn1.CellPadding = null;
            this.olvColumn1.Text = "";
            this.olvColumn1.Width = 275;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Totale";
            this.olvColumn2.CellPadding = null;
            this.olvColumn2.Width = 299;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelStatistichePreventivi);
            this.panel1.Controls.Add(this.pictureBoxStatistiche);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1278, 49);
            this.panel1.TabIndex = 28;
            // 
            // labelStatistichePreventivi
            // 
            this.labelStatistichePreventivi.BackColor = System.Drawing.Color.White;
            this.labelStatistichePreventivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatistichePreventivi.Location = new System.Drawing.Point(48, 0);
            this.labelStatistichePreventivi.Margin = new System.Windows.Forms.Padding(0);
            this.labelStatistichePreventivi.Name = "labelStatistichePreventivi";
            this.labelStatistichePreventivi.Size = new System.Drawing.Size(199, 18);
            this.labelStatistichePreventivi.TabIndex = 11;
            this.labelStatistichePreventivi.Text = "Statistiche";
            // 
            // pictureBoxStatistiche
            // 
            this.pictureBoxStatistiche.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_Statistiche_big;
            this.pictureBoxStatistiche.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxStatistiche.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxStatistiche.Name = "pictureBoxStatistiche";
            this.pictureBoxStatistiche.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxStatistiche.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxStatistiche.TabIndex = 10;
            this.pictureBoxStatistiche.TabStop = false;
            // 
            // tabPageScadenziario
            // 
            this.tabPageScadenziario.Controls.Add(this.tableLayoutPanel2);
            this.tabPageScadenziario.Location = new System.Drawing.Point(4, 22);
            this.tabPageScadenziario.Name = "tabPageScadenziario";
            this.tabPageScadenziario.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScadenziario.Size = new System.Drawing.Size(1284, 378);
            this.tabPageScadenziario.TabIndex = 1;
            this.tabPageScadenziario.Text = "tabPageScadenziario";
            this.tabPageScadenziario.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dataGridViewSettimanePreventivi, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dataGridViewPreventiviDaInviare, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelPreventiviDaInviare, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelSettimanePreventivi, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxMostaPassati, 1, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1278, 372);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // dataGridViewSettimanePreventivi
            // 
            this.dataGridViewSettimanePreventivi.AllColumns.Add(this.AnnotextBoxColumn);
            this.dataGridViewSettimanePreventivi.AllColumns.Add(this.NumeroSettimanaTextBoxColumn);
            this.dataGridViewSettimanePreventivi.AllColumns.Add(this.NumeroPreventiviDaInviareTextBoxColumn);
            this.dataGridViewSettimanePreventivi.AllowColumnReorder = true;
            this.dataGridViewSettimanePreventivi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSettimanePreventivi.AutoGenerateColumns = false;
            this.dataGridViewSettimanePreventivi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.AnnotextBoxColumn,
            this.NumeroSettimanaTextBoxColumn,
            this.NumeroPreventiviDaInviareTextBoxColumn});
            this.tableLayoutPanel2.SetColumnSpan(this.dataGridViewSettimanePreventivi, 2);
            this.dataGridViewSettimanePreventivi.DataSource = null;
            this.dataGridViewSettimanePreventivi.FullRowSelect = true;
            this.dataGridViewSettimanePreventivi.GroupWithItemCountFormat = "";
            this.dataGridViewSettimanePreventivi.GroupWithItemCountSingularFormat = "";
            this.dataGridViewSettimanePreventivi.HeaderUsesThemes = false;
            this.dataGridViewSettimanePreventivi.HideSelection = false;
            this.dataGridViewSettimanePreventivi.HighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewSettimanePreventivi.HighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewSettimanePreventivi.IsSimpleDragSource = true;
            this.dataGridViewSettimanePreventivi.Location = new System.Drawing.Point(3, 51);
            this.dataGridViewSettimanePreventivi.Name = "dataGridViewSettimanePreventivi";
            this.dataGridViewSettimanePreventivi.OwnerDraw = true;
            this.dataGridViewSettimanePreventivi.SelectColumnsOnRightClick = false;
            this.dataGridViewSettimanePreventivi.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.dataGridViewSettimanePreventivi.ShowItemCountOnGroups = true;
            this.dataGridViewSettimanePreventivi.Size = new System.Drawing.Size(1272, 69);
            this.dataGridViewSettimanePreventivi.TabIndex = 26;
            this.dataGridViewSettimanePreventivi.UnfocusedHighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewSettimanePreventivi.UnfocusedHighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewSettimanePreventivi.UseCompatibleStateImageBehavior = false;
            this.dataGridViewSettimanePreventivi.UseFiltering = true;
            this.dataGridViewSettimanePreventivi.UseOverlays = false;
            this.dataGridViewSettimanePreventivi.View = System.Windows.Forms.View.Details;
            // 
            // AnnotextBoxColumn
            // 
            this.AnnotextBoxColumn.AspectName = "Anno";
            this.AnnotextBoxColumn.CellPadding = null;
            this.AnnotextBoxColumn.Text = "Anno";
            this.AnnotextBoxColumn.Width = 275;
            // 
            // NumeroSettimanaTextBoxColumn
            // 
            this.NumeroSettimanaTextBoxColumn.AspectName = "Settimane";
            this.NumeroSettimanaTextBoxColumn.CellPadding = null;
            this.NumeroSettimanaTextBoxColumn.Width = 299;
            // 
            // NumeroPreventiviDaInviareTextBoxColumn
            // 
            this.NumeroPreventiviDaInviareTextBoxColumn.AspectName = "Preventivi";
            this.NumeroPreventiviDaInviareTextBoxColumn.CellPadding = null;
            this.NumeroPreventiviDaInviareTextBoxColumn.Width = 442;
            // 
            // dataGridViewPreventiviDaInviare
            // 
            this.dataGridViewPreventiviDaInviare.AllColumns.Add(this.PrevIDDaInviareColumn);
            this.dataGridViewPreventiviDaInviare.AllColumns.Add(this.PostIDDaInviareColumn);
            this.dataGridViewPreventiviDaInviare.AllColumns.Add(this.NumeroOrdineTextBoxColumn);
            this.dataGridViewPreventiviDaInviare.AllColumns.Add(this.RiferimentoPDITextBoxColumn);
            this.dataGridViewPreventiviDaInviare.AllColumns.Add(this.DataInvioMassimoColumn);
            this.dataGridViewPreventiviDaInviare.AllColumns.Add(this.ClienteTextBoxColumn);
            this.dataGridViewPreventiviDaInviare.AllowColumnReorder = true;
            this.dataGridViewPreventiviDaInviare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPreventiviDaInviare.AutoGenerateColumns = false;
            this.dataGridViewPreventiviDaInviare.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PrevIDDaInviareColumn,
            this.PostIDDaInviareColumn,
            this.NumeroOrdineTextBoxColumn,
            this.RiferimentoPDITextBoxColumn,
            this.DataInvioMassimoColumn,
            this.ClienteTextBoxColumn});
            this.tableLayoutPanel2.SetColumnSpan(this.dataGridViewPreventiviDaInviare, 2);
            this.dataGridViewPreventiviDaInviare.DataSource = null;
            this.dataGridViewPreventiviDaInviare.FullRowSelect = true;
            this.dataGridViewPreventiviDaInviare.GroupWithItemCountFormat = "";
            this.dataGridViewPreventiviDaInviare.GroupWithItemCountSingularFormat = "";
            this.dataGridViewPreventiviDaInviare.HeaderUsesThemes = false;
            this.dataGridViewPreventiviDaInviare.HideSelection = false;
            this.dataGridViewPreventiviDaInviare.HighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewPreventiviDaInviare.HighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPreventiviDaInviare.IsSimpleDragSource = true;
            this.dataGridViewPreventiviDaInviare.Location = new System.Drawing.Point(3, 174);
            this.dataGridViewPreventiviDaInviare.Name = "dataGridViewPreventiviDaInviare";
            this.dataGridViewPreventiviDaInviare.OwnerDraw = true;
            this.dataGridViewPreventiviDaInviare.SelectColumnsOnRightClick = false;
            this.dataGridViewPreventiviDaInviare.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.dataGridViewPreventiviDaInviare.ShowItemCountOnGroups = true;
            this.dataGridViewPreventiviDaInviare.Size = new System.Drawing.Size(1272, 169);
            this.dataGridViewPreventiviDaInviare.TabIndex = 25;
            this.dataGridViewPreventiviDaInviare.UnfocusedHighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewPreventiviDaInviare.UnfocusedHighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPreventiviDaInviare.UseCompatibleStateImageBehavior = false;
            this.dataGridViewPreventiviDaInviare.UseFiltering = true;
            this.dataGridViewPreventiviDaInviare.UseOverlays = false;
            this.dataGridViewPreventiviDaInviare.View = System.Windows.Forms.View.Details;
            this.dataGridViewPreventiviDaInviare.BeforeCreatingGroups += new System.EventHandler<BrightIdeasSoftware.CreateGroupsEventArgs>(this.dataGridViewPreventiviDaInviare_BeforeCreatingGroups);
            this.dataGridViewPreventiviDaInviare.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.dataGridViewPreventiviDaInviare_FormatRow);
            this.dataGridViewPreventiviDaInviare.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewPreventiviDaInviare_MouseDoubleClick);
            // 
            // PrevIDDaInviareColumn
            // 
            this.PrevIDDaInviareColumn.AspectName = "sId";
            this.PrevIDDaInviareColumn.CellPadding = null;
            this.PrevIDDaInviareColumn.Text = "Preventivo ID";
            this.PrevIDDaInviareColumn.Width = 200;
            // 
            // PostIDDaInviareColumn
            // 
            this.PostIDDaInviareColumn.AspectName = "sPostazioneId";
            this.PostIDDaInviareColumn.CellPadding = null;
            this.PostIDDaInviareColumn.Text = "Postazione ID";
            this.PostIDDaInviareColumn.Width = 200;
            // 
            // NumeroOrdineTextBoxColumn
            // 
            this.NumeroOrdineTextBoxColumn.AspectName = "sNumeroOrdine";
            this.NumeroOrdineTextBoxColumn.CellPadding = null;
            this.NumeroOrdineTextBoxColumn.Text = "Numero Ordine";
            this.NumeroOrdineTextBoxColumn.Width = 200;
            // 
            // RiferimentoPDITextBoxColumn
            // 
            this.RiferimentoPDITextBoxColumn.AspectName = "sRiferimento";
            this.RiferimentoPDITextBoxColumn.CellPadding = null;
            this.RiferimentoPDITextBoxColumn.Text = "Riferimento";
            this.RiferimentoPDITextBoxColumn.Width = 200;
            // 
            // DataInvioMassimoColumn
            // 
            this.DataInvioMassimoColumn.AspectName = "DataInvioMassimo";
            this.DataInvioMassimoColumn.AspectToStringFormat = "{0:d}";
            this.DataInvioMassimoColumn.CellPadding = null;
            this.DataInvioMassimoColumn.Text = "Data Invio Massimo";
            this.DataInvioMassimoColumn.Width = 200;
            // 
            // ClienteTextBoxColumn
            // 
            this.ClienteTextBoxColumn.AspectName = "ClientePrev";
            this.ClienteTextBoxColumn.CellPadding = null;
            this.ClienteTextBoxColumn.Text = "Cliente";
            this.ClienteTextBoxColumn.Width = 200;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_PreventiviDaInviare_big;
            this.pictureBox3.Location = new System.Drawing.Point(0, 123);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // labelPreventiviDaInviare
            // 
            this.labelPreventiviDaInviare.BackColor = System.Drawing.Color.White;
            this.labelPreventiviDaInviare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPreventiviDaInviare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.labelPreventiviDaInviare.Location = new System.Drawing.Point(48, 123);
            this.labelPreventiviDaInviare.Margin = new System.Windows.Forms.Padding(0);
            this.labelPreventiviDaInviare.Name = "labelPreventiviDaInviare";
            this.labelPreventiviDaInviare.Size = new System.Drawing.Size(1230, 48);
            this.labelPreventiviDaInviare.TabIndex = 13;
            this.labelPreventiviDaInviare.Text = "Preventivi da inviare nei prossimi giorni";
            // 
            // labelSettimanePreventivi
            // 
            this.labelSettimanePreventivi.BackColor = System.Drawing.Color.White;
            this.labelSettimanePreventivi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSettimanePreventivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSettimanePreventivi.Location = new System.Drawing.Point(48, 0);
            this.labelSettimanePreventivi.Margin = new System.Windows.Forms.Padding(0);
            this.labelSettimanePreventivi.Name = "labelSettimanePreventivi";
            this.labelSettimanePreventivi.Size = new System.Drawing.Size(1230, 48);
            this.labelSettimanePreventivi.TabIndex = 22;
            this.labelSettimanePreventivi.Text = "Settimane per invio massimo preventivi";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_Scadenzario_big;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // checkBoxMostaPassati
            // 
            this.checkBoxMostaPassati.AutoSize = true;
            this.checkBoxMostaPassati.Location = new System.Drawing.Point(51, 349);
            this.checkBoxMostaPassati.Name = "checkBoxMostaPassati";
            this.checkBoxMostaPassati.Size = new System.Drawing.Size(147, 17);
            this.checkBoxMostaPassati.TabIndex = 24;
            this.checkBoxMostaPassati.Text = "Mostra anche gia\' scaduti";
            this.checkBoxMostaPassati.UseVisualStyleBackColor = true;
            this.checkBoxMostaPassati.CheckedChanged += new System.EventHandler(this.checkBoxMostaPassati_CheckedChanged);
            // 
            // tabPageClientiRichiamare
            // 
            this.tabPageClientiRichiamare.Controls.Add(this.dataGridViewClientiDaRichiamare2);
            this.tabPageClientiRichiamare.Controls.Add(this.panelCliDaRichiamare);
            this.tabPageClientiRichiamare.Location = new System.Drawing.Point(4, 22);
            this.tabPageClientiRichiamare.Name = "tabPageClientiRichiamare";
            this.tabPageClientiRichiamare.Size = new System.Drawing.Size(1284, 378);
            this.tabPageClientiRichiamare.TabIndex = 2;
            this.tabPageClientiRichiamare.Text = "tabPageClientiRichiamare";
            this.tabPageClientiRichiamare.UseVisualStyleBackColor = true;
            // 
            // dataGridViewClientiDaRichiamare2
            // 
            this.dataGridViewClientiDaRichiamare2.AllColumns.Add(this.RiferimentoTextBoxColumn);
            this.dataGridViewClientiDaRichiamare2.AllColumns.Add(this.ContattoTextBoxColumn);
            this.dataGridViewClientiDaRichiamare2.AllColumns.Add(this.TelefonoTextBoxColumn);
            this.dataGridViewClientiDaRichiamare2.AllColumns.Add(this.DataRichiamoTextBoxColumn);
            this.dataGridViewClientiDaRichiamare2.AutoGenerateColumns = false;
            this.dataGridViewClientiDaRichiamare2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RiferimentoTextBoxColumn,
            this.ContattoTextBoxColumn,
            this.TelefonoTextBoxColumn,
            this.DataRichiamoTextBoxColumn});
            this.dataGridViewClientiDaRichiamare2.DataSource = null;
            this.dataGridViewClientiDaRichiamare2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewClientiDaRichiamare2.FullRowSelect = true;
            this.dataGridViewClientiDaRichiamare2.GroupWithItemCountFormat = "";
            this.dataGridViewClientiDaRichiamare2.GroupWithItemCountSingularFormat = "";
            this.dataGridViewClientiDaRichiamare2.HeaderUsesThemes = false;
            this.dataGridViewClientiDaRichiamare2.HideSelection = false;
            this.dataGridViewClientiDaRichiamare2.HighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewClientiDaRichiamare2.HighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewClientiDaRichiamare2.IsSimpleDragSource = true;
            this.dataGridViewClientiDaRichiamare2.Location = new System.Drawing.Point(0, 48);
            this.dataGridViewClientiDaRichiamare2.Name = "dataGridViewClientiDaRichiamare2";
            this.dataGridViewClientiDaRichiamare2.SelectColumnsOnRightClick = false;
            this.dataGridViewClientiDaRichiamare2.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.dataGridViewClientiDaRichiamare2.ShowGroups = false;
            this.dataGridViewClientiDaRichiamare2.Size = new System.Drawing.Size(1284, 330);
            this.dataGridViewClientiDaRichiamare2.TabIndex = 26;
            this.dataGridViewClientiDaRichiamare2.UnfocusedHighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewClientiDaRichiamare2.UnfocusedHighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewClientiDaRichiamare2.UseCompatibleStateImageBehavior = false;
            this.dataGridViewClientiDaRichiamare2.UseFiltering = true;
            this.dataGridViewClientiDaRichiamare2.UseOverlays = false;
            this.dataGridViewClientiDaRichiamare2.View = System.Windows.Forms.View.Details;
            this.dataGridViewClientiDaRichiamare2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewClientiDaRichiamare2_MouseDoubleClick);
            // 
            // RiferimentoTextBoxColumn
            // 
            this.RiferimentoTextBoxColumn.AspectName = "Riferimento";
            this.RiferimentoTextBoxColumn.CellPadding = null;
            this.RiferimentoTextBoxColumn.Text = "Riferimento";
            this.RiferimentoTextBoxColumn.Width = 200;
            // 
            // ContattoTextBoxColumn
            // 
            this.ContattoTextBoxColumn.AspectName = "Contatto";
            this.ContattoTextBoxColumn.CellPadding = null;
            this.ContattoTextBoxColumn.Text = "Cliente";
            this.ContattoTextBoxColumn.Width = 200;
            // 
            // TelefonoTextBoxColumn
            // 
            this.TelefonoTextBoxColumn.AspectName = "Telefono";
            this.TelefonoTextBoxColumn.CellPadding = null;
            this.TelefonoTextBoxColumn.Text = "Telefono";
            this.TelefonoTextBoxColumn.Width = 200;
            // 
            // DataRichiamoTextBoxColumn
            // 
            this.DataRichiamoTextBoxColumn.AspectName = "DataRichiamo";
            this.DataRichiamoTextBoxColumn.CellPadding = null;
            this.DataRichiamoTextBoxColumn.Text = "Data Richiamo";
            this.DataRichiamoTextBoxColumn.Width = 200;
            // 
            // panelCliDaRichiamare
            // 
            this.panelCliDaRichiamare.Controls.Add(this.labelClientiDaRichiamare);
            this.panelCliDaRichiamare.Controls.Add(this.pictureBox2);
            this.panelCliDaRichiamare.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCliDaRichiamare.Location = new System.Drawing.Point(0, 0);
            this.panelCliDaRichiamare.Name = "panelCliDaRichiamare";
            this.panelCliDaRichiamare.Size = new System.Drawing.Size(1284, 48);
            this.panelCliDaRichiamare.TabIndex = 11;
            // 
            // labelClientiDaRichiamare
            // 
            this.labelClientiDaRichiamare.BackColor = System.Drawing.Color.White;
            this.labelClientiDaRichiamare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelClientiDaRichiamare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelClientiDaRichiamare.Location = new System.Drawing.Point(48, 0);
            this.labelClientiDaRichiamare.Margin = new System.Windows.Forms.Padding(0);
            this.labelClientiDaRichiamare.Name = "labelClientiDaRichiamare";
            this.labelClientiDaRichiamare.Size = new System.Drawing.Size(1236, 48);
            this.labelClientiDaRichiamare.TabIndex = 12;
            this.labelClientiDaRichiamare.Text = "Clienti da richiamare nei prossimi giorni";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_ClientiDaRichiamare_big;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // tabPageNoteAperte
            // 
            this.tabPageNoteAperte.Controls.Add(this.tableLayoutPanel5);
            this.tabPageNoteAperte.Location = new System.Drawing.Point(4, 22);
            this.tabPageNoteAperte.Name = "tabPageNoteAperte";
            this.tabPageNoteAperte.Size = new System.Drawing.Size(1284, 378);
            this.tabPageNoteAperte.TabIndex = 4;
            this.tabPageNoteAperte.Text = "tabPageNoteAperte";
            this.tabPageNoteAperte.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.pictureBox4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelPreventiviConNoteAperte, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.dataGridViewPreventiviConNoteAperte, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1284, 378);
            this.tableLayoutPanel5.TabIndex = 13;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_PreventiviConNoteAperte_big;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(48, 48);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 25;
            this.pictureBox4.TabStop = false;
            // 
            // labelPreventiviConNoteAperte
            // 
            this.labelPreventiviConNoteAperte.BackColor = System.Drawing.Color.White;
            this.labelPreventiviConNoteAperte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPreventiviConNoteAperte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPreventiviConNoteAperte.Location = new System.Drawing.Point(48, 0);
            this.labelPreventiviConNoteAperte.Margin = new System.Windows.Forms.Padding(0);
            this.labelPreventiviConNoteAperte.Name = "labelPreventiviConNoteAperte";
            this.labelPreventiviConNoteAperte.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.labelPreventiviConNoteAperte.Size = new System.Drawing.Size(1236, 48);
            this.labelPreventiviConNoteAperte.TabIndex = 24;
            this.labelPreventiviConNoteAperte.Text = "Preventivi con note aperte";
            // 
            // dataGridViewPreventiviConNoteAperte
            // 
            this.dataGridViewPreventiviConNoteAperte.AllowUserToAddRows = false;
            this.dataGridViewPreventiviConNoteAperte.AllowUserToDeleteRows = false;
            this.dataGridViewPreventiviConNoteAperte.AllowUserToResizeColumns = false;
            this.dataGridViewPreventiviConNoteAperte.AllowUserToResizeRows = false;
            this.dataGridViewPreventiviConNoteAperte.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPreventiviConNoteAperte.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPreventiviConNoteAperte.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewPreventiviConNoteAperte.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridViewPreventiviConNoteAperte.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPreventiviConNoteAperte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPreventiviConNoteAperte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPreventiviConNoteAperte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});
            this.tableLayoutPanel5.SetColumnSpan(this.dataGridViewPreventiviConNoteAperte, 2);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPreventiviConNoteAperte.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewPreventiviConNoteAperte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPreventiviConNoteAperte.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridViewPreventiviConNoteAperte.Location = new System.Drawing.Point(0, 48);
            this.dataGridViewPreventiviConNoteAperte.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewPreventiviConNoteAperte.MaximumSize = new System.Drawing.Size(0, 300);
            this.dataGridViewPreventiviConNoteAperte.MultiSelect = false;
            this.dataGridViewPreventiviConNoteAperte.Name = "dataGridViewPreventiviConNoteAperte";
            this.dataGridViewPreventiviConNoteAperte.ReadOnly = true;
            this.dataGridViewPreventiviConNoteAperte.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPreventiviConNoteAperte.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewPreventiviConNoteAperte.RowHeadersVisible = false;
            this.dataGridViewPreventiviConNoteAperte.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewPreventiviConNoteAperte.RowTemplate.Height = 24;
            this.dataGridViewPreventiviConNoteAperte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewPreventiviConNoteAperte.Size = new System.Drawing.Size(1284, 300);
            this.dataGridViewPreventiviConNoteAperte.TabIndex = 23;
            this.dataGridViewPreventiviConNoteAperte.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewPreventiviConNoteAperte_CellPainting);
            this.dataGridViewPreventiviConNoteAperte.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewPreventiviConNoteAperte_RowPrePaint);
            this.dataGridViewPreventiviConNoteAperte.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewPreventiviConNoteAperte_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "preventivo_id";
            this.dataGridViewTextBoxColumn15.HeaderText = "Preventivo ID";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "postazione_id";
            this.dataGridViewTextBoxColumn16.HeaderText = "Postazione ID";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "ordine_id";
            this.dataGridViewTextBoxColumn17.HeaderText = "Numero Ordine";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "riferimento";
            this.dataGridViewTextBoxColumn18.HeaderText = "Riferimento";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "contatto";
            this.dataGridViewTextBoxColumn19.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "data_inserimento";
            this.dataGridViewTextBoxColumn20.HeaderText = "Data Inserimento";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // tabPageGrigliaPrev
            // 
            this.tabPageGrigliaPrev.Controls.Add(this.panel2);
            this.tabPageGrigliaPrev.Location = new System.Drawing.Point(4, 22);
            this.tabPageGrigliaPrev.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageGrigliaPrev.Name = "tabPageGrigliaPrev";
            this.tabPageGrigliaPrev.Size = new System.Drawing.Size(1298, 434);
            this.tabPageGrigliaPrev.TabIndex = 1;
            this.tabPageGrigliaPrev.Text = "tabPageGrigliaPrev";
            this.tabPageGrigliaPrev.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStripContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1298, 434);
            this.panel2.TabIndex = 8;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dataListViewPreventivi);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelCombi);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1298, 409);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(1298, 434);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripMostraRicerca);
            // 
            // dataListViewPreventivi
            // 
            this.dataListViewPreventivi.AllColumns.Add(this.graficatoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.alternativaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.noteAperteColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.stato_avanzamentoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.bloccatoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.in_verificaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.riferimentoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.statoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.contattoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.ordine_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_inserimentoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_consegna_richiestaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_consegna_previstaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_richiamoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.preventivo_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.postazione_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_invioColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.utente_creatoreColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.tipoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.modalita_pagamentoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_collezioneColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.venditore_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.condizioni_particolariColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.infoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.campo01Column);
            this.dataListViewPreventivi.AllColumns.Add(this.campo02Column);
            this.dataListViewPreventivi.AllColumns.Add(this.campo03Column);
            this.dataListViewPreventivi.AllColumns.Add(this.prioritaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_stacco_ordineColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_preventivoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.testata_modificataColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_modelloColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_tipo_invioColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.codice_indirizzoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_puntovenditaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_invio_massimoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.info_consegnaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.non_inviabileColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_scarico_ordineColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.progetto_preventivo_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.progetto_postazione_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_conferma_ordineColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_stato_aziendaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.expoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.stanzaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.codice_marchioColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.cospedizioneColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.ownerColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.DataInvioTransitoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.CartellaNomeRicercaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizioneModelloColumn);
            this.dataListViewPreventivi.AllowColumnReorder = true;
            this.dataListViewPreventivi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataListViewPreventivi.AutoGenerateColumns = false;
            this.dataListViewPreventivi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.graficatoColumn,
            this.alternativaColumn,
            this.noteAperteColumn,
            this.stato_avanzamentoColumn,
            this.bloccatoColumn,
            this.in_verificaColumn,
            this.riferimentoColumn,
            this.statoColumn,
            this.contattoColumn,
            this.ordine_idColumn,
            this.data_inserimentoColumn,
            this.data_consegna_richiestaColumn,
            this.data_consegna_previstaColumn,
            this.data_richiamoColumn,
            this.preventivo_idColumn,
            this.postazione_idColumn,
            this.data_invioColumn,
            this.utente_creatoreColumn,
            this.tipoColumn,
            this.descrizione_collezioneColumn,
            this.data_stacco_ordineColumn,
            this.data_preventivoColumn,
            this.descrizione_modelloColumn,
            this.descrizione_tipo_invioColumn,
            this.codice_indirizzoColumn,
            this.data_invio_massimoColumn,
            this.info_consegnaColumn,
            this.non_inviabileColumn,
            this.data_scarico_ordineColumn,
            this.progetto_preventivo_idColumn,
            this.progetto_postazione_idColumn,
            this.data_conferma_ordineColumn,
            this.descrizione_stato_aziendaColumn,
            this.expoColumn,
            this.stanzaColumn,
            this.codice_marchioColumn,
            this.cospedizioneColumn,
            this.ownerColumn,
            this.DataInvioTransitoColumn,
            this.descrizioneModelloColumn});
            this.dataListViewPreventivi.DataSource = null;
            this.dataListViewPreventivi.FullRowSelect = true;
            this.dataListViewPreventivi.GroupWithItemCountFormat = "";
            this.dataListViewPreventivi.GroupWithItemCountSingularFormat = "";
            this.dataListViewPreventivi.HeaderUsesThemes = false;
            this.dataListViewPreventivi.HideSelection = false;
            this.dataListViewPreventivi.HighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataListViewPreventivi.HighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataListViewPreventivi.IsSimpleDragSource = true;
            this.dataListViewPreventivi.Location = new System.Drawing.Point(0, 22);
            this.dataListViewPreventivi.Name = "dataListViewPreventivi";
            this.dataListViewPreventivi.OwnerDraw = true;
            this.dataListViewPreventivi.SelectColumnsOnRightClick = false;
            this.dataListViewPreventivi.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.dataListViewPreventivi.ShowItemCountOnGroups = true;
            this.dataListViewPreventivi.Size = new System.Drawing.Size(1298, 387);
            this.dataListViewPreventivi.SmallImageList = this.imageListStatiPreventivi;
            this.dataListViewPreventivi.TabIndex = 2;
            this.dataListViewPreventivi.UnfocusedHighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataListViewPreventivi.UnfocusedHighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataListViewPreventivi.UseCompatibleStateImageBehavior = false;
            this.dataListViewPreventivi.UseFiltering = true;
            this.dataListViewPreventivi.UseOverlays = false;
            this.dataListViewPreventivi.View = System.Windows.Forms.View.Details;
            this.dataListViewPreventivi.BeforeCreatingGroups += new System.EventHandler<BrightIdeasSoftware.CreateGroupsEventArgs>(this.dataListViewPreventivi_BeforeCreatingGroups);
            this.dataListViewPreventivi.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.dataListViewPreventivi_CellRightClick);
            this.dataListViewPreventivi.CellToolTipShowing += new System.EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(this.dataListViewPreventivi_CellToolTipShowing);
            this.dataListViewPreventivi.ColumnRightClick += new BrightIdeasSoftware.ColumnRightClickEventHandler(this.dataListViewPreventivi_ColumnRightClick);
            this.dataListViewPreventivi.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.dataListViewPreventivi_FormatRow);
            this.dataListViewPreventivi.SelectionChanged += new System.EventHandler(this.dataListViewPreventivi_SelectionChanged);
            this.dataListViewPreventivi.Scroll += new System.EventHandler<System.Windows.Forms.ScrollEventArgs>(this.dataListViewPreventivi_Scroll);
            this.dataListViewPreventivi.ColonnaRidimensionata += new System.EventHandler(this.dataListViewPreventivi_ColonnaRidimensionata);
            this.dataListViewPreventivi.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.dataListViewPreventivi_ColumnReordered);
            this.dataListViewPreventivi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataListViewPreventivi_MouseClick);
            this.dataListViewPreventivi.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataListViewPreventivi_MouseDoubleClick);
            this.dataListViewPreventivi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataListViewPreventivi_MouseDown);
            // 
            // graficatoColumn
            // 
            this.graficatoColumn.AspectName = "graficato";
            this.graficatoColumn.AspectToStringFormat = "";
            this.graficatoColumn.CellPadding = null;
            this.graficatoColumn.HeaderImageKey = "TGeo3_3d.png";
            this.graficatoColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.graficatoColumn.MaximumWidth = 40;
            this.graficatoColumn.MinimumWidth = 40;
            this.graficatoColumn.Text = "";
            this.graficatoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.graficatoColumn.ToolTipText = "Graficato";
            this.graficatoColumn.Width = 40;
            // 
            // alternativaColumn
            // 
            this.alternativaColumn.AspectName = "alternativa_attiva";
            this.alternativaColumn.CellPadding = null;
            this.alternativaColumn.Text = "";
            this.alternativaColumn.ToolTipText = "Alternativa esclusa";
            this.alternativaColumn.Width = 30;
            // 
            // noteAperteColumn
            // 
            this.noteAperteColumn.AspectName = "";
            this.noteAperteColumn.AspectToStringFormat = "";
            this.noteAperteColumn.CellPadding = null;
            this.noteAperteColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.noteAperteColumn.MaximumWidth = 30;
            this.noteAperteColumn.MinimumWidth = 30;
            this.noteAperteColumn.Text = "";
            this.noteAperteColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.noteAperteColumn.ToolTipText = "Note aperte";
            this.noteAperteColumn.Width = 30;
            // 
            // stato_avanzamentoColumn
            // 
            this.stato_avanzamentoColumn.AspectName = "stato_avanzamento";
            this.stato_avanzamentoColumn.CellPadding = null;
            this.stato_avanzamentoColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.stato_avanzamentoColumn.MaximumWidth = 30;
            this.stato_avanzamentoColumn.MinimumWidth = 30;
            this.stato_avanzamentoColumn.Text = "";
            this.stato_avanzamentoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.stato_avanzamentoColumn.ToolTipText = "Stato avanzamento";
            this.stato_avanzamentoColumn.Width = 30;
            // 
            // bloccatoColumn
            // 
            this.bloccatoColumn.AspectName = "bloccato";
            this.bloccatoColumn.AspectToStringFormat = "";
            this.bloccatoColumn.CellPadding = null;
            this.bloccatoColumn.HeaderImageKey = "TGeo3_Bloccato.png";
            this.bloccatoColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bloccatoColumn.MaximumWidth = 40;
            this.bloccatoColumn.MinimumWidth = 40;
            this.bloccatoColumn.ShowTextInHeader = false;
            this.bloccatoColumn.Text = "";
            this.bloccatoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bloccatoColumn.ToolTipText = "Bloccato";
            this.bloccatoColumn.Width = 40;
            // 
            // in_verificaColumn
            // 
            this.in_verificaColumn.AspectName = "in_verifica";
            this.in_verificaColumn.CellPadding = null;
            this.in_verificaColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.in_verificaColumn.MaximumWidth = 30;
            this.in_verificaColumn.MinimumWidth = 30;
            this.in_verificaColumn.Text = "";
            this.in_verificaColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.in_verificaColumn.ToolTipText = "In verifica";
            this.in_verificaColumn.Width = 30;
            // 
            // riferimentoColumn
            // 
            this.riferimentoColumn.AspectName = "riferimento";
            this.riferimentoColumn.CellPadding = null;
            this.riferimentoColumn.Hideable = false;
            this.riferimentoColumn.Text = "Riferimento";
            this.riferimentoColumn.UseInitialLetterForGroup = true;
            // 
            // statoColumn
            // 
            this.statoColumn.AspectName = "stato";
            this.statoColumn.CellPadding = null;
            this.statoColumn.Hideable = false;
            this.statoColumn.MinimumWidth = 70;
            this.statoColumn.Text = "Stato";
            this.statoColumn.Width = 70;
            // 
            // contattoColumn
            // 
            this.contattoColumn.AspectName = "contatto";
            this.contattoColumn.CellPadding = null;
            this.contattoColumn.Hideable = false;
            this.contattoColumn.MinimumWidth = 70;
            this.contattoColumn.Text = "Contatto";
            this.contattoColumn.Width = 70;
            // 
            // ordine_idColumn
            // 
            this.ordine_idColumn.AspectName = "ordine_id";
            this.ordine_idColumn.CellPadding = null;
            this.ordine_idColumn.MinimumWidth = 50;
            this.ordine_idColumn.Text = "Nr Ordine";
            // 
            // data_inserimentoColumn
            // 
            this.data_inserimentoColumn.AspectName = "data_inserimento";
            this.data_inserimentoColumn.AspectToStringFormat = "{0:g}";
            this.data_inserimentoColumn.CellPadding = null;
            this.data_inserimentoColumn.Hideable = false;
            this.data_inserimentoColumn.Text = "Data inserimento";
            // 
            // data_consegna_richiestaColumn
            // 
            this.data_consegna_richiestaColumn.AspectName = "data_consegna_richiesta";
            this.data_consegna_richiestaColumn.AspectToStringFormat = "{0:d}";
            this.data_consegna_richiestaColumn.CellPadding = null;
            this.data_consegna_richiestaColumn.Text = "Data consegna richiesta";
            // 
            // data_consegna_previstaColumn
            // 
            this.data_consegna_previstaColumn.AspectName = "data_consegna_prevista";
            this.data_consegna_previstaColumn.AspectToStringFormat = "{0:d}";
            this.data_consegna_previstaColumn.CellPadding = null;
            this.data_consegna_previstaColumn.Text = "Data Consegna Prevista";
            // 
            // data_richiamoColumn
            // 
            this.data_richiamoColumn.AspectName = "data_richiamo";
            this.data_richiamoColumn.AspectToStringFormat = "{0:d}";
            this.data_richiamoColumn.CellPadding = null;
            this.data_richiamoColumn.Text = "Data Richiamo";
            // 
            // preventivo_idColumn
            // 
            this.preventivo_idColumn.AspectName = "preventivo_id";
            this.preventivo_idColumn.CellPadding = null;
            this.preventivo_idColumn.Hideable = false;
            this.preventivo_idColumn.Text = "Preventivo ID";
            // 
            // postazione_idColumn
            // 
            this.postazione_idColumn.AspectName = "postazione_id";
            this.postazione_idColumn.CellPadding = null;
            this.postazione_idColumn.Text = "Postazione ID";
            // 
            // data_invioColumn
            // 
            this.data_invioColumn.AspectName = "data_invio";
            this.data_invioColumn.AspectToStringFormat = "{0:g}";
            this.data_invioColumn.CellPadding = null;
            this.data_invioColumn.Text = "Data Invio";
            // 
            // utente_creatoreColumn
            // 
            this.utente_creatoreColumn.AspectName = "utente_creatore";
            this.utente_creatoreColumn.CellPadding = null;
            this.utente_creatoreColumn.Text = "Utente creatore";
            // 
            // tipoColumn
            // 
            this.tipoColumn.AspectName = "tipo";
            this.tipoColumn.CellPadding = null;
            this.tipoColumn.Text = "Tipo";
            // 
            // modalita_pagamentoColumn
            // 
            this.modalita_pagamentoColumn.AspectName = "modalita_pagamento";
            this.modalita_pagamentoColumn.CellPadding = null;
            this.modalita_pagamentoColumn.DisplayIndex = 20;
            this.modalita_pagamentoColumn.IsVisible = false;
            this.modalita_pagamentoColumn.Text = "Modalità pagamento";
            // 
            // descrizione_collezioneColumn
            // 
            this.descrizione_collezioneColumn.AspectName = "descrizione_collezione";
            this.descrizione_collezioneColumn.CellPadding = null;
            this.descrizione_collezioneColumn.Text = "Collezione";
            // 
            // venditore_idColumn
            // 
            this.venditore_idColumn.AspectName = "venditore_id";
            this.venditore_idColumn.CellPadding = null;
            this.venditore_idColumn.DisplayIndex = 22;
            this.venditore_idColumn.IsVisible = false;
            this.venditore_idColumn.Text = "Id Venditore";
            // 
            // condizioni_particolariColumn
            // 
            this.condizioni_particolariColumn.AspectName = "condizioni_particolari";
            this.condizioni_particolariColumn.CellPadding = null;
            this.condizioni_particolariColumn.DisplayIndex = 23;
            this.condizioni_particolariColumn.IsVisible = false;
            this.condizioni_particolariColumn.Text = "Condizioni";
            // 
            // infoColumn
            // 
            this.infoColumn.AspectName = "info";
            this.infoColumn.CellPadding = null;
            this.infoColumn.DisplayIndex = 24;
            this.infoColumn.IsVisible = false;
            this.infoColumn.Text = "Info";
            // 
            // campo01Column
            // 
            this.campo01Column.AspectName = "campo01";
            this.campo01Column.CellPadding = null;
            this.campo01Column.DisplayIndex = 25;
            this.campo01Column.IsVisible = false;
            this.campo01Column.Text = "Campo 01";
            // 
            // campo02Column
            // 
            this.campo02Column.AspectName = "campo02";
            this.campo02Column.CellPadding = null;
            this.campo02Column.DisplayIndex = 26;
            this.campo02Column.IsVisible = false;
            this.campo02Column.Text = "Campo 02";
            // 
            // campo03Column
            // 
            this.campo03Column.AspectName = "campo03";
            this.campo03Column.CellPadding = null;
            this.campo03Column.DisplayIndex = 27;
            this.campo03Column.IsVisible = false;
            this.campo03Column.Text = "Campo 03";
            // 
            // prioritaColumn
            // 
            this.prioritaColumn.AspectName = "priorita";
            this.prioritaColumn.CellPadding = null;
            this.prioritaColumn.DisplayIndex = 28;
            this.prioritaColumn.IsVisible = false;
            this.prioritaColumn.Text = "Priorità";
            // 
            // data_stacco_ordineColumn
            // 
            this.data_stacco_ordineColumn.AspectName = "data_stacco_ordine";
            this.data_stacco_ordineColumn.CellPadding = null;
            this.data_stacco_ordineColumn.Text = "Data stacco ordine";
            // 
            // data_preventivoColumn
            // 
            this.data_preventivoColumn.AspectName = "data_preventivo";
            this.data_preventivoColumn.CellPadding = null;
            this.data_preventivoColumn.Text = "Data preventivo";
            // 
            // testata_modificataColumn
            // 
            this.testata_modificataColumn.AspectName = "testata_modificata";
            this.testata_modificataColumn.CellPadding = null;
            this.testata_modificataColumn.DisplayIndex = 31;
            this.testata_modificataColumn.IsVisible = false;
            this.testata_modificataColumn.Text = "Testata modificata";
            // 
            // descrizione_modelloColumn
            // 
            this.descrizione_modelloColumn.AspectName = "descrizione_modello";
            this.descrizione_modelloColumn.CellPadding = null;
            this.descrizione_modelloColumn.Text = "Modello";
            // 
            // descrizione_tipo_invioColumn
            // 
            this.descrizione_tipo_invioColumn.AspectName = "descrizione_tipo_invio";
            this.descrizione_tipo_invioColumn.CellPadding = null;
            this.descrizione_tipo_invioColumn.Text = "Tipo invio";
            // 
            // codice_indirizzoColumn
            // 
            this.codice_indirizzoColumn.AspectName = "codice_indirizzo";
            this.codice_indirizzoColumn.CellPadding = null;
            this.codice_indirizzoColumn.Text = "Codice indirizzo";
            // 
            // descrizione_puntovenditaColumn
            // 
            this.descrizione_puntovenditaColumn.AspectName = "descrizione_puntovendita";
            this.descrizione_puntovenditaColumn.CellPadding = null;
            this.descrizione_puntovenditaColumn.DisplayIndex = 35;
            this.descrizione_puntovenditaColumn.IsVisible = false;
            this.descrizione_puntovenditaColumn.Text = "Punto vendita";
            // 
            // data_invio_massimoColumn
            // 
            this.data_invio_massimoColumn.AspectName = "data_invio_massimo";
            this.data_invio_massimoColumn.CellPadding = null;
            this.data_invio_massimoColumn.Text = "Data invio massimo";
            // 
            // info_consegnaColumn
            // 
            this.info_consegnaColumn.AspectName = "info_consegna";
            this.info_consegnaColumn.CellPadding = null;
            this.info_consegnaColumn.Text = "Info consegna";
            // 
            // non_inviabileColumn
            // 
            this.non_inviabileColumn.AspectName = "non_inviabile";
            this.non_inviabileColumn.CellPadding = null;
            this.non_inviabileColumn.Text = "Non inviabile";
            // 
            // data_scarico_ordineColumn
            // 
            this.data_scarico_ordineColumn.AspectName = "data_scarico_ordine";
            this.data_scarico_ordineColumn.CellPadding = null;
            this.data_scarico_ordineColumn.Text = "Data scarico ordine";
            // 
            // progetto_preventivo_idColumn
            // 
            this.progetto_preventivo_idColumn.AspectName = "progetto_preventivo_id";
            this.progetto_preventivo_idColumn.CellPadding = null;
            this.progetto_preventivo_idColumn.Text = "Progetto Preventivo";
            // 
            // progetto_postazione_idColumn
            // 
            this.progetto_postazione_idColumn.AspectName = "progetto_postazione_id";
            this.progetto_postazione_idColumn.CellPadding = null;
            this.progetto_postazione_idColumn.Text = "Progetto Postazione";
            // 
            // data_conferma_ordineColumn
            // 
            this.data_conferma_ordineColumn.AspectName = "data_conferma_ordine";
            this.data_conferma_ordineColumn.AspectToStringFormat = "{0:d}";
            this.data_conferma_ordineColumn.CellPadding = null;
            this.data_conferma_ordineColumn.Text = "Data conferma ordine";
            // 
            // descrizione_stato_aziendaColumn
            // 
            this.descrizione_stato_aziendaColumn.AspectName = "descrizione_stato_azienda";
            this.descrizione_stato_aziendaColumn.CellPadding = null;
            this.descrizione_stato_aziendaColumn.Text = "Stato azienda";
            // 
            // expoColumn
            // 
            this.expoColumn.AspectName = "expo";
            this.expoColumn.CellPadding = null;
            this.expoColumn.Text = "Expo";
            // 
            // stanzaColumn
            // 
            this.stanzaColumn.AspectName = "stanza";
            this.stanzaColumn.CellPadding = null;
            this.stanzaColumn.Text = "Stanza";
            // 
            // codice_marchioColumn
            // 
            this.codice_marchioColumn.AspectName = "codice_marchio";
            this.codice_marchioColumn.CellPadding = null;
            this.codice_marchioColumn.Text = "Codice marchio";
            // 
            // cospedizioneColumn
            // 
            this.cospedizioneColumn.AspectName = "cospedizione";
            this.cospedizioneColumn.CellPadding = null;
            this.cospedizioneColumn.Text = "Cospedizione";
            // 
            // ownerColumn
            // 
            this.ownerColumn.AspectName = "owner";
            this.ownerColumn.CellPadding = null;
            this.ownerColumn.Text = "Ambiente";
            // 
            // DataInvioTransitoColumn
            // 
            this.DataInvioTransitoColumn.AspectName = "DataInvioTransito";
            this.DataInvioTransitoColumn.CellPadding = null;
            this.DataInvioTransitoColumn.Text = "Data Transito";
            // 
            // CartellaNomeRicercaColumn
            // 
            this.CartellaNomeRicercaColumn.AspectName = "Cartella_nome";
            this.CartellaNomeRicercaColumn.CellPadding = null;
            this.CartellaNomeRicercaColumn.DisplayIndex = 0;
            this.CartellaNomeRicercaColumn.IsTemporanea = true;
            this.CartellaNomeRicercaColumn.IsVisible = false;
            this.CartellaNomeRicercaColumn.Text = "Cartella";
            // 
            // descrizioneModelloColumn
            // 
            this.descrizioneModelloColumn.AspectName = "descrizione_modello";
            this.descrizioneModelloColumn.CellPadding = null;
            this.descrizioneModelloColumn.Text = "Modello";
            // 
            // panelCombi
            // 
            this.panelCombi.AutoScroll = true;
            this.panelCombi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCombi.Location = new System.Drawing.Point(0, 0);
            this.panelCombi.Name = "panelCombi";
            this.panelCombi.Size = new System.Drawing.Size(1298, 76);
            this.panelCombi.TabIndex = 2;
            // 
            // toolStripMostraRicerca
            // 
            this.toolStripMostraRicerca.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMostraRicerca.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMostraRicerca.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonStampaGriglia,
            this.BTEsportaExcel,
            this.toolStripButtonAggiorna,
            this.toolStripButtonRicercaAvanzata,
            this.toolStripButtonElFiltri,
            this.BTLoadMore,
            this.BTCaricaTutti});
            this.toolStripMostraRicerca.Location = new System.Drawing.Point(0, 0);
            this.toolStripMostraRicerca.Name = "toolStripMostraRicerca";
            this.toolStripMostraRicerca.Size = new System.Drawing.Size(1298, 25);
            this.toolStripMostraRicerca.Stretch = true;
            this.toolStripMostraRicerca.TabIndex = 0;
            this.toolStripMostraRicerca.Text = "toolStrip1";
            // 
            // toolStripButtonStampaGriglia
            // 
            this.toolStripButtonStampaGriglia.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.printer_16;
            this.toolStripButtonStampaGriglia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStampaGriglia.Name = "toolStripButtonStampaGriglia";
            this.toolStripButtonStampaGriglia.Size = new System.Drawing.Size(67, 22);
            this.toolStripButtonStampaGriglia.Text = "Stampa";
            this.toolStripButtonStampaGriglia.Click += new System.EventHandler(this.BTEsportaExcel_Click);
            // 
            // BTEsportaExcel
            // 
            this.BTEsportaExcel.Image = ((System.Drawing.Image)(resources.GetObject("BTEsportaExcel.Image")));
            this.BTEsportaExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BTEsportaExcel.Name = "BTEsportaExcel";
            this.BTEsportaExcel.Size = new System.Drawing.Size(54, 22);
            this.BTEsportaExcel.Text = "Excel";
            this.BTEsportaExcel.Click += new System.EventHandler(this.BTEsportaExcel_Click);
            // 
            // toolStripButtonAggiorna
            // 
            this.toolStripButtonAggiorna.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_aggiorna;
            this.toolStripButtonAggiorna.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAggiorna.Name = "toolStripButtonAggiorna";
            this.toolStripButtonAggiorna.Size = new System.Drawing.Size(76, 22);
            this.toolStripButtonAggiorna.Text = "Aggiorna";
            this.toolStripButtonAggiorna.Click += new System.EventHandler(this.toolStripButtonAggiorna_Click);
            // 
            // toolStripButtonRicercaAvanzata
            // 
            this.toolStripButtonRicercaAvanzata.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonRicercaAvanzata.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_Cerca;
            this.toolStripButtonRicercaAvanzata.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRicercaAvanzata.Name = "toolStripButtonRicercaAvanzata";
            this.toolStripButtonRicercaAvanzata.Size = new System.Drawing.Size(65, 22);
            this.toolStripButtonRicercaAvanzata.Text = "Ricerca";
            this.toolStripButtonRicercaAvanzata.Click += new System.EventHandler(this.toolStripButtonRicercaAvanzata_Click);
            // 
            // toolStripButtonElFiltri
            // 
            this.toolStripButtonElFiltri.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_EliminaFiltri;
            this.toolStripButtonElFiltri.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonElFiltri.Name = "toolStripButtonElFiltri";
            this.toolStripButtonElFiltri.Size = new System.Drawing.Size(92, 22);
            this.toolStripButtonElFiltri.Text = "Elimina Filtri";
            this.toolStripButtonElFiltri.Click += new System.EventHandler(this.toolStripButtonElFiltri_Click);
            // 
            // BTLoadMore
            // 
            this.BTLoadMore.Image = ((System.Drawing.Image)(resources.GetObject("BTLoadMore.Image")));
            this.BTLoadMore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BTLoadMore.Name = "BTLoadMore";
            this.BTLoadMore.Size = new System.Drawing.Size(60, 22);
            this.BTLoadMore.Text = "Carica";
            this.BTLoadMore.Click += new System.EventHandler(this.BTLoadMore_Click);
            // 
            // BTCaricaTutti
            // 
            this.BTCaricaTutti.Image = ((System.Drawing.Image)(resources.GetObject("BTCaricaTutti.Image")));
            this.BTCaricaTutti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BTCaricaTutti.Name = "BTCaricaTutti";
            this.BTCaricaTutti.Size = new System.Drawing.Size(85, 22);
            this.BTCaricaTutti.Text = "Carica tutti";
            this.BTCaricaTutti.Click += new System.EventHandler(this.BTCaricaTutti_Click);
            // 
            // GrigliaPreventivi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardPages2);
            this.Name = "GrigliaPreventivi";
            this.Size = new System.Drawing.Size(1306, 460);
            this.Load += new System.EventHandler(this.GrigliaPreventivi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePreventiviConNoteAperte)).EndInit();
            this.wizardPages2.ResumeLayout(false);
            this.tabPageRiassunti.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panelTitoloData.ResumeLayout(false);
            this.wizardPages1.ResumeLayout(false);
            this.tabPageStatistiche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatistichePreventivi)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatistiche)).EndInit();
            this.tabPageScadenziario.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSettimanePreventivi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreventiviDaInviare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPageClientiRichiamare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClientiDaRichiamare2)).EndInit();
            this.panelCliDaRichiamare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPageNoteAperte.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreventiviConNoteAperte)).EndInit();
            this.tabPageGrigliaPrev.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewPreventivi)).EndInit();
            this.toolStripMostraRicerca.ResumeLayout(false);
            this.toolStripMostraRicerca.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
