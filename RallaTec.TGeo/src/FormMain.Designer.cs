using RallaTec.TGeo.Properties;
namespace RallaTec.TGeo
{
	partial class FormMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.splitContainerMain_v = new System.Windows.Forms.SplitContainer();
            this.treeViewArchivio = new System.Windows.Forms.TreeView();
            this.contextMenuArchivio = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCartellaInserisci = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartellaCancella = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartellaRinomina = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImpostaDaRivedere = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImpostaVisti = new System.Windows.Forms.ToolStripMenuItem();
            this.svuotaCestinoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListTreeViewArchivio = new System.Windows.Forms.ImageList(this.components);
            this.panelArchivioLabel = new System.Windows.Forms.Panel();
            this.lblCartelle = new System.Windows.Forms.Label();
            this.pnlPreventivi = new System.Windows.Forms.Panel();
            this.usrGrigliaPreventivi = new JaldaTor.TGeO.GUI.GrigliaPreventivi.GrigliaPreventivi();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.toolStripLabelMostra = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxMostra = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBoxRicerca = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonModificaPreventivo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGraficaPreventivo = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripButtonRecuperaGraficaPreventivo = new System.Windows.Forms.ToolStripMenuItem();
            this.graficaSingoloPreventivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MIFineOrdinePrec = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonPrintTots = new System.Windows.Forms.ToolStripButton();
            this.toolsStripDropDownButtonTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemTPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTWalk = new System.Windows.Forms.ToolStripMenuItem();
            this.portaleMyIxteriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAmbienti = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDatiRivenditore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripCollegaDBReteSempl = new System.Windows.Forms.ToolStripMenuItem();
            this.dBHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTrashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.reportOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaOrdiniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esportaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esportaListaClientiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImportaDaFile = new System.Windows.Forms.ToolStripMenuItem();
            this.esportaPreventivoCompletoSuFiletgeoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemControllaLicenze = new System.Windows.Forms.ToolStripMenuItem();
            this.terminaMetronToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sincroPrevIDtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTrasfSempl = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accessUtilityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trasfAccessSQLMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.compactAccessMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trasferisciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informazioniFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.gestioneCospedizioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloudToolstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.importaPreventiviDaVersionePrecedenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemManual = new System.Windows.Forms.ToolStripMenuItem();
            this.myIxteriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTeamViewer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linguaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelDatabase = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelClienti = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPreventiviVis = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelServerMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelEasyStore = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.splitContainerWhole = new System.Windows.Forms.SplitContainer();
            this.pnlPreventivi2 = new System.Windows.Forms.Panel();
            this.panelAnteprimeNote1 = new JaldaTor.TGeO.GUI.Preview.PanelAnteprimeNote();
            this.toolStripProgetti = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNuovoPreventivo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButtonInviaPreventivo = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemInviaRivenditore = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClientiElenco = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonScaricaListaClientiM1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tuttiToolStripMenuItemTuttiCli = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonScaricaListaClienti = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonScaricaPreventivi = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonScaricaPreventiviM1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButtonScaricaPreventiviTutti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonAggiornaPreventivi = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItemTRend = new System.Windows.Forms.ToolStripButton();
            this.toolStripBTVirtuo = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripDropDownButtonRicerca = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemNCRS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemId = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRiferimento = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonPulisci = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.contextDataGridPreventivi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemProgetto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProgettoInvia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProgettoCancella = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProgettoAggiornaTestateServer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProgettoEsporta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProgettoSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemRighePreventivi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoModifica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoInvia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoRitorna = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoCopiaGrafica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoInviaAllegati = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoConsegnato = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoCancella = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoRipristinaDaCestino = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoAggiorna = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorPreventivi1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemClienteModifica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoStampa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorPreventivi3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemPreventivoDaRivedere = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoVisto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorPreventivi4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAlternativaAttiva = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorPreventivi6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorPreventiviRighe = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemRighePreventivo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripALTRI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoStaccaNrOdine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoVerifica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCospedizione = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPreventivoInviaBlocco = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCancellaBlocco = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAggiornaTestateServer = new System.Windows.Forms.ToolStripMenuItem();
            this.sostituzionereclamoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sostituzioneReclamoDaOrdineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuCampiExtra = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAvviaProduzione = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.copiaDatoCellaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allegatiColumn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain_v)).BeginInit();
            this.splitContainerMain_v.Panel1.SuspendLayout();
            this.splitContainerMain_v.Panel2.SuspendLayout();
            this.splitContainerMain_v.SuspendLayout();
            this.contextMenuArchivio.SuspendLayout();
            this.panelArchivioLabel.SuspendLayout();
            this.pnlPreventivi.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWhole)).BeginInit();
            this.splitContainerWhole.Panel1.SuspendLayout();
            this.splitContainerWhole.Panel2.SuspendLayout();
            this.splitContainerWhole.SuspendLayout();
            this.pnlPreventivi2.SuspendLayout();
            this.toolStripProgetti.SuspendLayout();
            this.contextDataGridPreventivi.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain_v
            // 
            this.splitContainerMain_v.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerMain_v.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain_v.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain_v.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain_v.Margin = new System.Windows.Forms.Padding(5);
            this.splitContainerMain_v.Name = "splitContainerMain_v";
            // 
            // splitContainerMain_v.Panel1
            // 
            this.splitContainerMain_v.Panel1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.splitContainerMain_v.Panel1.Controls.Add(this.treeViewArchivio);
            this.splitContainerMain_v.Panel1.Controls.Add(this.panelArchivioLabel);
            this.splitContainerMain_v.Panel1MinSize = 150;
            // 
            // splitContainerMain_v.Panel2
            // 
            this.splitContainerMain_v.Panel2.Controls.Add(this.pnlPreventivi);
            this.splitContainerMain_v.Size = new System.Drawing.Size(1157, 638);
            this.splitContainerMain_v.SplitterDistance = 150;
            this.splitContainerMain_v.SplitterWidth = 2;
            this.splitContainerMain_v.TabIndex = 2;
            // 
            // treeViewArchivio
            // 
            this.treeViewArchivio.AllowDrop = true;
            this.treeViewArchivio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.treeViewArchivio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewArchivio.ContextMenuStrip = this.contextMenuArchivio;
            this.treeViewArchivio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewArchivio.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.treeViewArchivio.ForeColor = System.Drawing.Color.White;
            this.treeViewArchivio.FullRowSelect = true;
            this.treeViewArchivio.HideSelection = false;
            this.treeViewArchivio.HotTracking = true;
            this.treeViewArchivio.ImageIndex = 0;
            this.treeViewArchivio.ImageList = this.imageListTreeViewArchivio;
            this.treeViewArchivio.ItemHeight = 28;
            this.treeViewArchivio.Location = new System.Drawing.Point(0, 24);
            this.treeViewArchivio.Name = "treeViewArchivio";
            this.treeViewArchivio.SelectedImageIndex = 9;
            this.treeViewArchivio.ShowNodeToolTips = true;
            this.treeViewArchivio.Size = new System.Drawing.Size(146, 610);
            this.treeViewArchivio.TabIndex = 0;
            this.treeViewArchivio.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewArchivio_AfterSelect);
            this.treeViewArchivio.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewArchivio_DragDrop);
            this.treeViewArchivio.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewArchivio_DragOver);
            this.treeViewArchivio.DragLeave += new System.EventHandler(this.treeViewArchivio_DragLeave);
            this.treeViewArchivio.DoubleClick += new System.EventHandler(this.treeViewArchivio_DoubleClick);
            this.treeViewArchivio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViewArchivio_MouseClick);
            // 
            // contextMenuArchivio
            // 
            this.contextMenuArchivio.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuArchivio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCartellaInserisci,
            this.tsmCartellaCancella,
            this.tsmCartellaRinomina,
            this.toolStripMenuItemImpostaDaRivedere,
            this.toolStripMenuItemImpostaVisti,
            this.svuotaCestinoToolStripMenuItem});
            this.contextMenuArchivio.Name = "contextMenuArchivio";
            this.contextMenuArchivio.Size = new System.Drawing.Size(187, 184);
            this.contextMenuArchivio.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuArchivio_Opening);
            // 
            // tsmCartellaInserisci
            // 
            this.tsmCartellaInserisci.Image = ((System.Drawing.Image)(resources.GetObject("tsmCartellaInserisci.Image")));
            this.tsmCartellaInserisci.Name = "tsmCartellaInserisci";
            this.tsmCartellaInserisci.Size = new System.Drawing.Size(186, 30);
            this.tsmCartellaInserisci.Text = "Crea cartella";
            this.tsmCartellaInserisci.Click += new System.EventHandler(this.tsmCartellaInserisci_Click);
            // 
            // tsmCartellaCancella
            // 
            this.tsmCartellaCancella.Image = ((System.Drawing.Image)(resources.GetObject("tsmCartellaCancella.Image")));
            this.tsmCartellaCancella.Name = "tsmCartellaCancella";
            this.tsmCartellaCancella.Size = new System.Drawing.Size(186, 30);
            this.tsmCartellaCancella.Text = "Rimuovi cartella";
            this.tsmCartellaCancella.Click += new System.EventHandler(this.tsmCartellaCancella_Click);
            // 
            // tsmCartellaRinomina
            // 
            this.tsmCartellaRinomina.Image = ((System.Drawing.Image)(resources.GetObject("tsmCartellaRinomina.Image")));
            this.tsmCartellaRinomina.Name = "tsmCartellaRinomina";
            this.tsmCartellaRinomina.Size = new System.Drawing.Size(186, 30);
            this.tsmCartellaRinomina.Text = "Rinomina cartella";
            this.tsmCartellaRinomina.Click += new System.EventHandler(this.tsmCartellaRinomina_Click);
            // 
            // toolStripMenuItemImpostaDaRivedere
            // 
            this.toolStripMenuItemImpostaDaRivedere.Name = "toolStripMenuItemImpostaDaRivedere";
            this.toolStripMenuItemImpostaDaRivedere.Size = new System.Drawing.Size(186, 30);
            this.toolStripMenuItemImpostaDaRivedere.Text = "Imposta da rivedere";
            this.toolStripMenuItemImpostaDaRivedere.Click += new System.EventHandler(this.toolStripMenuItemImpostaDaRivedere_Click);
            // 
            // toolStripMenuItemImpostaVisti
            // 
            this.toolStripMenuItemImpostaVisti.Name = "toolStripMenuItemImpostaVisti";
            this.toolStripMenuItemImpostaVisti.Size = new System.Drawing.Size(186, 30);
            this.toolStripMenuItemImpostaVisti.Text = "Imposta come visti";
            this.toolStripMenuItemImpostaVisti.Click += new System.EventHandler(this.toolStripMenuItemImpostaVisti_Click);
            // 
            // svuotaCestinoToolStripMenuItem
            // 
            this.svuotaCestinoToolStripMenuItem.Name = "svuotaCestinoToolStripMenuItem";
            this.svuotaCestinoToolStripMenuItem.Size = new System.Drawing.Size(186, 30);
            this.svuotaCestinoToolStripMenuItem.Text = "Svuota Cestino";
            this.svuotaCestinoToolStripMenuItem.Click += new System.EventHandler(this.emptyTrashToolStripMenuItem_Click);
            // 
            // imageListTreeViewArchivio
            // 
            this.imageListTreeViewArchivio.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeViewArchivio.ImageStream")));
            this.imageListTreeViewArchivio.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeViewArchivio.Images.SetKeyName(0, "TGeo3_0_folder_closed.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(1, "TGeo3_1_cartelle-home.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(2, "TGeo3_2_attivita.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(3, "TGeo3_3_cestino.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(4, "TGeo3_4_Statistiche.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(5, "TGeo3_5_scadenzario.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(6, "TGeo3_6_PreventiviDaInviare.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(7, "TGeo3_7_clientidarichiamare.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(8, "TGeo3_8_PreventiviConNoteAperte.png");
            this.imageListTreeViewArchivio.Images.SetKeyName(9, "TGeo3_9_Folder_open.png");
            // 
            // panelArchivioLabel
            // 
            this.panelArchivioLabel.Controls.Add(this.lblCartelle);
            this.panelArchivioLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelArchivioLabel.Location = new System.Drawing.Point(0, 0);
            this.panelArchivioLabel.Name = "panelArchivioLabel";
            this.panelArchivioLabel.Size = new System.Drawing.Size(146, 24);
            this.panelArchivioLabel.TabIndex = 2;
            // 
            // lblCartelle
            // 
            this.lblCartelle.BackColor = System.Drawing.Color.Transparent;
            this.lblCartelle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCartelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCartelle.Location = new System.Drawing.Point(0, 0);
            this.lblCartelle.Name = "lblCartelle";
            this.lblCartelle.Size = new System.Drawing.Size(146, 24);
            this.lblCartelle.TabIndex = 1;
            this.lblCartelle.Text = "Archivio";
            this.lblCartelle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPreventivi
            // 
            this.pnlPreventivi.Controls.Add(this.usrGrigliaPreventivi);
            this.pnlPreventivi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPreventivi.Location = new System.Drawing.Point(0, 0);
            this.pnlPreventivi.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPreventivi.Name = "pnlPreventivi";
            this.pnlPreventivi.Size = new System.Drawing.Size(1001, 634);
            this.pnlPreventivi.TabIndex = 1;
            this.pnlPreventivi.VisibleChanged += new System.EventHandler(this.pnlPreventivi_VisibleChanged);
            // 
            // usrGrigliaPreventivi
            // 
            this.usrGrigliaPreventivi.BackColor = System.Drawing.SystemColors.Control;
            this.usrGrigliaPreventivi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usrGrigliaPreventivi.Location = new System.Drawing.Point(0, 0);
            this.usrGrigliaPreventivi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.usrGrigliaPreventivi.Name = "usrGrigliaPreventivi";
            this.usrGrigliaPreventivi.Size = new System.Drawing.Size(1001, 634);
            this.usrGrigliaPreventivi.TabIndex = 0;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.SystemColors.Control;
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new System.Drawing.Point(634, 28);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox1.Size = new System.Drawing.Size(215, 64);
            this.listBox1.TabIndex = 19;
            // 
            // toolStripLabelMostra
            // 
            this.toolStripLabelMostra.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabelMostra.Name = "toolStripLabelMostra";
            this.toolStripLabelMostra.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelMostra.Text = "Mostra:";
            // 
            // toolStripComboBoxMostra
            // 
            this.toolStripComboBoxMostra.Name = "toolStripComboBoxMostra";
            this.toolStripComboBoxMostra.Size = new System.Drawing.Size(121, 28);
            // 
            // toolStripTextBoxRicerca
            // 
            this.toolStripTextBoxRicerca.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBoxRicerca.Name = "toolStripTextBoxRicerca";
            this.toolStripTextBoxRicerca.Size = new System.Drawing.Size(100, 21);
            // 
            // toolStripButtonModificaPreventivo
            // 
            this.toolStripButtonModificaPreventivo.Enabled = false;
            this.toolStripButtonModificaPreventivo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonModificaPreventivo.Image")));
            this.toolStripButtonModificaPreventivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonModificaPreventivo.Name = "toolStripButtonModificaPreventivo";
            this.toolStripButtonModificaPreventivo.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButtonModificaPreventivo.Size = new System.Drawing.Size(82, 28);
            this.toolStripButtonModificaPreventivo.Text = "Modifica";
            this.toolStripButtonModificaPreventivo.Click += new System.EventHandler(this.toolStripButtonModificaPreventivo_Click);
            // 
            // toolStripButtonGraficaPreventivo
            // 
            this.toolStripButtonGraficaPreventivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRecuperaGraficaPreventivo,
            this.graficaSingoloPreventivoToolStripMenuItem,
            this.MIFineOrdinePrec});
            this.toolStripButtonGraficaPreventivo.Enabled = false;
            this.toolStripButtonGraficaPreventivo.Image = global::RallaTec.TGeo.Properties.Resources.Metron48;
            this.toolStripButtonGraficaPreventivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGraficaPreventivo.Name = "toolStripButtonGraficaPreventivo";
            this.toolStripButtonGraficaPreventivo.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButtonGraficaPreventivo.Size = new System.Drawing.Size(86, 28);
            this.toolStripButtonGraficaPreventivo.Text = "Metron";
            this.toolStripButtonGraficaPreventivo.ButtonClick += new System.EventHandler(this.toolStripButtonGraficaPreventivo_ButtonClick);
            this.toolStripButtonGraficaPreventivo.DropDownOpening += new System.EventHandler(this.toolStripButtonGraficaPreventivo_DropDownOpening);
            // 
            // toolStripButtonRecuperaGraficaPreventivo
            // 
            this.toolStripButtonRecuperaGraficaPreventivo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRecuperaGraficaPreventivo.Image")));
            this.toolStripButtonRecuperaGraficaPreventivo.Name = "toolStripButtonRecuperaGraficaPreventivo";
            this.toolStripButtonRecuperaGraficaPreventivo.Size = new System.Drawing.Size(220, 30);
            this.toolStripButtonRecuperaGraficaPreventivo.Text = "Recupera grafica";
            this.toolStripButtonRecuperaGraficaPreventivo.ToolTipText = "Recupera grafica";
            this.toolStripButtonRecuperaGraficaPreventivo.Click += new System.EventHandler(this.toolStripButtonRecuperaGraficaPreventivo_Click);
            // 
            // graficaSingoloPreventivoToolStripMenuItem
            // 
            this.graficaSingoloPreventivoToolStripMenuItem.Name = "graficaSingoloPreventivoToolStripMenuItem";
            this.graficaSingoloPreventivoToolStripMenuItem.Size = new System.Drawing.Size(220, 30);
            this.graficaSingoloPreventivoToolStripMenuItem.Text = "Grafica singolo preventivo";
            this.graficaSingoloPreventivoToolStripMenuItem.Click += new System.EventHandler(this.graficaSingoloPreventivoToolStripMenuItem_Click);
            // 
            // MIFineOrdinePrec
            // 
            this.MIFineOrdinePrec.Name = "MIFineOrdinePrec";
            this.MIFineOrdinePrec.Size = new System.Drawing.Size(220, 30);
            this.MIFineOrdinePrec.Text = "Fine Ordine Precedenti";
            // 
            // toolStripButtonPrintTots
            // 
            this.toolStripButtonPrintTots.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrintTots.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrintTots.Image")));
            this.toolStripButtonPrintTots.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrintTots.Name = "toolStripButtonPrintTots";
            this.toolStripButtonPrintTots.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonPrintTots.Text = "Stampa totali";
            this.toolStripButtonPrintTots.Click += new System.EventHandler(this.toolStripButtonPrintTots_Click);
            // 
            // toolsStripDropDownButtonTools
            // 
            this.toolsStripDropDownButtonTools.AutoToolTip = false;
            this.toolsStripDropDownButtonTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTPrint,
            this.toolStripMenuItemTWalk,
            this.portaleMyIxteriaToolStripMenuItem});
            this.toolsStripDropDownButtonTools.Image = ((System.Drawing.Image)(resources.GetObject("toolsStripDropDownButtonTools.Image")));
            this.toolsStripDropDownButtonTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolsStripDropDownButtonTools.Name = "toolsStripDropDownButtonTools";
            this.toolsStripDropDownButtonTools.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolsStripDropDownButtonTools.Size = new System.Drawing.Size(109, 28);
            this.toolsStripDropDownButtonTools.Text = "Applicazioni";
            // 
            // toolStripMenuItemTPrint
            // 
            this.toolStripMenuItemTPrint.Image = global::RallaTec.TGeo.Properties.Resources.MetronPrint;
            this.toolStripMenuItemTPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemTPrint.Name = "toolStripMenuItemTPrint";
            this.toolStripMenuItemTPrint.Size = new System.Drawing.Size(169, 38);
            this.toolStripMenuItemTPrint.Text = "Editor stampe";
            this.toolStripMenuItemTPrint.ToolTipText = "Editor stampe";
            this.toolStripMenuItemTPrint.Click += new System.EventHandler(this.toolStripMenuItemTPrint_Click);
            // 
            // toolStripMenuItemTWalk
            // 
            this.toolStripMenuItemTWalk.Image = global::RallaTec.TGeo.Properties.Resources.MetronWalk;
            this.toolStripMenuItemTWalk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemTWalk.Name = "toolStripMenuItemTWalk";
            this.toolStripMenuItemTWalk.Size = new System.Drawing.Size(169, 38);
            this.toolStripMenuItemTWalk.Text = "Camminata";
            this.toolStripMenuItemTWalk.ToolTipText = "Camminata";
            this.toolStripMenuItemTWalk.Click += new System.EventHandler(this.toolStripMenuItemTWalk_Click);
            // 
            // portaleMyIxteriaToolStripMenuItem
            // 
            this.portaleMyIxteriaToolStripMenuItem.Image = global::RallaTec.TGeo.Properties.Resources.MyIxteriaLogo2;
            this.portaleMyIxteriaToolStripMenuItem.Name = "portaleMyIxteriaToolStripMenuItem";
            this.portaleMyIxteriaToolStripMenuItem.Size = new System.Drawing.Size(169, 38);
            this.portaleMyIxteriaToolStripMenuItem.Text = "Portale MyIxteria";
            this.portaleMyIxteriaToolStripMenuItem.Visible = false;
            this.portaleMyIxteriaToolStripMenuItem.Click += new System.EventHandler(this.PortaleMyIxteriaToolStripMenuItem_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.GrayText;
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip.Size = new System.Drawing.Size(1595, 24);
            this.menuStrip.TabIndex = 6;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItemAmbienti,
            this.ToolStripMenuItemDatiRivenditore,
            this.toolStripCollegaDBReteSempl,
            this.dBHistoryToolStripMenuItem,
            this.emptyTrashToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.reportOrdersToolStripMenuItem,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.fileToolStripMenuItem.Text = "&Azioni";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShowShortcutKeys = false;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.newToolStripMenuItem.Text = "&Nuovo";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonNuovoPreventivo_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.optionsToolStripMenuItem.Text = "&Configura";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.tsmConfigurazione_Click);
            // 
            // toolStripMenuItemAmbienti
            // 
            this.toolStripMenuItemAmbienti.Name = "toolStripMenuItemAmbienti";
            this.toolStripMenuItemAmbienti.Size = new System.Drawing.Size(198, 22);
            this.toolStripMenuItemAmbienti.Text = "Ambienti";
            this.toolStripMenuItemAmbienti.Click += new System.EventHandler(this.toolStripMenuItemAmbienti_Click);
            // 
            // ToolStripMenuItemDatiRivenditore
            // 
            this.ToolStripMenuItemDatiRivenditore.Name = "ToolStripMenuItemDatiRivenditore";
            this.ToolStripMenuItemDatiRivenditore.Size = new System.Drawing.Size(198, 22);
            this.ToolStripMenuItemDatiRivenditore.Text = "Dati rivenditore";
            this.ToolStripMenuItemDatiRivenditore.Click += new System.EventHandler(this.ToolStripMenuItemDatiRivenditore_Click);
            // 
            // toolStripCollegaDBReteSempl
            // 
            this.toolStripCollegaDBReteSempl.Name = "toolStripCollegaDBReteSempl";
            this.toolStripCollegaDBReteSempl.Size = new System.Drawing.Size(198, 22);
            this.toolStripCollegaDBReteSempl.Text = "Collega a DB in Rete";
            this.toolStripCollegaDBReteSempl.Click += new System.EventHandler(this.toolStripCollegaDBReteSempl_Click);
            // 
            // dBHistoryToolStripMenuItem
            // 
            this.dBHistoryToolStripMenuItem.Name = "dBHistoryToolStripMenuItem";
            this.dBHistoryToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.dBHistoryToolStripMenuItem.Text = "DB History";
            // 
            // emptyTrashToolStripMenuItem
            // 
            this.emptyTrashToolStripMenuItem.Name = "emptyTrashToolStripMenuItem";
            this.emptyTrashToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.emptyTrashToolStripMenuItem.Text = "S&vuota cestino";
            this.emptyTrashToolStripMenuItem.Click += new System.EventHandler(this.emptyTrashToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.BackColor = System.Drawing.Color.Red;
            this.toolStripSeparator.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(195, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.saveToolStripMenuItem.Text = "&Esporta allegato";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.SystemColors.GrayText;
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // reportOrdersToolStripMenuItem
            // 
            this.reportOrdersToolStripMenuItem.Name = "reportOrdersToolStripMenuItem";
            this.reportOrdersToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.reportOrdersToolStripMenuItem.Text = "Report ordini inviati";
            this.reportOrdersToolStripMenuItem.Click += new System.EventHandler(this.reportOrdersToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.printToolStripMenuItem.Text = "&Stampa";
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.printPreviewToolStripMenuItem.Text = "&Anteprima di stampa";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.SystemColors.GrayText;
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(195, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.exitToolStripMenuItem.Text = "&Uscita";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importaOrdiniToolStripMenuItem,
            this.backupDatabaseToolStripMenuItem,
            this.esportaListaClientiToolStripMenuItem,
            this.toolStripMenuItemImportaDaFile,
            this.esportaPreventivoCompletoSuFiletgeoToolStripMenuItem,
            this.toolStripSeparator7,
            this.toolStripMenuItemControllaLicenze,
            this.terminaMetronToolStripMenuItem,
            this.sincroPrevIDtoolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripTrasfSempl,
            this.databaseToolStripMenuItem,
            this.toolStripSeparator8,
            this.gestioneCospedizioniToolStripMenuItem,
            this.CloudToolstrip,
            this.importaPreventiviDaVersionePrecedenteToolStripMenuItem});
            this.toolsToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.toolsToolStripMenuItem.Text = "&Strumenti";
            // 
            // importaOrdiniToolStripMenuItem
            // 
            this.importaOrdiniToolStripMenuItem.Name = "importaOrdiniToolStripMenuItem";
            this.importaOrdiniToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.importaOrdiniToolStripMenuItem.Text = "Importa ordini";
            this.importaOrdiniToolStripMenuItem.Click += new System.EventHandler(this.importaOrdiniToolStripMenuItem_Click);
            // 
            // backupDatabaseToolStripMenuItem
            // 
            this.backupDatabaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.esportaToolStripMenuItem,
            this.importaToolStripMenuItem});
            this.backupDatabaseToolStripMenuItem.Name = "backupDatabaseToolStripMenuItem";
            this.backupDatabaseToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.backupDatabaseToolStripMenuItem.Text = "Backup database";
            // 
            // esportaToolStripMenuItem
            // 
            this.esportaToolStripMenuItem.Name = "esportaToolStripMenuItem";
            this.esportaToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.esportaToolStripMenuItem.Text = "Esporta";
            this.esportaToolStripMenuItem.Click += new System.EventHandler(this.esportaToolStripMenuItem_Click);
            // 
            // importaToolStripMenuItem
            // 
            this.importaToolStripMenuItem.Name = "importaToolStripMenuItem";
            this.importaToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.importaToolStripMenuItem.Text = "Importa";
            this.importaToolStripMenuItem.Click += new System.EventHandler(this.importaToolStripMenuItem_Click);
            // 
            // esportaListaClientiToolStripMenuItem
            // 
            this.esportaListaClientiToolStripMenuItem.Name = "esportaListaClientiToolStripMenuItem";
            this.esportaListaClientiToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.esportaListaClientiToolStripMenuItem.Text = "Esporta lista clienti";
            this.esportaListaClientiToolStripMenuItem.Click += new System.EventHandler(this.esportaListaClientiToolStripMenuItem_Click);
            // 
            // toolStripMenuItemImportaDaFile
            // 
            this.toolStripMenuItemImportaDaFile.Name = "toolStripMenuItemImportaDaFile";
            this.toolStripMenuItemImportaDaFile.Size = new System.Drawing.Size(296, 22);
            this.toolStripMenuItemImportaDaFile.Text = "Importa preventivo da file .tgeo";
            this.toolStripMenuItemImportaDaFile.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
            // 
            // esportaPreventivoCompletoSuFiletgeoToolStripMenuItem
            // 
            this.esportaPreventivoCompletoSuFiletgeoToolStripMenuItem.Name = "esportaPreventivoCompletoSuFiletgeoToolStripMenuItem";
            this.esportaPreventivoCompletoSuFiletgeoToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.esportaPreventivoCompletoSuFiletgeoToolStripMenuItem.Text = "Esporta preventivo completo su file .tgeo";
            this.esportaPreventivoCompletoSuFiletgeoToolStripMenuItem.Click += new System.EventHandler(this.esportaPreventivoCompletoSuFiletgeoToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.BackColor = System.Drawing.SystemColors.GrayText;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(293, 6);
            // 
            // toolStripMenuItemControllaLicenze
            // 
            this.toolStripMenuItemControllaLicenze.Name = "toolStripMenuItemControllaLicenze";
            this.toolStripMenuItemControllaLicenze.Size = new System.Drawing.Size(296, 22);
            this.toolStripMenuItemControllaLicenze.Text = "Controlla Licenze";
            this.toolStripMenuItemControllaLicenze.Click += new System.EventHandler(this.toolStripMenuItemControllaLicenze_Click);
            // 
            // terminaMetronToolStripMenuItem
            // 
            this.terminaMetronToolStripMenuItem.Name = "terminaMetronToolStripMenuItem";
            this.terminaMetronToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.terminaMetronToolStripMenuItem.Text = "Termina Metron";
            this.terminaMetronToolStripMenuItem.Click += new System.EventHandler(this.terminaMetronToolStripMenuItem_Click);
            // 
            // sincroPrevIDtoolStripMenuItem
            // 
            this.sincroPrevIDtoolStripMenuItem.Name = "sincroPrevIDtoolStripMenuItem";
            this.sincroPrevIDtoolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.sincroPrevIDtoolStripMenuItem.Text = "Sincronizza ID";
            this.sincroPrevIDtoolStripMenuItem.Visible = false;
            this.sincroPrevIDtoolStripMenuItem.Click += new System.EventHandler(this.sincroPrevIDtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = System.Drawing.SystemColors.GrayText;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(293, 6);
            // 
            // toolStripTrasfSempl
            // 
            this.toolStripTrasfSempl.Name = "toolStripTrasfSempl";
            this.toolStripTrasfSempl.Size = new System.Drawing.Size(296, 22);
            this.toolStripTrasfSempl.Text = "Trasferimento Preventivi su altro DB";
            this.toolStripTrasfSempl.Click += new System.EventHandler(this.toolStripTrasfSempl_Click);
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accessUtilityMenu,
            this.trasferisciToolStripMenuItem,
            this.informazioniFileToolStripMenuItem});
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.databaseToolStripMenuItem.Text = "Database";
            // 
            // accessUtilityMenu
            // 
            this.accessUtilityMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trasfAccessSQLMenu,
            this.compactAccessMenu});
            this.accessUtilityMenu.Enabled = false;
            this.accessUtilityMenu.Name = "accessUtilityMenu";
            this.accessUtilityMenu.Size = new System.Drawing.Size(205, 22);
            this.accessUtilityMenu.Text = "Access";
            // 
            // trasfAccessSQLMenu
            // 
            this.trasfAccessSQLMenu.Name = "trasfAccessSQLMenu";
            this.trasfAccessSQLMenu.Size = new System.Drawing.Size(241, 22);
            this.trasfAccessSQLMenu.Text = "Trasferimento Access > SQL";
            this.trasfAccessSQLMenu.Click += new System.EventHandler(this.trasfAccessSQLMenu_Click);
            // 
            // compactAccessMenu
            // 
            this.compactAccessMenu.Name = "compactAccessMenu";
            this.compactAccessMenu.Size = new System.Drawing.Size(241, 22);
            this.compactAccessMenu.Text = "Compattazione Archivio Access";
            this.compactAccessMenu.Click += new System.EventHandler(this.compactAccessMenu_Click);
            // 
            // trasferisciToolStripMenuItem
            // 
            this.trasferisciToolStripMenuItem.Name = "trasferisciToolStripMenuItem";
            this.trasferisciToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.trasferisciToolStripMenuItem.Text = "Trasferimento SQL > SQL";
            this.trasferisciToolStripMenuItem.Click += new System.EventHandler(this.trasferisciToolStripMenuItem_Click);
            // 
            // informazioniFileToolStripMenuItem
            // 
            this.informazioniFileToolStripMenuItem.Name = "informazioniFileToolStripMenuItem";
            this.informazioniFileToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.informazioniFileToolStripMenuItem.Text = "Informazioni file";
            this.informazioniFileToolStripMenuItem.Click += new System.EventHandler(this.informazioniFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.BackColor = System.Drawing.SystemColors.GrayText;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(293, 6);
            // 
            // gestioneCospedizioniToolStripMenuItem
            // 
            this.gestioneCospedizioniToolStripMenuItem.Name = "gestioneCospedizioniToolStripMenuItem";
            this.gestioneCospedizioniToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.gestioneCospedizioniToolStripMenuItem.Text = "Gestione cospedizioni";
            this.gestioneCospedizioniToolStripMenuItem.Click += new System.EventHandler(this.gestioneCospedizioniToolStripMenuItem_Click);
            // 
            // CloudToolstrip
            // 
            this.CloudToolstrip.Name = "CloudToolstrip";
            this.CloudToolstrip.Size = new System.Drawing.Size(296, 22);
            this.CloudToolstrip.Text = "Cloud";
            this.CloudToolstrip.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // importaPreventiviDaVersionePrecedenteToolStripMenuItem
            // 
            this.importaPreventiviDaVersionePrecedenteToolStripMenuItem.Name = "importaPreventiviDaVersionePrecedenteToolStripMenuItem";
            this.importaPreventiviDaVersionePrecedenteToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.importaPreventiviDaVersionePrecedenteToolStripMenuItem.Text = "Importa preventivi da versione precedente";
            this.importaPreventiviDaVersionePrecedenteToolStripMenuItem.Click += new System.EventHandler(this.importaPreventiviDaVersionePrecedenteToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemManual,
            this.myIxteriaToolStripMenuItem,
            this.toolStripMenuItemTeamViewer,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem,
            this.languageItem,
            this.linguaToolStripMenuItem});
            this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.helpToolStripMenuItem.Text = "&Aiuto";
            // 
            // toolStripMenuItemManual
            // 
            this.toolStripMenuItemManual.Name = "toolStripMenuItemManual";
            this.toolStripMenuItemManual.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemManual.Text = "&Manuale";
            this.toolStripMenuItemManual.Click += new System.EventHandler(this.toolStripMenuItemManual_Click);
            // 
            // myIxteriaToolStripMenuItem
            // 
            this.myIxteriaToolStripMenuItem.Name = "myIxteriaToolStripMenuItem";
            this.myIxteriaToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.myIxteriaToolStripMenuItem.Text = "MyIxteria";
            this.myIxteriaToolStripMenuItem.Click += new System.EventHandler(this.myIxteriaToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTeamViewer
            // 
            this.toolStripMenuItemTeamViewer.Name = "toolStripMenuItemTeamViewer";
            this.toolStripMenuItemTeamViewer.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemTeamViewer.Text = "Assistenza Ixteria Software";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(199, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.aboutToolStripMenuItem.Text = "&Informazioni...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // languageItem
            // 
            this.languageItem.Name = "languageItem";
            this.languageItem.Size = new System.Drawing.Size(202, 22);
            this.languageItem.Text = "Language OLD...";
            this.languageItem.Visible = false;
            this.languageItem.Click += new System.EventHandler(this.languageItem_Click);
            // 
            // linguaToolStripMenuItem
            // 
            this.linguaToolStripMenuItem.Name = "linguaToolStripMenuItem";
            this.linguaToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.linguaToolStripMenuItem.Text = "Language";
            // 
            // statusStrip
            // 
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelDatabase,
            this.toolStripStatusLabelClienti,
            this.toolStripStatusLabelPreventiviVis,
            this.toolStripStatusLabelServerMsg,
            this.toolStripStatusLabelEasyStore});
            this.statusStrip.Location = new System.Drawing.Point(0, 0);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1595, 37);
            this.statusStrip.TabIndex = 7;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelDatabase
            // 
            this.toolStripStatusLabelDatabase.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelDatabase.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.toolStripStatusLabelDatabase.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabelDatabase.Image")));
            this.toolStripStatusLabelDatabase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabelDatabase.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.toolStripStatusLabelDatabase.Name = "toolStripStatusLabelDatabase";
            this.toolStripStatusLabelDatabase.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripStatusLabelDatabase.Size = new System.Drawing.Size(32, 32);
            // 
            // toolStripStatusLabelClienti
            // 
            this.toolStripStatusLabelClienti.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelClienti.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.toolStripStatusLabelClienti.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabelClienti.Image")));
            this.toolStripStatusLabelClienti.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabelClienti.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.toolStripStatusLabelClienti.Name = "toolStripStatusLabelClienti";
            this.toolStripStatusLabelClienti.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripStatusLabelClienti.Size = new System.Drawing.Size(32, 32);
            // 
            // toolStripStatusLabelPreventiviVis
            // 
            this.toolStripStatusLabelPreventiviVis.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelPreventiviVis.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.toolStripStatusLabelPreventiviVis.DoubleClickEnabled = true;
            this.toolStripStatusLabelPreventiviVis.Name = "toolStripStatusLabelPreventiviVis";
            this.toolStripStatusLabelPreventiviVis.Size = new System.Drawing.Size(34, 32);
            this.toolStripStatusLabelPreventiviVis.Text = "Prev";
            // 
            // toolStripStatusLabelServerMsg
            // 
            this.toolStripStatusLabelServerMsg.AutoToolTip = true;
            this.toolStripStatusLabelServerMsg.DoubleClickEnabled = true;
            this.toolStripStatusLabelServerMsg.Name = "toolStripStatusLabelServerMsg";
            this.toolStripStatusLabelServerMsg.Size = new System.Drawing.Size(36, 32);
            this.toolStripStatusLabelServerMsg.Text = "Conn";
            this.toolStripStatusLabelServerMsg.DoubleClick += new System.EventHandler(this.toolStripStatusLabelServerMsg_DoubleClick);
            // 
            // toolStripStatusLabelEasyStore
            // 
            this.toolStripStatusLabelEasyStore.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabelEasyStore.DoubleClickEnabled = true;
            this.toolStripStatusLabelEasyStore.Name = "toolStripStatusLabelEasyStore";
            this.toolStripStatusLabelEasyStore.Size = new System.Drawing.Size(61, 32);
            this.toolStripStatusLabelEasyStore.Text = "EasyStore";
            this.toolStripStatusLabelEasyStore.Visible = false;
            this.toolStripStatusLabelEasyStore.DoubleClick += new System.EventHandler(this.toolStripStatusLabelEasyStore_DoubleClick);
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar.Visible = false;
            // 
            // toolStripContainer
            // 
            // 
            // toolStripContainer.BottomToolStripPanel
            // 
            this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.splitContainerWhole);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(1595, 638);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.LeftToolStripPanelVisible = false;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.RightToolStripPanelVisible = false;
            this.toolStripContainer.Size = new System.Drawing.Size(1595, 710);
            this.toolStripContainer.TabIndex = 8;
            this.toolStripContainer.Text = "toolStripContainer1";
            // 
            // toolStripContainer.TopToolStripPanel
            // 
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStripProgetti);
            this.toolStripContainer.TopToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // splitContainerWhole
            // 
            this.splitContainerWhole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerWhole.Location = new System.Drawing.Point(0, 0);
            this.splitContainerWhole.Name = "splitContainerWhole";
            // 
            // splitContainerWhole.Panel1
            // 
            this.splitContainerWhole.Panel1.Controls.Add(this.splitContainerMain_v);
            // 
            // splitContainerWhole.Panel2
            // 
            this.splitContainerWhole.Panel2.Controls.Add(this.pnlPreventivi2);
            this.splitContainerWhole.Size = new System.Drawing.Size(1595, 638);
            this.splitContainerWhole.SplitterDistance = 1157;
            this.splitContainerWhole.TabIndex = 8;
            // 
            // pnlPreventivi2
            // 
            this.pnlPreventivi2.Controls.Add(this.panelAnteprimeNote1);
            this.pnlPreventivi2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPreventivi2.Location = new System.Drawing.Point(0, 0);
            this.pnlPreventivi2.Name = "pnlPreventivi2";
            this.pnlPreventivi2.Size = new System.Drawing.Size(434, 638);
            this.pnlPreventivi2.TabIndex = 0;
            // 
            // panelAnteprimeNote1
            // 
            this.panelAnteprimeNote1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnteprimeNote1.EnableAttachFiles = false;
            this.panelAnteprimeNote1.EnableAttachFilesToProj = true;
            this.panelAnteprimeNote1.EnableNotes = false;
            this.panelAnteprimeNote1.EnableProjectsMode = false;
            this.panelAnteprimeNote1.FullScreen = false;
            this.panelAnteprimeNote1.Location = new System.Drawing.Point(0, 0);
            this.panelAnteprimeNote1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelAnteprimeNote1.MetronWorkingDirectory = null;
            this.panelAnteprimeNote1.Name = "panelAnteprimeNote1";
            this.panelAnteprimeNote1.PwdsCollezioni = null;
            this.panelAnteprimeNote1.ShowButtonAnswerNote = false;
            this.panelAnteprimeNote1.ShowButtonCreateNote = false;
            this.panelAnteprimeNote1.ShowHiddenAttachments = false;
            this.panelAnteprimeNote1.Size = new System.Drawing.Size(434, 638);
            this.panelAnteprimeNote1.TabIndex = 0;
            this.panelAnteprimeNote1.ContextOggettiImpostaComeAnteprima += new System.EventHandler(this.tsmOggettoImpostaAnteprima_Click);
            this.panelAnteprimeNote1.ContextOggettiEsportaAllegato += new System.EventHandler(this.tsmOggettoEsporta_Click);
            this.panelAnteprimeNote1.ContextOggettiCancellaAllegato += new System.EventHandler(this.tsmOggettoCancella_Click);
            this.panelAnteprimeNote1.FullScreenChanged += new System.EventHandler(this.panelAnteprimeNote1_FullScreenChanged);
            this.panelAnteprimeNote1.ToolStripButtonAllegaDaFileClick += new System.EventHandler(this.panelAnteprimeNote1_ToolStripButtonAllegaDaFileClick);
            this.panelAnteprimeNote1.ToolStripButtonAllegaDaFileAProgettoClick += new System.EventHandler(this.panelAnteprimeNote1_ToolStripButtonAllegaDaFileAProgettoClick);
            this.panelAnteprimeNote1.AllegatiGridMouseDoubleClick += new JaldaTor.TGeO.GUI.Note.NoteGridEventHandler(this.panelAnteprimeNote1_AllegatiGridMouseDoubleClick);
            this.panelAnteprimeNote1.NoteGridViewMouseDoubleClick += new JaldaTor.TGeO.GUI.Note.NoteGridEventHandler(this.panelAnteprimeNote1_NoteGridViewMouseDoubleClick);
            this.panelAnteprimeNote1.NoteGridViewNewNote += new JaldaTor.TGeO.GUI.Note.NoteGridEventHandler(this.panelAnteprimeNote1_NoteGridViewNewNote);
            this.panelAnteprimeNote1.CheckedChanged += new System.EventHandler(this.panelAnteprimeNote1_CheckedChanged);
            this.panelAnteprimeNote1.DoppioClickSuFratello += new JaldaTor.TGeO.GUI.Preview.PanelAnteprimeNote.DoppioClickSuFratelloEventHandler(this.panelAnteprimeNote1_DoppioClickSuFratello);
            // 
            // toolStripProgetti
            // 
            this.toolStripProgetti.AllowItemReorder = true;
            this.toolStripProgetti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripProgetti.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripProgetti.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripProgetti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNuovoPreventivo,
            this.toolStripButtonModificaPreventivo,
            this.toolStripButtonGraficaPreventivo,
            this.toolStripButtonPrintTots,
            this.toolStripSplitButtonInviaPreventivo,
            this.btnClientiElenco,
            this.toolStripButtonScaricaListaClientiM1,
            this.toolStripButtonScaricaListaClienti,
            this.toolStripButtonScaricaPreventivi,
            this.toolStripButtonScaricaPreventiviM1,
            this.toolStripButtonAggiornaPreventivi,
            this.toolStripMenuItemTRend,
            this.toolStripBTVirtuo,
            this.toolsStripDropDownButtonTools});
            this.toolStripProgetti.Location = new System.Drawing.Point(3, 0);
            this.toolStripProgetti.Name = "toolStripProgetti";
            this.toolStripProgetti.Padding = new System.Windows.Forms.Padding(3, 2, 0, 2);
            this.toolStripProgetti.Size = new System.Drawing.Size(1339, 35);
            this.toolStripProgetti.TabIndex = 9;
            // 
            // toolStripButtonNuovoPreventivo
            // 
            this.toolStripButtonNuovoPreventivo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNuovoPreventivo.Image")));
            this.toolStripButtonNuovoPreventivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNuovoPreventivo.Name = "toolStripButtonNuovoPreventivo";
            this.toolStripButtonNuovoPreventivo.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButtonNuovoPreventivo.Size = new System.Drawing.Size(71, 28);
            this.toolStripButtonNuovoPreventivo.Text = "Nuovo";
            this.toolStripButtonNuovoPreventivo.Click += new System.EventHandler(this.toolStripButtonNuovoPreventivo_Click);
            // 
            // toolStripSplitButtonInviaPreventivo
            // 
            this.toolStripSplitButtonInviaPreventivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemInviaRivenditore});
            this.toolStripSplitButtonInviaPreventivo.Image = global::RallaTec.TGeo.Properties.Resources.tgeo3_Inviapreventivo;
            this.toolStripSplitButtonInviaPreventivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonInviaPreventivo.Name = "toolStripSplitButtonInviaPreventivo";
            this.toolStripSplitButtonInviaPreventivo.Size = new System.Drawing.Size(69, 28);
            this.toolStripSplitButtonInviaPreventivo.Text = "Invia";
            this.toolStripSplitButtonInviaPreventivo.Click += new System.EventHandler(this.toolStripSplitButtonInviaPreventivo_ButtonClick);
            // 
            // toolStripMenuItemInviaRivenditore
            // 
            this.toolStripMenuItemInviaRivenditore.Name = "toolStripMenuItemInviaRivenditore";
            this.toolStripMenuItemInviaRivenditore.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemInviaRivenditore.Text = "Invia rivenditore";
            this.toolStripMenuItemInviaRivenditore.Visible = false;
            this.toolStripMenuItemInviaRivenditore.Click += new System.EventHandler(this.toolStripMenuItemPreventivoRitorna_Click);
            // 
            // btnClientiElenco
            // 
            this.btnClientiElenco.Image = ((System.Drawing.Image)(resources.GetObject("btnClientiElenco.Image")));
            this.btnClientiElenco.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClientiElenco.Name = "btnClientiElenco";
            this.btnClientiElenco.Size = new System.Drawing.Size(105, 28);
            this.btnClientiElenco.Text = "Elenco clienti";
            this.btnClientiElenco.Click += new System.EventHandler(this.btnClientiElenco_Click);
            // 
            // toolStripButtonScaricaListaClientiM1
            // 
            this.toolStripButtonScaricaListaClientiM1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tuttiToolStripMenuItemTuttiCli});
            this.toolStripButtonScaricaListaClientiM1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonScaricaListaClientiM1.Image")));
            this.toolStripButtonScaricaListaClientiM1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonScaricaListaClientiM1.Name = "toolStripButtonScaricaListaClientiM1";
            this.toolStripButtonScaricaListaClientiM1.Size = new System.Drawing.Size(128, 28);
            this.toolStripButtonScaricaListaClientiM1.Text = "Aggiorna clienti";
            // 
            // tuttiToolStripMenuItemTuttiCli
            // 
            this.tuttiToolStripMenuItemTuttiCli.Name = "tuttiToolStripMenuItemTuttiCli";
            this.tuttiToolStripMenuItemTuttiCli.Size = new System.Drawing.Size(98, 22);
            this.tuttiToolStripMenuItemTuttiCli.Text = "Tutti";
            this.tuttiToolStripMenuItemTuttiCli.Click += new System.EventHandler(this.toolStripButtonScaricaListaClienti_Click);
            // 
            // toolStripButtonScaricaListaClienti
            // 
            this.toolStripButtonScaricaListaClienti.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonScaricaListaClienti.Image")));
            this.toolStripButtonScaricaListaClienti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonScaricaListaClienti.Name = "toolStripButtonScaricaListaClienti";
            this.toolStripButtonScaricaListaClienti.Size = new System.Drawing.Size(119, 28);
            this.toolStripButtonScaricaListaClienti.Text = "Aggiorna clienti";
            this.toolStripButtonScaricaListaClienti.Click += new System.EventHandler(this.toolStripButtonScaricaListaClienti_Click);
            // 
            // toolStripButtonScaricaPreventivi
            // 
            this.toolStripButtonScaricaPreventivi.Image = global::RallaTec.TGeo.Properties.Resources.TGeo3_scarica_preventivi;
            this.toolStripButtonScaricaPreventivi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonScaricaPreventivi.Name = "toolStripButtonScaricaPreventivi";
            this.toolStripButtonScaricaPreventivi.Size = new System.Drawing.Size(127, 28);
            this.toolStripButtonScaricaPreventivi.Text = "Scarica preventivi";
            this.toolStripButtonScaricaPreventivi.Click += new System.EventHandler(this.toolStripButtonScaricaPreventivi_Click);
            // 
            // toolStripButtonScaricaPreventiviM1
            // 
            this.toolStripButtonScaricaPreventiviM1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonScaricaPreventiviTutti});
            this.toolStripButtonScaricaPreventiviM1.Image = global::RallaTec.TGeo.Properties.Resources.TGeo3_scarica_preventivi;
            this.toolStripButtonScaricaPreventiviM1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonScaricaPreventiviM1.Name = "toolStripButtonScaricaPreventiviM1";
            this.toolStripButtonScaricaPreventiviM1.Size = new System.Drawing.Size(136, 28);
            this.toolStripButtonScaricaPreventiviM1.Text = "Scarica preventivi";
            // 
            // toolStripButtonScaricaPreventiviTutti
            // 
            this.toolStripButtonScaricaPreventiviTutti.Name = "toolStripButtonScaricaPreventiviTutti";
            this.toolStripButtonScaricaPreventiviTutti.Size = new System.Drawing.Size(98, 22);
            this.toolStripButtonScaricaPreventiviTutti.Text = "Tutti";
            this.toolStripButtonScaricaPreventiviTutti.Click += new System.EventHandler(this.toolStripButtonScaricaPreventivi_Click);
            // 
            // toolStripButtonAggiornaPreventivi
            // 
            this.toolStripButtonAggiornaPreventivi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAggiornaPreventivi.Image")));
            this.toolStripButtonAggiornaPreventivi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAggiornaPreventivi.Name = "toolStripButtonAggiornaPreventivi";
            this.toolStripButtonAggiornaPreventivi.Size = new System.Drawing.Size(139, 28);
            this.toolStripButtonAggiornaPreventivi.Text = "Aggiorna preventivi";
            this.toolStripButtonAggiornaPreventivi.Click += new System.EventHandler(this.toolStripButtonAggiornaPreventivi_Click);
            // 
            // toolStripMenuItemTRend
            // 
            this.toolStripMenuItemTRend.Image = global::RallaTec.TGeo.Properties.Resources.TRend_New;
            this.toolStripMenuItemTRend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemTRend.Name = "toolStripMenuItemTRend";
            this.toolStripMenuItemTRend.Size = new System.Drawing.Size(68, 28);
            this.toolStripMenuItemTRend.Text = "TRend";
            this.toolStripMenuItemTRend.Click += new System.EventHandler(this.toolStripMenuItemTRend_Click);
            // 
            // toolStripBTVirtuo
            // 
            this.toolStripBTVirtuo.Image = global::RallaTec.TGeo.Properties.Resources.Virtuo32;
            this.toolStripBTVirtuo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBTVirtuo.Name = "toolStripBTVirtuo";
            this.toolStripBTVirtuo.Size = new System.Drawing.Size(67, 28);
            this.toolStripBTVirtuo.Text = "Virtuo";
            this.toolStripBTVirtuo.Click += new System.EventHandler(this.virtuoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // toolStripDropDownButtonRicerca
            // 
            this.toolStripDropDownButtonRicerca.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripDropDownButtonRicerca.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNCRS,
            this.toolStripMenuItemId,
            this.toolStripMenuItemRiferimento});
            this.toolStripDropDownButtonRicerca.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonRicerca.Image")));
            this.toolStripDropDownButtonRicerca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonRicerca.Name = "toolStripDropDownButtonRicerca";
            this.toolStripDropDownButtonRicerca.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButtonRicerca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripDropDownButtonRicerca.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripDropDownButtonRicerca.ToolTipText = "Seleziona i campi per la ricerca";
            // 
            // toolStripMenuItemNCRS
            // 
            this.toolStripMenuItemNCRS.Name = "toolStripMenuItemNCRS";
            this.toolStripMenuItemNCRS.Size = new System.Drawing.Size(67, 22);
            // 
            // toolStripMenuItemId
            // 
            this.toolStripMenuItemId.Name = "toolStripMenuItemId";
            this.toolStripMenuItemId.Size = new System.Drawing.Size(67, 22);
            // 
            // toolStripMenuItemRiferimento
            // 
            this.toolStripMenuItemRiferimento.Name = "toolStripMenuItemRiferimento";
            this.toolStripMenuItemRiferimento.Size = new System.Drawing.Size(67, 22);
            // 
            // toolStripButtonPulisci
            // 
            this.toolStripButtonPulisci.Name = "toolStripButtonPulisci";
            this.toolStripButtonPulisci.Size = new System.Drawing.Size(23, 23);
            // 
            // contextDataGridPreventivi
            // 
            this.contextDataGridPreventivi.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextDataGridPreventivi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemProgetto,
            this.toolStripMenuItemPreventivoModifica,
            this.toolStripMenuItemPreventivoInvia,
            this.toolStripMenuItemPreventivoRitorna,
            this.toolStripMenuItemPreventivoCopiaGrafica,
            this.toolStripMenuItemPreventivoInviaAllegati,
            this.toolStripMenuItemPreventivoConsegnato,
            this.toolStripMenuItemPreventivoCancella,
            this.toolStripMenuItemPreventivoRipristinaDaCestino,
            this.toolStripMenuItemPreventivoAggiorna,
            this.toolStripSeparatorPreventivi1,
            this.toolStripMenuItemClienteModifica,
            this.toolStripMenuItemPreventivoStampa,
            this.toolStripSeparatorPreventivi3,
            this.toolStripMenuItemPreventivoDaRivedere,
            this.toolStripMenuItemPreventivoVisto,
            this.toolStripSeparatorPreventivi4,
            this.toolStripMenuItemAlternativaAttiva,
            this.toolStripSeparatorPreventivi6,
            this.toolStripMenuItemExport,
            this.toolStripMenuItemImport,
            this.toolStripSeparatorPreventiviRighe,
            this.toolStripMenuItemRighePreventivo,
            this.toolStripALTRI,
            this.toolStripCustom,
            this.copiaDatoCellaToolStripMenuItem});
            this.contextDataGridPreventivi.Name = "contextDataGridPreventivi";
            this.contextDataGridPreventivi.Size = new System.Drawing.Size(241, 664);
            // 
            // toolStripMenuItemProgetto
            // 
            this.toolStripMenuItemProgetto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemProgettoInvia,
            this.toolStripMenuItemProgettoCancella,
            this.toolStripMenuItemProgettoAggiornaTestateServer,
            this.toolStripMenuItemProgettoEsporta,
            this.toolStripMenuItemProgettoSeparator1,
            this.toolStripMenuItemRighePreventivi});
            this.toolStripMenuItemProgetto.Name = "toolStripMenuItemProgetto";
            this.toolStripMenuItemProgetto.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemProgetto.Text = "Progetto";
            // 
            // toolStripMenuItemProgettoInvia
            // 
            this.toolStripMenuItemProgettoInvia.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemProgettoInvia.Image")));
            this.toolStripMenuItemProgettoInvia.Name = "toolStripMenuItemProgettoInvia";
            this.toolStripMenuItemProgettoInvia.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItemProgettoInvia.Text = "Invia";
            this.toolStripMenuItemProgettoInvia.Click += new System.EventHandler(this.toolStripMenuItemProgettoInvia_Click);
            // 
            // toolStripMenuItemProgettoCancella
            // 
            this.toolStripMenuItemProgettoCancella.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemProgettoCancella.Image")));
            this.toolStripMenuItemProgettoCancella.Name = "toolStripMenuItemProgettoCancella";
            this.toolStripMenuItemProgettoCancella.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItemProgettoCancella.Text = "Cancella";
            this.toolStripMenuItemProgettoCancella.Click += new System.EventHandler(this.toolStripMenuItemProgettoCancella_Click);
            // 
            // toolStripMenuItemProgettoAggiornaTestateServer
            // 
            this.toolStripMenuItemProgettoAggiornaTestateServer.Name = "toolStripMenuItemProgettoAggiornaTestateServer";
            this.toolStripMenuItemProgettoAggiornaTestateServer.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItemProgettoAggiornaTestateServer.Text = "Aggiorna testate server";
            this.toolStripMenuItemProgettoAggiornaTestateServer.Click += new System.EventHandler(this.toolStripMenuItemProgettoAggiornaTestateServer_Click);
            // 
            // toolStripMenuItemProgettoEsporta
            // 
            this.toolStripMenuItemProgettoEsporta.Name = "toolStripMenuItemProgettoEsporta";
            this.toolStripMenuItemProgettoEsporta.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItemProgettoEsporta.Text = "Esporta";
            this.toolStripMenuItemProgettoEsporta.Click += new System.EventHandler(this.toolStripMenuItemExport_Click);
            // 
            // toolStripMenuItemProgettoSeparator1
            // 
            this.toolStripMenuItemProgettoSeparator1.Name = "toolStripMenuItemProgettoSeparator1";
            this.toolStripMenuItemProgettoSeparator1.Size = new System.Drawing.Size(192, 6);
            this.toolStripMenuItemProgettoSeparator1.Visible = false;
            // 
            // toolStripMenuItemRighePreventivi
            // 
            this.toolStripMenuItemRighePreventivi.Image = global::RallaTec.TGeo.Properties.Resources.ProgettoBlack_16;
            this.toolStripMenuItemRighePreventivi.Name = "toolStripMenuItemRighePreventivi";
            this.toolStripMenuItemRighePreventivi.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItemRighePreventivi.Text = "Righe preventivi";
            this.toolStripMenuItemRighePreventivi.Visible = false;
            this.toolStripMenuItemRighePreventivi.Click += new System.EventHandler(this.righePreventiviMenuItem_Click);
            // 
            // toolStripMenuItemPreventivoModifica
            // 
            this.toolStripMenuItemPreventivoModifica.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItemPreventivoModifica.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoModifica.Image")));
            this.toolStripMenuItemPreventivoModifica.Name = "toolStripMenuItemPreventivoModifica";
            this.toolStripMenuItemPreventivoModifica.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoModifica.Text = "Modifica preventivo";
            this.toolStripMenuItemPreventivoModifica.ToolTipText = "Modifica preventivo";
            this.toolStripMenuItemPreventivoModifica.Click += new System.EventHandler(this.toolStripMenuItemPreventivoModifica_Click);
            // 
            // toolStripMenuItemPreventivoInvia
            // 
            this.toolStripMenuItemPreventivoInvia.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoInvia.Image")));
            this.toolStripMenuItemPreventivoInvia.Name = "toolStripMenuItemPreventivoInvia";
            this.toolStripMenuItemPreventivoInvia.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoInvia.Text = "Invia preventivo";
            this.toolStripMenuItemPreventivoInvia.ToolTipText = "Invia preventivo";
            this.toolStripMenuItemPreventivoInvia.Click += new System.EventHandler(this.toolStripMenuItemPreventivoInvia_Click);
            // 
            // toolStripMenuItemPreventivoRitorna
            // 
            this.toolStripMenuItemPreventivoRitorna.Name = "toolStripMenuItemPreventivoRitorna";
            this.toolStripMenuItemPreventivoRitorna.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoRitorna.Text = "Invia rivenditore";
            this.toolStripMenuItemPreventivoRitorna.ToolTipText = "Ritorna al rivenditore";
            this.toolStripMenuItemPreventivoRitorna.Click += new System.EventHandler(this.toolStripMenuItemPreventivoRitorna_Click);
            // 
            // toolStripMenuItemPreventivoCopiaGrafica
            // 
            this.toolStripMenuItemPreventivoCopiaGrafica.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoCopiaGrafica.Image")));
            this.toolStripMenuItemPreventivoCopiaGrafica.Name = "toolStripMenuItemPreventivoCopiaGrafica";
            this.toolStripMenuItemPreventivoCopiaGrafica.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoCopiaGrafica.Text = "Copia preventivo";
            this.toolStripMenuItemPreventivoCopiaGrafica.Click += new System.EventHandler(this.toolStripMenuItemPreventivoCopiaGrafica_Click);
            // 
            // toolStripMenuItemPreventivoInviaAllegati
            // 
            this.toolStripMenuItemPreventivoInviaAllegati.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoInviaAllegati.Image")));
            this.toolStripMenuItemPreventivoInviaAllegati.Name = "toolStripMenuItemPreventivoInviaAllegati";
            this.toolStripMenuItemPreventivoInviaAllegati.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoInviaAllegati.Text = "Invia Allegati";
            this.toolStripMenuItemPreventivoInviaAllegati.ToolTipText = "Invia EMail con allegati al cliente";
            this.toolStripMenuItemPreventivoInviaAllegati.Click += new System.EventHandler(this.toolStripMenuItemPreventivoInviaAllegati_Click);
            // 
            // toolStripMenuItemPreventivoConsegnato
            // 
            this.toolStripMenuItemPreventivoConsegnato.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoConsegnato.Image")));
            this.toolStripMenuItemPreventivoConsegnato.Name = "toolStripMenuItemPreventivoConsegnato";
            this.toolStripMenuItemPreventivoConsegnato.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoConsegnato.Text = "Consegnato";
            this.toolStripMenuItemPreventivoConsegnato.Click += new System.EventHandler(this.toolStripMenuItemPreventivoConsegnato_Click);
            // 
            // toolStripMenuItemPreventivoCancella
            // 
            this.toolStripMenuItemPreventivoCancella.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoCancella.Image")));
            this.toolStripMenuItemPreventivoCancella.Name = "toolStripMenuItemPreventivoCancella";
            this.toolStripMenuItemPreventivoCancella.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoCancella.Text = "Cancella preventivo";
            this.toolStripMenuItemPreventivoCancella.ToolTipText = "Cancella preventivo";
            this.toolStripMenuItemPreventivoCancella.Click += new System.EventHandler(this.toolStripMenuItemPreventivoCancella_Click);
            // 
            // toolStripMenuItemPreventivoRipristinaDaCestino
            // 
            this.toolStripMenuItemPreventivoRipristinaDaCestino.Name = "toolStripMenuItemPreventivoRipristinaDaCestino";
            this.toolStripMenuItemPreventivoRipristinaDaCestino.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoRipristinaDaCestino.Text = "Ripristina";
            this.toolStripMenuItemPreventivoRipristinaDaCestino.Click += new System.EventHandler(this.ripristinaToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPreventivoAggiorna
            // 
            this.toolStripMenuItemPreventivoAggiorna.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoAggiorna.Image")));
            this.toolStripMenuItemPreventivoAggiorna.Name = "toolStripMenuItemPreventivoAggiorna";
            this.toolStripMenuItemPreventivoAggiorna.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoAggiorna.Text = "Aggiorna preventivo";
            this.toolStripMenuItemPreventivoAggiorna.Click += new System.EventHandler(this.toolStripMenuItemPreventivoAggiorna_Click);
            // 
            // toolStripSeparatorPreventivi1
            // 
            this.toolStripSeparatorPreventivi1.Name = "toolStripSeparatorPreventivi1";
            this.toolStripSeparatorPreventivi1.Size = new System.Drawing.Size(237, 6);
            // 
            // toolStripMenuItemClienteModifica
            // 
            this.toolStripMenuItemClienteModifica.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemClienteModifica.Image")));
            this.toolStripMenuItemClienteModifica.Name = "toolStripMenuItemClienteModifica";
            this.toolStripMenuItemClienteModifica.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemClienteModifica.Text = "Modifica Cliente";
            this.toolStripMenuItemClienteModifica.Click += new System.EventHandler(this.toolStripMenuItemClienteModifica_Click);
            // 
            // toolStripMenuItemPreventivoStampa
            // 
            this.toolStripMenuItemPreventivoStampa.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoStampa.Image")));
            this.toolStripMenuItemPreventivoStampa.Name = "toolStripMenuItemPreventivoStampa";
            this.toolStripMenuItemPreventivoStampa.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoStampa.Text = "Stampa";
            this.toolStripMenuItemPreventivoStampa.Click += new System.EventHandler(this.toolStripMenuItemPreventivoStampa_Click);
            // 
            // toolStripSeparatorPreventivi3
            // 
            this.toolStripSeparatorPreventivi3.Name = "toolStripSeparatorPreventivi3";
            this.toolStripSeparatorPreventivi3.Size = new System.Drawing.Size(237, 6);
            // 
            // toolStripMenuItemPreventivoDaRivedere
            // 
            this.toolStripMenuItemPreventivoDaRivedere.Name = "toolStripMenuItemPreventivoDaRivedere";
            this.toolStripMenuItemPreventivoDaRivedere.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoDaRivedere.Text = "Imposta da rivedere";
            this.toolStripMenuItemPreventivoDaRivedere.Click += new System.EventHandler(this.toolStripMenuItemPreventivoDaRivedere_Click);
            // 
            // toolStripMenuItemPreventivoVisto
            // 
            this.toolStripMenuItemPreventivoVisto.Name = "toolStripMenuItemPreventivoVisto";
            this.toolStripMenuItemPreventivoVisto.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemPreventivoVisto.Text = "Imposta già visto";
            this.toolStripMenuItemPreventivoVisto.Click += new System.EventHandler(this.toolStripMenuItemPreventivoDaRivedere_Click);
            // 
            // toolStripSeparatorPreventivi4
            // 
            this.toolStripSeparatorPreventivi4.Name = "toolStripSeparatorPreventivi4";
            this.toolStripSeparatorPreventivi4.Size = new System.Drawing.Size(237, 6);
            // 
            // toolStripMenuItemAlternativaAttiva
            // 
            this.toolStripMenuItemAlternativaAttiva.Name = "toolStripMenuItemAlternativaAttiva";
            this.toolStripMenuItemAlternativaAttiva.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemAlternativaAttiva.Text = "Attiva alternativa";
            this.toolStripMenuItemAlternativaAttiva.Click += new System.EventHandler(this.toolStripMenuItemAlternativaAttiva_Click);
            // 
            // toolStripSeparatorPreventivi6
            // 
            this.toolStripSeparatorPreventivi6.Name = "toolStripSeparatorPreventivi6";
            this.toolStripSeparatorPreventivi6.Size = new System.Drawing.Size(237, 6);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemExport.Text = "Esporta preventivo";
            this.toolStripMenuItemExport.Click += new System.EventHandler(this.toolStripMenuItemExport_Click);
            // 
            // toolStripMenuItemImport
            // 
            this.toolStripMenuItemImport.Name = "toolStripMenuItemImport";
            this.toolStripMenuItemImport.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemImport.Text = "Importa preventivo";
            this.toolStripMenuItemImport.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
            // 
            // toolStripSeparatorPreventiviRighe
            // 
            this.toolStripSeparatorPreventiviRighe.Name = "toolStripSeparatorPreventiviRighe";
            this.toolStripSeparatorPreventiviRighe.Size = new System.Drawing.Size(237, 6);
            this.toolStripSeparatorPreventiviRighe.Visible = false;
            // 
            // toolStripMenuItemRighePreventivo
            // 
            this.toolStripMenuItemRighePreventivo.Image = global::RallaTec.TGeo.Properties.Resources.PreventivoBlack_16;
            this.toolStripMenuItemRighePreventivo.Name = "toolStripMenuItemRighePreventivo";
            this.toolStripMenuItemRighePreventivo.Size = new System.Drawing.Size(240, 30);
            this.toolStripMenuItemRighePreventivo.Text = "Righe preventivo";
            this.toolStripMenuItemRighePreventivo.Visible = false;
            this.toolStripMenuItemRighePreventivo.Click += new System.EventHandler(this.righePreventivoMenuItem_Click);
            // 
            // toolStripALTRI
            // 
            this.toolStripALTRI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPreventivoStaccaNrOdine,
            this.toolStripMenuItemPreventivoVerifica,
            this.toolStripMenuItemCospedizione,
            this.toolStripMenuItemPreventivoInviaBlocco,
            this.toolStripMenuItemCancellaBlocco,
            this.toolStripMenuItemAggiornaTestateServer,
            this.sostituzionereclamoMenuItem,
            this.sostituzioneReclamoDaOrdineMenuItem,
            this.toolStripMenuCampiExtra,
            this.toolStripMenuItemAvviaProduzione});
            this.toolStripALTRI.Name = "toolStripALTRI";
            this.toolStripALTRI.Size = new System.Drawing.Size(240, 30);
            this.toolStripALTRI.Text = "Altro";
            // 
            // toolStripMenuItemPreventivoStaccaNrOdine
            // 
            this.toolStripMenuItemPreventivoStaccaNrOdine.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoStaccaNrOdine.Image")));
            this.toolStripMenuItemPreventivoStaccaNrOdine.Name = "toolStripMenuItemPreventivoStaccaNrOdine";
            this.toolStripMenuItemPreventivoStaccaNrOdine.Size = new System.Drawing.Size(415, 22);
            this.toolStripMenuItemPreventivoStaccaNrOdine.Text = "Stacca nr. ordine";
            this.toolStripMenuItemPreventivoStaccaNrOdine.Click += new System.EventHandler(this.toolStripMenuItemPreventivoStaccaNrOdine_Click);
            // 
            // toolStripMenuItemPreventivoVerifica
            // 
            this.toolStripMenuItemPreventivoVerifica.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoVerifica.Image")));
            this.toolStripMenuItemPreventivoVerifica.Name = "toolStripMenuItemPreventivoVerifica";
            this.toolStripMenuItemPreventivoVerifica.Size = new System.Drawing.Size(415, 22);
            this.toolStripMenuItemPreventivoVerifica.Text = "Verifica preventivo";
            this.toolStripMenuItemPreventivoVerifica.Click += new System.EventHandler(this.toolStripMenuItemPreventivoVerifica_Click);
            // 
            // toolStripMenuItemCospedizione
            // 
            this.toolStripMenuItemCospedizione.Name = "toolStripMenuItemCospedizione";
            this.toolStripMenuItemCospedizione.Size = new System.Drawing.Size(415, 22);
            this.toolStripMenuItemCospedizione.Text = "Aggiungi a cospedizione";
            this.toolStripMenuItemCospedizione.Click += new System.EventHandler(this.toolStripMenuItemCospedizione_Click);
            // 
            // toolStripMenuItemPreventivoInviaBlocco
            // 
            this.toolStripMenuItemPreventivoInviaBlocco.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPreventivoInviaBlocco.Image")));
            this.toolStripMenuItemPreventivoInviaBlocco.Name = "toolStripMenuItemPreventivoInviaBlocco";
            this.toolStripMenuItemPreventivoInviaBlocco.Size = new System.Drawing.Size(415, 22);
            this.toolStripMenuItemPreventivoInviaBlocco.Text = "Invia blocco";
            this.toolStripMenuItemPreventivoInviaBlocco.Click += new System.EventHandler(this.toolStripMenuItemPreventivoInviaBlocco_Click);
            // 
            // toolStripMenuItemCancellaBlocco
            // 
            this.toolStripMenuItemCancellaBlocco.Name = "toolStripMenuItemCancellaBlocco";
            this.toolStripMenuItemCancellaBlocco.Size = new System.Drawing.Size(415, 22);
            this.toolStripMenuItemCancellaBlocco.Text = "Cancella blocco";
            this.toolStripMenuItemCancellaBlocco.Click += new System.EventHandler(this.toolStripMenuItemCancellaBlocco_Click);
            // 
            // toolStripMenuItemAggiornaTestateServer
            // 
            this.toolStripMenuItemAggiornaTestateServer.Name = "toolStripMenuItemAggiornaTestateServer";
            this.toolStripMenuItemAggiornaTestateServer.Size = new System.Drawing.Size(415, 22);
            this.toolStripMenuItemAggiornaTestateServer.Text = "Aggiorna testate server";
            this.toolStripMenuItemAggiornaTestateServer.Click += new System.EventHandler(this.toolStripMenuItemAggiornaTestateServer_Click);
            // 
            // sostituzionereclamoMenuItem
            // 
            this.sostituzionereclamoMenuItem.Name = "sostituzionereclamoMenuItem";
            this.sostituzionereclamoMenuItem.Size = new System.Drawing.Size(415, 22);
            this.sostituzionereclamoMenuItem.Text = "Crea Completamento/Sostituzione/Reclamo...";
            this.sostituzionereclamoMenuItem.Click += new System.EventHandler(this.sostituzionereclamoMenuItem_Click);
            // 
            // sostituzioneReclamoDaOrdineMenuItem
            // 
            this.sostituzioneReclamoDaOrdineMenuItem.Name = "sostituzioneReclamoDaOrdineMenuItem";
            this.sostituzioneReclamoDaOrdineMenuItem.Size = new System.Drawing.Size(415, 22);
            this.sostituzioneReclamoDaOrdineMenuItem.Text = "Crea Completamento/Sostituzione/Reclamo da numero ordine...";
            this.sostituzioneReclamoDaOrdineMenuItem.Click += new System.EventHandler(this.sostituzioneReclamoDaOrdine_Click);
            // 
            // toolStripMenuCampiExtra
            // 
            this.toolStripMenuCampiExtra.Image = global::RallaTec.TGeo.Properties.Resources.CampiExtraBlack_16;
            this.toolStripMenuCampiExtra.Name = "toolStripMenuCampiExtra";
            this.toolStripMenuCampiExtra.Size = new System.Drawing.Size(415, 22);
            this.toolStripMenuCampiExtra.Text = "Campi Extra";
            this.toolStripMenuCampiExtra.Visible = false;
            this.toolStripMenuCampiExtra.Click += new System.EventHandler(this.CampiExtraMenuItem_Click);
            // 
            // toolStripMenuItemAvviaProduzione
            // 
            this.toolStripMenuItemAvviaProduzione.Name = "toolStripMenuItemAvviaProduzione";
            this.toolStripMenuItemAvviaProduzione.Size = new System.Drawing.Size(415, 22);
            this.toolStripMenuItemAvviaProduzione.Text = "Avvia produzione";
            this.toolStripMenuItemAvviaProduzione.Click += new System.EventHandler(this.toolStripMenuItemAvviaProduzione_Click);
            // 
            // toolStripCustom
            // 
            this.toolStripCustom.Name = "toolStripCustom";
            this.toolStripCustom.Size = new System.Drawing.Size(240, 30);
            this.toolStripCustom.Text = "Custom";
            // 
            // copiaDatoCellaToolStripMenuItem
            // 
            this.copiaDatoCellaToolStripMenuItem.Name = "copiaDatoCellaToolStripMenuItem";
            this.copiaDatoCellaToolStripMenuItem.Size = new System.Drawing.Size(240, 30);
            this.copiaDatoCellaToolStripMenuItem.Text = "Copia dato cella negli appunti";
            this.copiaDatoCellaToolStripMenuItem.Click += new System.EventHandler(this.copiaDatoCellaToolStripMenuItem_Click);
            // 
            // allegatiColumn
            // 
            this.allegatiColumn.AspectName = "";
            this.allegatiColumn.AspectToStringFormat = "";
            this.allegatiColumn.CellPadding = null;
            this.allegatiColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.allegatiColumn.MaximumWidth = 30;
            this.allegatiColumn.MinimumWidth = 30;
            this.allegatiColumn.Text = "";
            this.allegatiColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.allegatiColumn.ToolTipText = "Note aperte";
            this.allegatiColumn.Width = 30;
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(1595, 734);
            this.Controls.Add(this.toolStripContainer);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.splitContainerMain_v.Panel1.ResumeLayout(false);
            this.splitContainerMain_v.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain_v)).EndInit();
            this.splitContainerMain_v.ResumeLayout(false);
            this.contextMenuArchivio.ResumeLayout(false);
            this.panelArchivioLabel.ResumeLayout(false);
            this.pnlPreventivi.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.splitContainerWhole.Panel1.ResumeLayout(false);
            this.splitContainerWhole.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWhole)).EndInit();
            this.splitContainerWhole.ResumeLayout(false);
            this.pnlPreventivi2.ResumeLayout(false);
            this.toolStripProgetti.ResumeLayout(false);
            this.toolStripProgetti.PerformLayout();
            this.contextDataGridPreventivi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainerMain_v;
		private System.Windows.Forms.TreeView treeViewArchivio;
		private System.Windows.Forms.ContextMenuStrip contextMenuArchivio;
		private System.Windows.Forms.ToolStripMenuItem tsmCartellaInserisci;
		private System.Windows.Forms.ToolStripMenuItem tsmCartellaCancella;
		private System.Windows.Forms.ToolStripMenuItem tsmCartellaRinomina;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImpostaDaRivedere;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImpostaVisti;
		private System.Windows.Forms.ToolStripMenuItem svuotaCestinoToolStripMenuItem;
		private System.Windows.Forms.ImageList imageListTreeViewArchivio;
		private System.Windows.Forms.Panel panelArchivioLabel;
		private System.Windows.Forms.Label lblCartelle;
		private System.Windows.Forms.Panel pnlPreventivi;
		private JaldaTor.TGeO.GUI.GrigliaPreventivi.GrigliaPreventivi usrGrigliaPreventivi;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMostra;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxMostra;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxRicerca;
		private System.Windows.Forms.ToolStripButton toolStripButtonModificaPreventivo;
		private System.Windows.Forms.ToolStripSplitButton toolStripButtonGraficaPreventivo;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonRecuperaGraficaPreventivo;
		private System.Windows.Forms.ToolStripMenuItem graficaSingoloPreventivoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MIFineOrdinePrec;
		private System.Windows.Forms.ToolStripButton toolStripButtonPrintTots;
		private System.Windows.Forms.ToolStripDropDownButton toolsStripDropDownButtonTools;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTPrint;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTWalk;
		private System.Windows.Forms.ToolStripMenuItem portaleMyIxteriaToolStripMenuItem;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAmbienti;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDatiRivenditore;
		private System.Windows.Forms.ToolStripMenuItem toolStripCollegaDBReteSempl;
		private System.Windows.Forms.ToolStripMenuItem dBHistoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem emptyTrashToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem reportOrdersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importaOrdiniToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem backupDatabaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem esportaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem esportaListaClientiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImportaDaFile;
		private System.Windows.Forms.ToolStripMenuItem esportaPreventivoCompletoSuFiletgeoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemControllaLicenze;
		private System.Windows.Forms.ToolStripMenuItem terminaMetronToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sincroPrevIDtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripTrasfSempl;
		private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem accessUtilityMenu;
		private System.Windows.Forms.ToolStripMenuItem trasfAccessSQLMenu;
		private System.Windows.Forms.ToolStripMenuItem compactAccessMenu;
		private System.Windows.Forms.ToolStripMenuItem trasferisciToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem informazioniFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem gestioneCospedizioniToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CloudToolstrip;
		private System.Windows.Forms.ToolStripMenuItem importaPreventiviDaVersionePrecedenteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemManual;
		private System.Windows.Forms.ToolStripMenuItem myIxteriaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTeamViewer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem languageItem;
		private System.Windows.Forms.ToolStripMenuItem linguaToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDatabase;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelClienti;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPreventiviVis;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelServerMsg;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelEasyStore;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
		private System.Windows.Forms.ToolStripContainer toolStripContainer;
		private System.Windows.Forms.SplitContainer splitContainerWhole;
		private System.Windows.Forms.Panel pnlPreventivi2;
		private JaldaTor.TGeO.GUI.Preview.PanelAnteprimeNote panelAnteprimeNote1;
		private System.Windows.Forms.ToolStrip toolStripProgetti;
		private System.Windows.Forms.ToolStripButton toolStripButtonNuovoPreventivo;
		private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButtonInviaPreventivo;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInviaRivenditore;
		private System.Windows.Forms.ToolStripButton btnClientiElenco;
		private System.Windows.Forms.ToolStripDropDownButton toolStripButtonScaricaListaClientiM1;
		private System.Windows.Forms.ToolStripMenuItem tuttiToolStripMenuItemTuttiCli;
		private System.Windows.Forms.ToolStripButton toolStripButtonScaricaListaClienti;
		private System.Windows.Forms.ToolStripButton toolStripButtonScaricaPreventivi;
		private System.Windows.Forms.ToolStripDropDownButton toolStripButtonScaricaPreventiviM1;
		private System.Windows.Forms.ToolStripMenuItem toolStripButtonScaricaPreventiviTutti;
		private System.Windows.Forms.ToolStripButton toolStripButtonAggiornaPreventivi;
		private System.Windows.Forms.ToolStripButton toolStripMenuItemTRend;
		private System.Windows.Forms.ToolStripButton toolStripBTVirtuo;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonRicerca;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNCRS;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemId;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRiferimento;
		private System.Windows.Forms.ToolStripButton toolStripButtonPulisci;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ContextMenuStrip contextDataGridPreventivi;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProgetto;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProgettoInvia;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProgettoCancella;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProgettoAggiornaTestateServer;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProgettoEsporta;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItemProgettoSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRighePreventivi;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoModifica;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoInvia;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoRitorna;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoCopiaGrafica;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoInviaAllegati;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoConsegnato;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoCancella;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoRipristinaDaCestino;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoAggiorna;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPreventivi1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClienteModifica;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoStampa;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPreventivi3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoDaRivedere;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoVisto;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPreventivi4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAlternativaAttiva;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPreventivi6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImport;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPreventiviRighe;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRighePreventivo;
		private System.Windows.Forms.ToolStripMenuItem toolStripALTRI;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoStaccaNrOdine;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoVerifica;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCospedizione;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreventivoInviaBlocco;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCancellaBlocco;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAggiornaTestateServer;
		private System.Windows.Forms.ToolStripMenuItem sostituzionereclamoMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sostituzioneReclamoDaOrdineMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuCampiExtra;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAvviaProduzione;
		private System.Windows.Forms.ToolStripMenuItem toolStripCustom;
		private System.Windows.Forms.ToolStripMenuItem copiaDatoCellaToolStripMenuItem;
		private BrightIdeasSoftware.OLVColumn allegatiColumn;
    }
}
