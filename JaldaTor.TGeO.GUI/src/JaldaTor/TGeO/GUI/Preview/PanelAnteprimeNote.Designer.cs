namespace JaldaTor.TGeO.GUI.Preview
{
    partial class PanelAnteprimeNote
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelAnteprimeNote));
            this.contextDataGridPreventivoAllegati = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmOggettoImpostaAnteprima = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOggettoEsporta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOggettoCancella = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListGruppi = new System.Windows.Forms.ImageList(this.components);
            this.pnlPreventivi2 = new System.Windows.Forms.Panel();
            this.splitContainerDettagliAllegati_v = new System.Windows.Forms.SplitContainer();
            this.tabControlAllegatiNote = new System.Windows.Forms.TabControl();
            this.tabPageDettagli = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDataPreventivoValue = new System.Windows.Forms.Label();
            this.labelDataPreventivo = new System.Windows.Forms.Label();
            this.labelContatto = new System.Windows.Forms.Label();
            this.labelDettagli = new System.Windows.Forms.Label();
            this.labelPrevDettInformazioniConsegna = new System.Windows.Forms.Label();
            this.textBoxPrevDettInformazioniConsegnaValue = new System.Windows.Forms.TextBox();
            this.labelPrevDettCampo01 = new System.Windows.Forms.Label();
            this.labelPrevDettCampo01Value = new System.Windows.Forms.Label();
            this.labelPrevDettInformazioni = new System.Windows.Forms.Label();
            this.textBoxPrevDettInformazioniValue = new System.Windows.Forms.TextBox();
            this.labelPrevDettCondizioniParticolari = new System.Windows.Forms.Label();
            this.textBoxPrevDettCondizioniParticolariValue = new System.Windows.Forms.TextBox();
            this.labelPrevDettDescrizioneModello = new System.Windows.Forms.Label();
            this.labelPrevDettDescrizioneModelloValue = new System.Windows.Forms.Label();
            this.labelPrevDettVettore = new System.Windows.Forms.Label();
            this.labelPrevDettVettoreValue = new System.Windows.Forms.Label();
            this.labelPrevDettModalitaPagamento = new System.Windows.Forms.Label();
            this.labelPrevDettModalitaPagamentoValue = new System.Windows.Forms.Label();
            this.labelRiferimento = new System.Windows.Forms.Label();
            this.labelTelefono = new System.Windows.Forms.Label();
            this.labelDataInvio = new System.Windows.Forms.Label();
            this.labelDataInvioMassimo = new System.Windows.Forms.Label();
            this.labelDataInvioValue = new System.Windows.Forms.Label();
            this.labelDataInvioMassimoValue = new System.Windows.Forms.Label();
            this.labelDataCreazioneValue = new System.Windows.Forms.Label();
            this.labelContattoValue = new System.Windows.Forms.Label();
            this.labelRiferimentoValue = new System.Windows.Forms.Label();
            this.labelTelefonoValue = new System.Windows.Forms.Label();
            this.labelPrevDettRichiamareTraGiorni = new System.Windows.Forms.Label();
            this.labelPrevDettRichiamareTraGiorniValue = new System.Windows.Forms.Label();
            this.labelPrevDettTipo = new System.Windows.Forms.Label();
            this.labelPrevDettUtenteCreatore = new System.Windows.Forms.Label();
            this.labelDataConsegnaPrevista = new System.Windows.Forms.Label();
            this.labelDataConsegnaRichiesta = new System.Windows.Forms.Label();
            this.labelDataCreazione = new System.Windows.Forms.Label();
            this.labelPrevDettTipoValue = new System.Windows.Forms.Label();
            this.labelPrevDettUtenteCreatoreValue = new System.Windows.Forms.Label();
            this.labelDataConsegnaPrevistaValue = new System.Windows.Forms.Label();
            this.labelDataConsegnaRichiestaValue = new System.Windows.Forms.Label();
            this.labelTipoInvio = new System.Windows.Forms.Label();
            this.labelTipoInvioValue = new System.Windows.Forms.Label();
            this.labelID = new System.Windows.Forms.Label();
            this.labelIDValue = new System.Windows.Forms.Label();
            this.tabPageDettagliProgetti = new System.Windows.Forms.TabPage();
            this.LVDettagliProgetto = new BrightIdeasSoftware.DataListView();
            this.ColDetPrjRif = new BrightIdeasSoftware.OLVColumn();
            this.ColDetPrjCartella = new BrightIdeasSoftware.OLVColumn();
            this.ColDetPrjCartellaRoot = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.PanelProgetto = new System.Windows.Forms.Panel();
            this.labelPrj = new System.Windows.Forms.Label();
            this.LBProgetto = new System.Windows.Forms.Label();
            this.tabPageAllegati = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dataListViewOggetti = new BrightIdeasSoftware.DataListView();
            this.descrizioneAllegatoColumn = new BrightIdeasSoftware.OLVColumn();
            this.toolStripAllegatiButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAllegaDaFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAllegaDaFileAProgetto = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAllegaDaScanner = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonFullScreen = new System.Windows.Forms.ToolStripButton();
            this.cbAllegatiNascosti = new System.Windows.Forms.CheckBox();
            this.tabPageNote = new System.Windows.Forms.TabPage();
            this.noteGridView = new JaldaTor.TGeO.GUI.Note.NoteGridView();
            this.tabPageAltri = new System.Windows.Forms.TabPage();
            this.dataGridViewPreventivo = new BrightIdeasSoftware.DataListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.groupBoxAnteprimaAllegato = new System.Windows.Forms.GroupBox();
            this.panelAnteprima1 = new JaldaTor.TGeO.GUI.Preview.PanelAnteprima();
            this.contextDataGridPreventivoAllegati.SuspendLayout();
            this.pnlPreventivi2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDettagliAllegati_v)).BeginInit();
            this.splitContainerDettagliAllegati_v.Panel1.SuspendLayout();
            this.splitContainerDettagliAllegati_v.Panel2.SuspendLayout();
            this.splitContainerDettagliAllegati_v.SuspendLayout();
            this.tabControlAllegatiNote.SuspendLayout();
            this.tabPageDettagli.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPageDettagliProgetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LVDettagliProgetto)).BeginInit();
            this.PanelProgetto.SuspendLayout();
            this.tabPageAllegati.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewOggetti)).BeginInit();
            this.toolStripAllegatiButtons.SuspendLayout();
            this.tabPageNote.SuspendLayout();
            this.tabPageAltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreventivo)).BeginInit();
            this.groupBoxAnteprimaAllegato.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextDataGridPreventivoAllegati
            // 
            this.contextDataGridPreventivoAllegati.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOggettoImpostaAnteprima,
            this.tsmOggettoEsporta,
            this.tsmOggettoCancella});
            this.contextDataGridPreventivoAllegati.Name = "contextMenuAllegati";
            this.contextDataGridPreventivoAllegati.Size = new System.Drawing.Size(208, 70);
            // 
            // tsmOggettoImpostaAnteprima
            // 
            this.tsmOggettoImpostaAnteprima.Image = ((System.Drawing.Image)(resources.GetObject("tsmOggettoImpostaAnteprima.Image")));
            this.tsmOggettoImpostaAnteprima.Name = "tsmOggettoImpostaAnteprima";
            this.tsmOggettoImpostaAnteprima.Size = new System.Drawing.Size(207, 22);
            this.tsmOggettoImpostaAnteprima.Text = "Imposta come anteprima";
            this.tsmOggettoImpostaAnteprima.Click += new System.EventHandler(this.tsmOggettoImpostaAnteprima_Click);
            // 
            // tsmOggettoEsporta
            // 
            this.tsmOggettoEsporta.Image = ((System.Drawing.Image)(resources.GetObject("tsmOggettoEsporta.Image")));
            this.tsmOggettoEsporta.Name = "tsmOggettoEsporta";
            this.tsmOggettoEsporta.Size = new System.Drawing.Size(207, 22);
            this.tsmOggettoEsporta.Text = "Esporta allegato";
            this.tsmOggettoEsporta.Click += new System.EventHandler(this.tsmOggettoEsporta_Click);
            // 
            // tsmOggettoCancella
            // 
            this.tsmOggettoCancella.Image = ((System.Drawing.Image)(resources.GetObject("tsmOggettoCancella.Image")));
            this.tsmOggettoCancella.Name = "tsmOggettoCancella";
            this.tsmOggettoCancella.Size = new System.Drawing.Size(207, 22);
            this.tsmOggettoCancella.Text = "Cancella allegato";
            this.tsmOggettoCancella.Click += new System.EventHandler(this.tsmOggettoCancella_Click);
            // 
            // imageListGruppi
            // 
            this.imageListGruppi.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListGruppi.ImageSize = new System.Drawing.Size(24, 24);
            this.imageListGruppi.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlPreventivi2
            // 
            this.pnlPreventivi2.Controls.Add(this.splitContainerDettagliAllegati_v);
            this.pnlPreventivi2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPreventivi2.Location = new System.Drawing.Point(0, 0);
            this.pnlPreventivi2.Name = "pnlPreventivi2";
            this.pnlPreventivi2.Size = new System.Drawing.Size(1074, 505);
            this.pnlPreventivi2.TabIndex = 1;
            // 
            // splitContainerDettagliAllegati_v
            // 
            this.splitContainerDettagliAllegati_v.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDettagliAllegati_v.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDettagliAllegati_v.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerDettagliAllegati_v.Name = "splitContainerDettagliAllegati_v";
            this.splitContainerDettagliAllegati_v.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDettagliAllegati_v.Panel1
            // 
            this.splitContainerDettagliAllegati_v.Panel1.Controls.Add(this.tabControlAllegatiNote);
            // 
            // splitContainerDettagliAllegati_v.Panel2
            // 
            this.splitContainerDettagliAllegati_v.Panel2.Controls.Add(this.groupBoxAnteprimaAllegato);
            this.splitContainerDettagliAllegati_v.Size = new System.Drawing.Size(1074, 505);
            this.splitContainerDettagliAllegati_v.SplitterDistance = 252;
            this.splitContainerDettagliAllegati_v.TabIndex = 1;
            // 
            // tabControlAllegatiNote
            // 
            this.tabControlAllegatiNote.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlAllegatiNote.Controls.Add(this.tabPageDettagli);
            this.tabControlAllegatiNote.Controls.Add(this.tabPageDettagliProgetti);
            this.tabControlAllegatiNote.Controls.Add(this.tabPageAllegati);
            this.tabControlAllegatiNote.Controls.Add(this.tabPageNote);
            this.tabControlAllegatiNote.Controls.Add(this.tabPageAltri);
            this.tabControlAllegatiNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAllegatiNote.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlAllegatiNote.ItemSize = new System.Drawing.Size(101, 36);
            this.tabControlAllegatiNote.Location = new System.Drawing.Point(0, 0);
            this.tabControlAllegatiNote.Name = "tabControlAllegatiNote";
            this.tabControlAllegatiNote.Padding = new System.Drawing.Point(0, 0);
            this.tabControlAllegatiNote.SelectedIndex = 0;
            this.tabControlAllegatiNote.Size = new System.Drawing.Size(1074, 252);
            this.tabControlAllegatiNote.TabIndex = 6;
            this.tabControlAllegatiNote.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlAllegatiNote_DrawItem);
            this.tabControlAllegatiNote.SelectedIndexChanged += new System.EventHandler(this.tabControlAllegatiNote_SelectedIndexChanged);
            // 
            // tabPageDettagli
            // 
            this.tabPageDettagli.Controls.Add(this.tableLayoutPanel1);
            this.tabPageDettagli.Location = new System.Drawing.Point(4, 40);
            this.tabPageDettagli.Name = "tabPageDettagli";
            this.tabPageDettagli.Size = new System.Drawing.Size(1066, 208);
            this.tabPageDettagli.TabIndex = 2;
            this.tabPageDettagli.Text = "Dettagli preventivo";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelDataPreventivoValue, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelDataPreventivo, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelContatto, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelDettagli, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettInformazioniConsegna, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPrevDettInformazioniConsegnaValue, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettCampo01, 0, 20);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettCampo01Value, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettInformazioni, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPrevDettInformazioniValue, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettCondizioniParticolari, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPrevDettCondizioniParticolariValue, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettDescrizioneModello, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettDescrizioneModelloValue, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettVettore, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettVettoreValue, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettModalitaPagamento, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettModalitaPagamentoValue, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.labelRiferimento, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTelefono, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelDataInvio, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelDataInvioMassimo, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelDataInvioValue, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelDataInvioMassimoValue, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelDataCreazioneValue, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelContattoValue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelRiferimentoValue, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTelefonoValue, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettRichiamareTraGiorni, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettRichiamareTraGiorniValue, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettTipo, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettUtenteCreatore, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelDataConsegnaPrevista, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelDataConsegnaRichiesta, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelDataCreazione, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettTipoValue, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelPrevDettUtenteCreatoreValue, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelDataConsegnaPrevistaValue, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelDataConsegnaRichiestaValue, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelTipoInvio, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.labelTipoInvioValue, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.labelID, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelIDValue, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 23;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1066, 208);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // labelDataPreventivoValue
            // 
            this.labelDataPreventivoValue.AutoSize = true;
            this.labelDataPreventivoValue.Location = new System.Drawing.Point(149, 140);
            this.labelDataPreventivoValue.Name = "labelDataPreventivoValue";
            this.labelDataPreventivoValue.Size = new System.Drawing.Size(0, 13);
            this.labelDataPreventivoValue.TabIndex = 41;
            // 
            // labelDataPreventivo
            // 
            this.labelDataPreventivo.AutoSize = true;
            this.labelDataPreventivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataPreventivo.Location = new System.Drawing.Point(3, 140);
            this.labelDataPreventivo.Name = "labelDataPreventivo";
            this.labelDataPreventivo.Size = new System.Drawing.Size(140, 13);
            this.labelDataPreventivo.TabIndex = 40;
            this.labelDataPreventivo.Text = "Data ultima modifica grafica:";
            // 
            // labelContatto
            // 
            this.labelContatto.AutoSize = true;
            this.labelContatto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelContatto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelContatto.Location = new System.Drawing.Point(3, 35);
            this.labelContatto.Name = "labelContatto";
            this.labelContatto.Size = new System.Drawing.Size(140, 15);
            this.labelContatto.TabIndex = 20;
            this.labelContatto.Text = "Contatto:";
            // 
            // labelDettagli
            // 
            this.labelDettagli.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelDettagli, 2);
            this.labelDettagli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDettagli.Location = new System.Drawing.Point(3, 0);
            this.labelDettagli.Name = "labelDettagli";
            this.labelDettagli.Size = new System.Drawing.Size(138, 16);
            this.labelDettagli.TabIndex = 10;
            this.labelDettagli.Text = "Dettagli preventivo";
            // 
            // labelPrevDettInformazioniConsegna
            // 
            this.labelPrevDettInformazioniConsegna.AutoSize = true;
            this.labelPrevDettInformazioniConsegna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettInformazioniConsegna.Location = new System.Drawing.Point(3, 406);
            this.labelPrevDettInformazioniConsegna.Name = "labelPrevDettInformazioniConsegna";
            this.labelPrevDettInformazioniConsegna.Size = new System.Drawing.Size(116, 13);
            this.labelPrevDettInformazioniConsegna.TabIndex = 16;
            this.labelPrevDettInformazioniConsegna.Tag = "preventivi.info_consegna";
            this.labelPrevDettInformazioniConsegna.Text = "Informazioni consegna:";
            // 
            // textBoxPrevDettInformazioniConsegnaValue
            // 
            this.textBoxPrevDettInformazioniConsegnaValue.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrevDettInformazioniConsegnaValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPrevDettInformazioniConsegnaValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPrevDettInformazioniConsegnaValue.Location = new System.Drawing.Point(149, 409);
            this.textBoxPrevDettInformazioniConsegnaValue.Multiline = true;
            this.textBoxPrevDettInformazioniConsegnaValue.Name = "textBoxPrevDettInformazioniConsegnaValue";
            this.textBoxPrevDettInformazioniConsegnaValue.ReadOnly = true;
            this.textBoxPrevDettInformazioniConsegnaValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPrevDettInformazioniConsegnaValue.Size = new System.Drawing.Size(914, 44);
            this.textBoxPrevDettInformazioniConsegnaValue.TabIndex = 17;
            // 
            // labelPrevDettCampo01
            // 
            this.labelPrevDettCampo01.AutoSize = true;
            this.labelPrevDettCampo01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettCampo01.Location = new System.Drawing.Point(3, 376);
            this.labelPrevDettCampo01.Name = "labelPrevDettCampo01";
            this.labelPrevDettCampo01.Size = new System.Drawing.Size(55, 13);
            this.labelPrevDettCampo01.TabIndex = 18;
            this.labelPrevDettCampo01.Tag = "preventivi.campo01";
            this.labelPrevDettCampo01.Text = "Campo01:";
            // 
            // labelPrevDettCampo01Value
            // 
            this.labelPrevDettCampo01Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrevDettCampo01Value.Location = new System.Drawing.Point(149, 376);
            this.labelPrevDettCampo01Value.Name = "labelPrevDettCampo01Value";
            this.labelPrevDettCampo01Value.Size = new System.Drawing.Size(914, 30);
            this.labelPrevDettCampo01Value.TabIndex = 19;
            // 
            // labelPrevDettInformazioni
            // 
            this.labelPrevDettInformazioni.AutoSize = true;
            this.labelPrevDettInformazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettInformazioni.Location = new System.Drawing.Point(3, 326);
            this.labelPrevDettInformazioni.Name = "labelPrevDettInformazioni";
            this.labelPrevDettInformazioni.Size = new System.Drawing.Size(118, 13);
            this.labelPrevDettInformazioni.TabIndex = 6;
            this.labelPrevDettInformazioni.Tag = "preventivi.info";
            this.labelPrevDettInformazioni.Text = "Informazioni aggiuntive:";
            // 
            // textBoxPrevDettInformazioniValue
            // 
            this.textBoxPrevDettInformazioniValue.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrevDettInformazioniValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPrevDettInformazioniValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPrevDettInformazioniValue.Location = new System.Drawing.Point(149, 329);
            this.textBoxPrevDettInformazioniValue.Multiline = true;
            this.textBoxPrevDettInformazioniValue.Name = "textBoxPrevDettInformazioniValue";
            this.textBoxPrevDettInformazioniValue.ReadOnly = true;
            this.textBoxPrevDettInformazioniValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPrevDettInformazioniValue.Size = new System.Drawing.Size(914, 44);
            this.textBoxPrevDettInformazioniValue.TabIndex = 15;
            // 
            // labelPrevDettCondizioniParticolari
            // 
            this.labelPrevDettCondizioniParticolari.AutoSize = true;
            this.labelPrevDettCondizioniParticolari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettCondizioniParticolari.Location = new System.Drawing.Point(3, 275);
            this.labelPrevDettCondizioniParticolari.Name = "labelPrevDettCondizioniParticolari";
            this.labelPrevDettCondizioniParticolari.Size = new System.Drawing.Size(106, 13);
            this.labelPrevDettCondizioniParticolari.TabIndex = 4;
            this.labelPrevDettCondizioniParticolari.Text = "Condizioni particolari:";
            // 
            // textBoxPrevDettCondizioniParticolariValue
            // 
            this.textBoxPrevDettCondizioniParticolariValue.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrevDettCondizioniParticolariValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPrevDettCondizioniParticolariValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPrevDettCondizioniParticolariValue.Location = new System.Drawing.Point(149, 278);
            this.textBoxPrevDettCondizioniParticolariValue.Multiline = true;
            this.textBoxPrevDettCondizioniParticolariValue.Name = "textBoxPrevDettCondizioniParticolariValue";
            this.textBoxPrevDettCondizioniParticolariValue.ReadOnly = true;
            this.textBoxPrevDettCondizioniParticolariValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPrevDettCondizioniParticolariValue.Size = new System.Drawing.Size(914, 45);
            this.textBoxPrevDettCondizioniParticolariValue.TabIndex = 14;
            // 
            // labelPrevDettDescrizioneModello
            // 
            this.labelPrevDettDescrizioneModello.AutoSize = true;
            this.labelPrevDettDescrizioneModello.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettDescrizioneModello.Location = new System.Drawing.Point(3, 215);
            this.labelPrevDettDescrizioneModello.Name = "labelPrevDettDescrizioneModello";
            this.labelPrevDettDescrizioneModello.Size = new System.Drawing.Size(104, 13);
            this.labelPrevDettDescrizioneModello.TabIndex = 13;
            this.labelPrevDettDescrizioneModello.Text = "Descrizione modello:";
            // 
            // labelPrevDettDescrizioneModelloValue
            // 
            this.labelPrevDettDescrizioneModelloValue.AutoSize = true;
            this.labelPrevDettDescrizioneModelloValue.Location = new System.Drawing.Point(149, 215);
            this.labelPrevDettDescrizioneModelloValue.Name = "labelPrevDettDescrizioneModelloValue";
            this.labelPrevDettDescrizioneModelloValue.Size = new System.Drawing.Size(0, 13);
            this.labelPrevDettDescrizioneModelloValue.TabIndex = 15;
            // 
            // labelPrevDettVettore
            // 
            this.labelPrevDettVettore.AutoSize = true;
            this.labelPrevDettVettore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettVettore.Location = new System.Drawing.Point(3, 230);
            this.labelPrevDettVettore.Name = "labelPrevDettVettore";
            this.labelPrevDettVettore.Size = new System.Drawing.Size(44, 13);
            this.labelPrevDettVettore.TabIndex = 16;
            this.labelPrevDettVettore.Text = "Vettore:";
            // 
            // labelPrevDettVettoreValue
            // 
            this.labelPrevDettVettoreValue.AutoSize = true;
            this.labelPrevDettVettoreValue.Location = new System.Drawing.Point(149, 230);
            this.labelPrevDettVettoreValue.Name = "labelPrevDettVettoreValue";
            this.labelPrevDettVettoreValue.Size = new System.Drawing.Size(0, 13);
            this.labelPrevDettVettoreValue.TabIndex = 17;
            // 
            // labelPrevDettModalitaPagamento
            // 
            this.labelPrevDettModalitaPagamento.AutoSize = true;
            this.labelPrevDettModalitaPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettModalitaPagamento.Location = new System.Drawing.Point(3, 245);
            this.labelPrevDettModalitaPagamento.Name = "labelPrevDettModalitaPagamento";
            this.labelPrevDettModalitaPagamento.Size = new System.Drawing.Size(117, 13);
            this.labelPrevDettModalitaPagamento.TabIndex = 2;
            this.labelPrevDettModalitaPagamento.Text = "Modalità di pagamento:";
            // 
            // labelPrevDettModalitaPagamentoValue
            // 
            this.labelPrevDettModalitaPagamentoValue.AutoSize = true;
            this.labelPrevDettModalitaPagamentoValue.Location = new System.Drawing.Point(149, 245);
            this.labelPrevDettModalitaPagamentoValue.Name = "labelPrevDettModalitaPagamentoValue";
            this.labelPrevDettModalitaPagamentoValue.Size = new System.Drawing.Size(0, 13);
            this.labelPrevDettModalitaPagamentoValue.TabIndex = 9;
            // 
            // labelRiferimento
            // 
            this.labelRiferimento.AutoSize = true;
            this.labelRiferimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRiferimento.Location = new System.Drawing.Point(3, 50);
            this.labelRiferimento.Name = "labelRiferimento";
            this.labelRiferimento.Size = new System.Drawing.Size(63, 13);
            this.labelRiferimento.TabIndex = 21;
            this.labelRiferimento.Text = "Riferimento:";
            // 
            // labelTelefono
            // 
            this.labelTelefono.AutoSize = true;
            this.labelTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTelefono.Location = new System.Drawing.Point(3, 65);
            this.labelTelefono.Name = "labelTelefono";
            this.labelTelefono.Size = new System.Drawing.Size(52, 13);
            this.labelTelefono.TabIndex = 22;
            this.labelTelefono.Text = "Telefono:";
            // 
            // labelDataInvio
            // 
            this.labelDataInvio.AutoSize = true;
            this.labelDataInvio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataInvio.Location = new System.Drawing.Point(3, 95);
            this.labelDataInvio.Name = "labelDataInvio";
            this.labelDataInvio.Size = new System.Drawing.Size(58, 13);
            this.labelDataInvio.TabIndex = 23;
            this.labelDataInvio.Text = "Data Invio";
            // 
            // labelDataInvioMassimo
            // 
            this.labelDataInvioMassimo.AutoSize = true;
            this.labelDataInvioMassimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataInvioMassimo.Location = new System.Drawing.Point(3, 110);
            this.labelDataInvioMassimo.Name = "labelDataInvioMassimo";
            this.labelDataInvioMassimo.Size = new System.Drawing.Size(101, 13);
            this.labelDataInvioMassimo.TabIndex = 24;
            this.labelDataInvioMassimo.Text = "Data invio massima:";
            // 
            // labelDataInvioValue
            // 
            this.labelDataInvioValue.AutoSize = true;
            this.labelDataInvioValue.Location = new System.Drawing.Point(149, 95);
            this.labelDataInvioValue.Name = "labelDataInvioValue";
            this.labelDataInvioValue.Size = new System.Drawing.Size(0, 13);
            this.labelDataInvioValue.TabIndex = 31;
            // 
            // labelDataInvioMassimoValue
            // 
            this.labelDataInvioMassimoValue.AutoSize = true;
            this.labelDataInvioMassimoValue.Location = new System.Drawing.Point(149, 110);
            this.labelDataInvioMassimoValue.Name = "labelDataInvioMassimoValue";
            this.labelDataInvioMassimoValue.Size = new System.Drawing.Size(0, 13);
            this.labelDataInvioMassimoValue.TabIndex = 32;
            // 
            // labelDataCreazioneValue
            // 
            this.labelDataCreazioneValue.AutoSize = true;
            this.labelDataCreazioneValue.Location = new System.Drawing.Point(149, 125);
            this.labelDataCreazioneValue.Name = "labelDataCreazioneValue";
            this.labelDataCreazioneValue.Size = new System.Drawing.Size(0, 13);
            this.labelDataCreazioneValue.TabIndex = 33;
            // 
            // labelContattoValue
            // 
            this.labelContattoValue.AutoSize = true;
            this.labelContattoValue.Location = new System.Drawing.Point(149, 35);
            this.labelContattoValue.Name = "labelContattoValue";
            this.labelContattoValue.Size = new System.Drawing.Size(0, 13);
            this.labelContattoValue.TabIndex = 37;
            // 
            // labelRiferimentoValue
            // 
            this.labelRiferimentoValue.AutoSize = true;
            this.labelRiferimentoValue.Location = new System.Drawing.Point(149, 50);
            this.labelRiferimentoValue.Name = "labelRiferimentoValue";
            this.labelRiferimentoValue.Size = new System.Drawing.Size(0, 13);
            this.labelRiferimentoValue.TabIndex = 38;
            // 
            // labelTelefonoValue
            // 
            this.labelTelefonoValue.AutoSize = true;
            this.labelTelefonoValue.Location = new System.Drawing.Point(149, 65);
            this.labelTelefonoValue.Name = "labelTelefonoValue";
            this.labelTelefonoValue.Size = new System.Drawing.Size(0, 13);
            this.labelTelefonoValue.TabIndex = 39;
            // 
            // labelPrevDettRichiamareTraGiorni
            // 
            this.labelPrevDettRichiamareTraGiorni.AutoSize = true;
            this.labelPrevDettRichiamareTraGiorni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettRichiamareTraGiorni.Location = new System.Drawing.Point(3, 80);
            this.labelPrevDettRichiamareTraGiorni.Name = "labelPrevDettRichiamareTraGiorni";
            this.labelPrevDettRichiamareTraGiorni.Size = new System.Drawing.Size(63, 13);
            this.labelPrevDettRichiamareTraGiorni.TabIndex = 5;
            this.labelPrevDettRichiamareTraGiorni.Text = "Richiamare:";
            // 
            // labelPrevDettRichiamareTraGiorniValue
            // 
            this.labelPrevDettRichiamareTraGiorniValue.AutoSize = true;
            this.labelPrevDettRichiamareTraGiorniValue.Location = new System.Drawing.Point(149, 80);
            this.labelPrevDettRichiamareTraGiorniValue.Name = "labelPrevDettRichiamareTraGiorniValue";
            this.labelPrevDettRichiamareTraGiorniValue.Size = new System.Drawing.Size(0, 13);
            this.labelPrevDettRichiamareTraGiorniValue.TabIndex = 11;
            // 
            // labelPrevDettTipo
            // 
            this.labelPrevDettTipo.AutoSize = true;
            this.labelPrevDettTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettTipo.Location = new System.Drawing.Point(3, 200);
            this.labelPrevDettTipo.Name = "labelPrevDettTipo";
            this.labelPrevDettTipo.Size = new System.Drawing.Size(31, 13);
            this.labelPrevDettTipo.TabIndex = 1;
            this.labelPrevDettTipo.Text = "Tipo:";
            // 
            // labelPrevDettUtenteCreatore
            // 
            this.labelPrevDettUtenteCreatore.AutoSize = true;
            this.labelPrevDettUtenteCreatore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrevDettUtenteCreatore.Location = new System.Drawing.Point(3, 185);
            this.labelPrevDettUtenteCreatore.Name = "labelPrevDettUtenteCreatore";
            this.labelPrevDettUtenteCreatore.Size = new System.Drawing.Size(109, 13);
            this.labelPrevDettUtenteCreatore.TabIndex = 0;
            this.labelPrevDettUtenteCreatore.Text = "Preventivo creato da:";
            // 
            // labelDataConsegnaPrevista
            // 
            this.labelDataConsegnaPrevista.AutoSize = true;
            this.labelDataConsegnaPrevista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataConsegnaPrevista.Location = new System.Drawing.Point(3, 170);
            this.labelDataConsegnaPrevista.Name = "labelDataConsegnaPrevista";
            this.labelDataConsegnaPrevista.Size = new System.Drawing.Size(123, 13);
            this.labelDataConsegnaPrevista.TabIndex = 27;
            this.labelDataConsegnaPrevista.Text = "Data consegna prevista:";
            // 
            // labelDataConsegnaRichiesta
            // 
            this.labelDataConsegnaRichiesta.AutoSize = true;
            this.labelDataConsegnaRichiesta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataConsegnaRichiesta.Location = new System.Drawing.Point(3, 155);
            this.labelDataConsegnaRichiesta.Name = "labelDataConsegnaRichiesta";
            this.labelDataConsegnaRichiesta.Size = new System.Drawing.Size(125, 13);
            this.labelDataConsegnaRichiesta.TabIndex = 26;
            this.labelDataConsegnaRichiesta.Text = "Data consegna richiesta:";
            // 
            // labelDataCreazione
            // 
            this.labelDataCreazione.AutoSize = true;
            this.labelDataCreazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataCreazione.Location = new System.Drawing.Point(3, 125);
            this.labelDataCreazione.Name = "labelDataCreazione";
            this.labelDataCreazione.Size = new System.Drawing.Size(82, 13);
            this.labelDataCreazione.TabIndex = 25;
            this.labelDataCreazione.Text = "Data creazione:";
            // 
            // labelPrevDettTipoValue
            // 
            this.labelPrevDettTipoValue.AutoSize = true;
            this.labelPrevDettTipoValue.Location = new System.Drawing.Point(149, 200);
            this.labelPrevDettTipoValue.Name = "labelPrevDettTipoValue";
            this.labelPrevDettTipoValue.Size = new System.Drawing.Size(0, 13);
            this.labelPrevDettTipoValue.TabIndex = 8;
            // 
            // labelPrevDettUtenteCreatoreValue
            // 
            this.labelPrevDettUtenteCreatoreValue.AutoSize = true;
            this.labelPrevDettUtenteCreatoreValue.Location = new System.Drawing.Point(149, 185);
            this.labelPrevDettUtenteCreatoreValue.Name = "labelPrevDettUtenteCreatoreValue";
            this.labelPrevDettUtenteCreatoreValue.Size = new System.Drawing.Size(0, 13);
            this.labelPrevDettUtenteCreatoreValue.TabIndex = 7;
            // 
            // labelDataConsegnaPrevistaValue
            // 
            this.labelDataConsegnaPrevistaValue.AutoSize = true;
            this.labelDataConsegnaPrevistaValue.Location = new System.Drawing.Point(149, 170);
            this.labelDataConsegnaPrevistaValue.Name = "labelDataConsegnaPrevistaValue";
            this.labelDataConsegnaPrevistaValue.Size = new System.Drawing.Size(0, 13);
            this.labelDataConsegnaPrevistaValue.TabIndex = 35;
            // 
            // labelDataConsegnaRichiestaValue
            // 
            this.labelDataConsegnaRichiestaValue.AutoSize = true;
            this.labelDataConsegnaRichiestaValue.Location = new System.Drawing.Point(149, 155);
            this.labelDataConsegnaRichiestaValue.Name = "labelDataConsegnaRichiestaValue";
            this.labelDataConsegnaRichiestaValue.Size = new System.Drawing.Size(0, 13);
            this.labelDataConsegnaRichiestaValue.TabIndex = 34;
            // 
            // labelTipoInvio
            // 
            this.labelTipoInvio.AutoSize = true;
            this.labelTipoInvio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipoInvio.Location = new System.Drawing.Point(3, 260);
            this.labelTipoInvio.Name = "labelTipoInvio";
            this.labelTipoInvio.Size = new System.Drawing.Size(56, 13);
            this.labelTipoInvio.TabIndex = 28;
            this.labelTipoInvio.Text = "Tipo invio:";
            // 
            // labelTipoInvioValue
            // 
            this.labelTipoInvioValue.AutoSize = true;
            this.labelTipoInvioValue.Location = new System.Drawing.Point(149, 260);
            this.labelTipoInvioValue.Name = "labelTipoInvioValue";
            this.labelTipoInvioValue.Size = new System.Drawing.Size(0, 13);
            this.labelTipoInvioValue.TabIndex = 36;
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Location = new System.Drawing.Point(3, 20);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(18, 13);
            this.labelID.TabIndex = 42;
            this.labelID.Text = "ID";
            // 
            // labelIDValue
            // 
            this.labelIDValue.AutoSize = true;
            this.labelIDValue.Location = new System.Drawing.Point(149, 20);
            this.labelIDValue.Name = "labelIDValue";
            this.labelIDValue.Size = new System.Drawing.Size(19, 13);
            this.labelIDValue.TabIndex = 43;
            this.labelIDValue.Text = "----";
            // 
            // tabPageDettagliProgetti
            // 
            this.tabPageDettagliProgetti.Controls.Add(this.LVDettagliProgetto);
            this.tabPageDettagliProgetti.Controls.Add(this.PanelProgetto);
            this.tabPageDettagliProgetti.Location = new System.Drawing.Point(4, 40);
            this.tabPageDettagliProgetti.Name = "tabPageDettagliProgetti";
            this.tabPageDettagliProgetti.Size = new System.Drawing.Size(1066, 208);
            this.tabPageDettagliProgetti.TabIndex = 4;
            this.tabPageDettagliProgetti.Text = "Dettagli progetto";
            this.tabPageDettagliProgetti.UseVisualStyleBackColor = true;
            // 
            // LVDettagliProgetto
            // 
            this.LVDettagliProgetto.AllColumns.Add(this.ColDetPrjRif);
            this.LVDettagliProgetto.AllColumns.Add(this.ColDetPrjCartella);
            this.LVDettagliProgetto.AllColumns.Add(this.ColDetPrjCartellaRoot);
            this.LVDettagliProgetto.AllColumns.Add(this.olvColumn4);
            this.LVDettagliProgetto.AllColumns.Add(this.olvColumn5);
            this.LVDettagliProgetto.AllowDrop = true;
            this.LVDettagliProgetto.BackColor = System.Drawing.SystemColors.Control;
            this.LVDettagliProgetto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColDetPrjRif,
            this.ColDetPrjCartella,
            this.ColDetPrjCartellaRoot,
            this.olvColumn4,
            this.olvColumn5});
            this.LVDettagliProgetto.DataSource = null;
            this.LVDettagliProgetto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LVDettagliProgetto.FullRowSelect = true;
            this.LVDettagliProgetto.GroupImageList = this.imageListGruppi;
            this.LVDettagliProgetto.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LVDettagliProgetto.HideSelection = false;
            this.LVDettagliProgetto.Location = new System.Drawing.Point(0, 26);
            this.LVDettagliProgetto.MultiSelect = false;
            this.LVDettagliProgetto.Name = "LVDettagliProgetto";
            this.LVDettagliProgetto.ShowGroups = false;
            this.LVDettagliProgetto.Size = new System.Drawing.Size(1066, 182);
            this.LVDettagliProgetto.TabIndex = 5;
            this.LVDettagliProgetto.UseCellFormatEvents = true;
            this.LVDettagliProgetto.UseCompatibleStateImageBehavior = false;
            this.LVDettagliProgetto.UseOverlays = false;
            this.LVDettagliProgetto.View = System.Windows.Forms.View.Details;
            this.LVDettagliProgetto.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.LVDettagliProgetto_FormatRow);
            this.LVDettagliProgetto.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LVDettagliProgetto_MouseDoubleClick);
            // 
            // ColDetPrjRif
            // 
            this.ColDetPrjRif.AspectName = "sRiferimento";
            this.ColDetPrjRif.CellPadding = null;
            this.ColDetPrjRif.Text = "Riferimento";
            this.ColDetPrjRif.Width = 132;
            // 
            // ColDetPrjCartella
            // 
            this.ColDetPrjCartella.AspectName = "Cartella_nome";
            this.ColDetPrjCartella.CellPadding = null;
            this.ColDetPrjCartella.Text = "Cartella";
            this.ColDetPrjCartella.Width = 121;
            // 
            // ColDetPrjCartellaRoot
            // 
            this.ColDetPrjCartellaRoot.AspectName = "Cartella_root_nome";
            this.ColDetPrjCartellaRoot.CellPadding = null;
            this.ColDetPrjCartellaRoot.Text = "Cartella padre";
            this.ColDetPrjCartellaRoot.Width = 118;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "sId";
            this.olvColumn4.CellPadding = null;
            this.olvColumn4.Text = "Preventivo ID";
            this.olvColumn4.Width = 141;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "sPostazioneId";
            this.olvColumn5.CellPadding = null;
            this.olvColumn5.Text = "Postazione ID";
            this.olvColumn5.Width = 112;
            // 
            // PanelProgetto
            // 
            this.PanelProgetto.Controls.Add(this.labelPrj);
            this.PanelProgetto.Controls.Add(this.LBProgetto);
            this.PanelProgetto.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelProgetto.Location = new System.Drawing.Point(0, 0);
            this.PanelProgetto.Name = "PanelProgetto";
            this.PanelProgetto.Size = new System.Drawing.Size(1066, 26);
            this.PanelProgetto.TabIndex = 6;
            // 
            // labelPrj
            // 
            this.labelPrj.AutoSize = true;
            this.labelPrj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrj.Location = new System.Drawing.Point(5, 4);
            this.labelPrj.Name = "labelPrj";
            this.labelPrj.Size = new System.Drawing.Size(58, 16);
            this.labelPrj.TabIndex = 0;
            this.labelPrj.Text = "Progetto";
            // 
            // LBProgetto
            // 
            this.LBProgetto.AutoSize = true;
            this.LBProgetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBProgetto.Location = new System.Drawing.Point(72, 2);
            this.LBProgetto.Name = "LBProgetto";
            this.LBProgetto.Size = new System.Drawing.Size(42, 20);
            this.LBProgetto.TabIndex = 0;
            this.LBProgetto.Text = "PRJ";
            // 
            // tabPageAllegati
            // 
            this.tabPageAllegati.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAllegati.Controls.Add(this.tableLayoutPanel2);
            this.tabPageAllegati.Location = new System.Drawing.Point(4, 40);
            this.tabPageAllegati.Name = "tabPageAllegati";
            this.tabPageAllegati.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAllegati.Size = new System.Drawing.Size(1066, 208);
            this.tabPageAllegati.TabIndex = 0;
            this.tabPageAllegati.Text = "Allegati";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dataListViewOggetti, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.toolStripAllegatiButtons, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbAllegatiNascosti, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1060, 202);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // dataListViewOggetti
            // 
            this.dataListViewOggetti.AllColumns.Add(this.descrizioneAllegatoColumn);
            this.dataListViewOggetti.AllowDrop = true;
            this.dataListViewOggetti.BackColor = System.Drawing.SystemColors.Control;
            this.dataListViewOggetti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.descrizioneAllegatoColumn});
            this.dataListViewOggetti.ContextMenuStrip = this.contextDataGridPreventivoAllegati;
            this.dataListViewOggetti.DataSource = null;
            this.dataListViewOggetti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListViewOggetti.GroupImageList = this.imageListGruppi;
            this.dataListViewOggetti.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.dataListViewOggetti.HideSelection = false;
            this.dataListViewOggetti.LargeImageList = this.imageListGruppi;
            this.dataListViewOggetti.Location = new System.Drawing.Point(3, 38);
            this.dataListViewOggetti.Name = "dataListViewOggetti";
            this.dataListViewOggetti.ShowGroups = false;
            this.dataListViewOggetti.Size = new System.Drawing.Size(1054, 146);
            this.dataListViewOggetti.SmallImageList = this.imageListGruppi;
            this.dataListViewOggetti.TabIndex = 4;
            this.dataListViewOggetti.UseCellFormatEvents = true;
            this.dataListViewOggetti.UseCompatibleStateImageBehavior = false;
            this.dataListViewOggetti.UseOverlays = false;
            this.dataListViewOggetti.View = System.Windows.Forms.View.Details;
            this.dataListViewOggetti.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.dataListViewOggetti_FormatRow);
            this.dataListViewOggetti.SelectedIndexChanged += new System.EventHandler(this.dataListViewOggetti_SelectedIndexChanged);
            this.dataListViewOggetti.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataListViewOggetti_DragDrop);
            this.dataListViewOggetti.DragOver += new System.Windows.Forms.DragEventHandler(this.dataListViewOggetti_DragOver);
            this.dataListViewOggetti.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataListViewOggetti_MouseDoubleClick);
            // 
            // descrizioneAllegatoColumn
            // 
            this.descrizioneAllegatoColumn.AspectName = "DescrizioneNome";
            this.descrizioneAllegatoColumn.CellPadding = null;
            this.descrizioneAllegatoColumn.FillsFreeSpace = true;
            this.descrizioneAllegatoColumn.Hideable = false;
            this.descrizioneAllegatoColumn.MinimumWidth = 90;
            this.descrizioneAllegatoColumn.ShowTextInHeader = false;
            this.descrizioneAllegatoColumn.Text = "Descrizione allegato";
            this.descrizioneAllegatoColumn.ToolTipText = "Descrizione o nome dell\'allegato";
            this.descrizioneAllegatoColumn.Width = 90;
            // 
            // toolStripAllegatiButtons
            // 
            this.toolStripAllegatiButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripAllegatiButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAllegatiButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAllegaDaFile,
            this.toolStripButtonAllegaDaFileAProgetto,
            this.toolStripButtonAllegaDaScanner,
            this.toolStripSeparator1,
            this.buttonFullScreen});
            this.toolStripAllegatiButtons.Location = new System.Drawing.Point(0, 0);
            this.toolStripAllegatiButtons.Name = "toolStripAllegatiButtons";
            this.toolStripAllegatiButtons.Size = new System.Drawing.Size(1060, 35);
            this.toolStripAllegatiButtons.TabIndex = 0;
            this.toolStripAllegatiButtons.Text = "toolStrip1";
            // 
            // toolStripButtonAllegaDaFile
            // 
            this.toolStripButtonAllegaDaFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAllegaDaFile.Image")));
            this.toolStripButtonAllegaDaFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonAllegaDaFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAllegaDaFile.Name = "toolStripButtonAllegaDaFile";
            this.toolStripButtonAllegaDaFile.Size = new System.Drawing.Size(69, 32);
            this.toolStripButtonAllegaDaFile.Text = "Allega...";
            this.toolStripButtonAllegaDaFile.Click += new System.EventHandler(this.toolStripButtonAllegaDaFile_Click);
            // 
            // toolStripButtonAllegaDaFileAProgetto
            // 
            this.toolStripButtonAllegaDaFileAProgetto.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAllegaDaFileAProgetto.Image")));
            this.toolStripButtonAllegaDaFileAProgetto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAllegaDaFileAProgetto.Name = "toolStripButtonAllegaDaFileAProgetto";
            this.toolStripButtonAllegaDaFileAProgetto.Size = new System.Drawing.Size(118, 32);
            this.toolStripButtonAllegaDaFileAProgetto.Text = "Allega a progetto";
            this.toolStripButtonAllegaDaFileAProgetto.Click += new System.EventHandler(this.toolStripButtonAllegaDaFileAProgetto_Click);
            // 
            // toolStripButtonAllegaDaScanner
            // 
            this.toolStripButtonAllegaDaScanner.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAllegaDaScanner.Image")));
            this.toolStripButtonAllegaDaScanner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonAllegaDaScanner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAllegaDaScanner.Name = "toolStripButtonAllegaDaScanner";
            this.toolStripButtonAllegaDaScanner.Size = new System.Drawing.Size(89, 32);
            this.toolStripButtonAllegaDaScanner.Text = "Acquisisci...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // buttonFullScreen
            // 
            this.buttonFullScreen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.buttonFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonFullScreen.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.TGeo3_HSF_FullScreen;
            this.buttonFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonFullScreen.Name = "buttonFullScreen";
            this.buttonFullScreen.Size = new System.Drawing.Size(23, 32);
            this.buttonFullScreen.Text = "Full screen";
            this.buttonFullScreen.Click += new System.EventHandler(this.buttonFullScreen_Click);
            // 
            // cbAllegatiNascosti
            // 
            this.cbAllegatiNascosti.AutoSize = true;
            this.cbAllegatiNascosti.Location = new System.Drawing.Point(3, 187);
            this.cbAllegatiNascosti.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbAllegatiNascosti.Name = "cbAllegatiNascosti";
            this.cbAllegatiNascosti.Size = new System.Drawing.Size(150, 15);
            this.cbAllegatiNascosti.TabIndex = 5;
            this.cbAllegatiNascosti.Text = "Visualizza allegati nascosti";
            this.cbAllegatiNascosti.UseVisualStyleBackColor = true;
            this.cbAllegatiNascosti.Click += new System.EventHandler(this.cbAllegatiNascosti_Click);
            // 
            // tabPageNote
            // 
            this.tabPageNote.Controls.Add(this.noteGridView);
            this.tabPageNote.Location = new System.Drawing.Point(4, 40);
            this.tabPageNote.Name = "tabPageNote";
            this.tabPageNote.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNote.Size = new System.Drawing.Size(1066, 208);
            this.tabPageNote.TabIndex = 1;
            this.tabPageNote.Text = "Note";
            // 
            // noteGridView
            // 
            this.noteGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteGridView.EnableButtonNuova = false;
            this.noteGridView.EnableButtonRispondi = false;
            this.noteGridView.Location = new System.Drawing.Point(3, 3);
            this.noteGridView.LookUpTableStati = null;
            this.noteGridView.Name = "noteGridView";
            this.noteGridView.ShowButtonNuova = false;
            this.noteGridView.ShowButtonRispondi = false;
            this.noteGridView.Size = new System.Drawing.Size(1060, 202);
            this.noteGridView.TabIndex = 0;
            this.noteGridView.CheckedChanged += new System.EventHandler(this.noteGridView_CheckedChanged);
            this.noteGridView.NoteGridViewMouseDoubleClick += new JaldaTor.TGeO.GUI.Note.NoteGridEventHandler(this.noteGridView_NoteGridViewMouseDoubleClick);
            this.noteGridView.NoteGridViewNewNote += new JaldaTor.TGeO.GUI.Note.NoteGridEventHandler(this.noteGridView_NoteGridViewNewNote);
            this.noteGridView.AllegatoNotaSelected += new JaldaTor.TGeO.GUI.Note.NoteGridEventHandler(this.noteGridView_AllegatoNotaSelected);
            this.noteGridView.AllegatoNotaDoubleClick += new JaldaTor.TGeO.GUI.Note.NoteGridEventHandler(this.noteGridView_AllegatoNotaDoubleClick);
            // 
            // tabPageAltri
            // 
            this.tabPageAltri.Controls.Add(this.dataGridViewPreventivo);
            this.tabPageAltri.Location = new System.Drawing.Point(4, 40);
            this.tabPageAltri.Name = "tabPageAltri";
            this.tabPageAltri.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAltri.Size = new System.Drawing.Size(1066, 208);
            this.tabPageAltri.TabIndex = 3;
            this.tabPageAltri.Text = "...";
            this.tabPageAltri.UseVisualStyleBackColor = true;
            // 
            // dataGridViewPreventivo
            // 
            this.dataGridViewPreventivo.AllColumns.Add(this.olvColumn1);
            this.dataGridViewPreventivo.AllColumns.Add(this.olvColumn2);
            this.dataGridViewPreventivo.AllowColumnReorder = true;
            this.dataGridViewPreventivo.AutoGenerateColumns = false;
            this.dataGridViewPreventivo.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridViewPreventivo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.dataGridViewPreventivo.DataSource = null;
            this.dataGridViewPreventivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPreventivo.FullRowSelect = true;
            this.dataGridViewPreventivo.GroupWithItemCountFormat = "";
            this.dataGridViewPreventivo.GroupWithItemCountSingularFormat = "";
            this.dataGridViewPreventivo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.dataGridViewPreventivo.HeaderUsesThemes = false;
            this.dataGridViewPreventivo.HideSelection = false;
            this.dataGridViewPreventivo.HighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewPreventivo.HighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPreventivo.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewPreventivo.Name = "dataGridViewPreventivo";
            this.dataGridViewPreventivo.OwnerDraw = true;
            this.dataGridViewPreventivo.SelectColumnsOnRightClick = false;
            this.dataGridViewPreventivo.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.dataGridViewPreventivo.ShowGroups = false;
            this.dataGridViewPreventivo.ShowItemCountOnGroups = true;
            this.dataGridViewPreventivo.Size = new System.Drawing.Size(1060, 202);
            this.dataGridViewPreventivo.TabIndex = 27;
            this.dataGridViewPreventivo.UnfocusedHighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewPreventivo.UnfocusedHighlightForegroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPreventivo.UseCompatibleStateImageBehavior = false;
            this.dataGridViewPreventivo.UseOverlays = false;
            this.dataGridViewPreventivo.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Key";
            this.olvColumn1.CellPadding = null;
            this.olvColumn1.Text = "Campo";
            this.olvColumn1.Width = 174;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Value";
            this.olvColumn2.CellPadding = null;
            this.olvColumn2.Text = "Valore";
            this.olvColumn2.Width = 220;
            // 
            // groupBoxAnteprimaAllegato
            // 
            this.groupBoxAnteprimaAllegato.Controls.Add(this.panelAnteprima1);
            this.groupBoxAnteprimaAllegato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAnteprimaAllegato.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAnteprimaAllegato.Name = "groupBoxAnteprimaAllegato";
            this.groupBoxAnteprimaAllegato.Size = new System.Drawing.Size(1074, 249);
            this.groupBoxAnteprimaAllegato.TabIndex = 1;
            this.groupBoxAnteprimaAllegato.TabStop = false;
            // 
            // panelAnteprima1
            // 
            this.panelAnteprima1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnteprima1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelAnteprima1.HoopsEnabled = false;
            this.panelAnteprima1.Location = new System.Drawing.Point(3, 16);
            this.panelAnteprima1.MetronWorkingDirectory = null;
            this.panelAnteprima1.Name = "panelAnteprima1";
            this.panelAnteprima1.Size = new System.Drawing.Size(1068, 230);
            this.panelAnteprima1.TabIndex = 0;
            // 
            // PanelAnteprimeNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPreventivi2);
            this.Name = "PanelAnteprimeNote";
            this.Size = new System.Drawing.Size(1074, 505);
            this.contextDataGridPreventivoAllegati.ResumeLayout(false);
            this.pnlPreventivi2.ResumeLayout(false);
            this.splitContainerDettagliAllegati_v.Panel1.ResumeLayout(false);
            this.splitContainerDettagliAllegati_v.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDettagliAllegati_v)).EndInit();
            this.splitContainerDettagliAllegati_v.ResumeLayout(false);
            this.tabControlAllegatiNote.ResumeLayout(false);
            this.tabPageDettagli.ResumeLayout(false);
            this.tabPageDettagli.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPageDettagliProgetti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LVDettagliProgetto)).EndInit();
            this.PanelProgetto.ResumeLayout(false);
            this.PanelProgetto.PerformLayout();
            this.tabPageAllegati.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewOggetti)).EndInit();
            this.toolStripAllegatiButtons.ResumeLayout(false);
            this.toolStripAllegatiButtons.PerformLayout();
            this.tabPageNote.ResumeLayout(false);
            this.tabPageAltri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreventivo)).EndInit();
            this.groupBoxAnteprimaAllegato.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextDataGridPreventivoAllegati;
        private System.Windows.Forms.ToolStripMenuItem tsmOggettoImpostaAnteprima;
        private System.Windows.Forms.ToolStripMenuItem tsmOggettoEsporta;
        private System.Windows.Forms.ToolStripMenuItem tsmOggettoCancella;
        private System.Windows.Forms.ImageList imageListGruppi;
        private System.Windows.Forms.Label labelDettagli;
        private System.Windows.Forms.SplitContainer splitContainerDettagliAllegati_v;
        public PanelAnteprima panelAnteprima1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelPrevDettUtenteCreatore;
        private System.Windows.Forms.Label labelPrevDettUtenteCreatoreValue;
        private System.Windows.Forms.Label labelPrevDettInformazioniConsegna;
        private System.Windows.Forms.TextBox textBoxPrevDettInformazioniConsegnaValue;
        private System.Windows.Forms.Label labelPrevDettCampo01;
        private System.Windows.Forms.Label labelPrevDettCampo01Value;
        private System.Windows.Forms.Label labelPrevDettInformazioni;
        private System.Windows.Forms.TextBox textBoxPrevDettInformazioniValue;
        private System.Windows.Forms.Label labelPrevDettCondizioniParticolari;
        private System.Windows.Forms.TextBox textBoxPrevDettCondizioniParticolariValue;
        private System.Windows.Forms.Label labelPrevDettRichiamareTraGiorni;
        private System.Windows.Forms.Label labelPrevDettRichiamareTraGiorniValue;
        private System.Windows.Forms.Label labelPrevDettDescrizioneModello;
        private System.Windows.Forms.Label labelPrevDettDescrizioneModelloValue;
        private System.Windows.Forms.Label labelPrevDettVettore;
        private System.Windows.Forms.Label labelPrevDettVettoreValue;
        private System.Windows.Forms.Label labelPrevDettModalitaPagamento;
        private System.Windows.Forms.Label labelPrevDettModalitaPagamentoValue;
        private System.Windows.Forms.TabControl tabControlAllegatiNote;
        private System.Windows.Forms.TabPage tabPageAllegati;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BrightIdeasSoftware.DataListView dataListViewOggetti;
        private BrightIdeasSoftware.OLVColumn descrizioneAllegatoColumn;
        private System.Windows.Forms.ToolStrip toolStripAllegatiButtons;
        private System.Windows.Forms.ToolStripButton toolStripButtonAllegaDaFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonAllegaDaFileAProgetto;
        private System.Windows.Forms.ToolStripButton toolStripButtonAllegaDaScanner;
        private System.Windows.Forms.CheckBox cbAllegatiNascosti;
        private System.Windows.Forms.TabPage tabPageNote;
        public JaldaTor.TGeO.GUI.Note.NoteGridView noteGridView;
        private System.Windows.Forms.Panel pnlPreventivi2;
        private System.Windows.Forms.TabPage tabPageDettagli;
        private System.Windows.Forms.GroupBox groupBoxAnteprimaAllegato;
        private System.Windows.Forms.Label labelContatto;
        private System.Windows.Forms.Label labelRiferimento;
        private System.Windows.Forms.Label labelTelefono;
        private System.Windows.Forms.Label labelDataInvio;
        private System.Windows.Forms.Label labelDataInvioMassimo;
        private System.Windows.Forms.Label labelDataCreazione;
        private System.Windows.Forms.Label labelDataConsegnaRichiesta;
        private System.Windows.Forms.Label labelDataConsegnaPrevista;
        private System.Windows.Forms.Label labelTipoInvio;
        private System.Windows.Forms.Label labelDataInvioValue;
        private System.Windows.Forms.Label labelDataInvioMassimoValue;
        private System.Windows.Forms.Label labelDataCreazioneValue;
        private System.Windows.Forms.Label labelDataConsegnaRichiestaValue;
        private System.Windows.Forms.Label labelDataConsegnaPrevistaValue;
        private System.Windows.Forms.Label labelTipoInvioValue;
        private System.Windows.Forms.Label labelContattoValue;
        private System.Windows.Forms.Label labelRiferimentoValue;
        private System.Windows.Forms.Label labelTelefonoValue;
        private System.Windows.Forms.Label labelDataPreventivoValue;
        private System.Windows.Forms.Label labelDataPreventivo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonFullScreen;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelIDValue;
        private System.Windows.Forms.TabPage tabPageAltri;
        private BrightIdeasSoftware.DataListView dataGridViewPreventivo;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private System.Windows.Forms.TabPage tabPageDettagliProgetti;
        private BrightIdeasSoftware.DataListView LVDettagliProgetto;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn ColDetPrjCartella;
        private BrightIdeasSoftware.OLVColumn ColDetPrjRif;
        private BrightIdeasSoftware.OLVColumn ColDetPrjCartellaRoot;
        private System.Windows.Forms.Label labelPrevDettTipo;
        private System.Windows.Forms.Label labelPrevDettTipoValue;
        private System.Windows.Forms.Panel PanelProgetto;
        private System.Windows.Forms.Label LBProgetto;
        private System.Windows.Forms.Label labelPrj;
    }
}
