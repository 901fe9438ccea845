using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JaldaTor.TGeO.GUI.CustomControls;

namespace RallaTec.TGeo.Forms {
    /// <summary>
    ///     Form di gestione di alcuni campi del preventivo
    /// </summary>
    public partial class FormPreventivi : Form {
        /// <summary>
        /// Builds both pages; the Indietro and Salva buttons start disabled.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FormPreventivi));
            buttonIndietro = new Button();
            buttonGrafica = new Button();
            buttonAnnulla = new Button();
            bindingSourcePreventivi = new BindingSource(components);
            bindingSourceClienti = new BindingSource(components);
            errorProvider = new ErrorProvider(components);
            dataListViewClienti = new DataListView();
            olvColumnRagioneSociale = new OLVColumn();
            olvColumnCittà = new OLVColumn();
            olvColumnProvincia = new OLVColumn();
            olvColumnAmbienti = new OLVColumn();
            comboBoxSelectIndirizzi = new ComboBox();
            buttonSalva = new Button();
            panel3 = new Panel();
            tabControlMain = new WizardPages();
            tabPageCliente = new TabPage();
            groupBox1 = new GroupBox();
            splitContainer1 = new SplitContainer();
            tableLayoutPanel1 = new TableLayoutPanel();
            panel1 = new Panel();
            buttonModificaCliente = new Button();
            buttonEliminaCliente = new Button();
            buttonNuovoCliente = new Button();
            panel2 = new Panel();
            panelCombi = new Panel();
            tableLayoutPanel3 = new TableLayoutPanel();
            labelTelefonoCliente = new Label();
            labelEmailCliente = new Label();
            labelViaCliente = new Label();
            labelCivicoCliente = new Label();
            labelNoteCliente = new Label();
            labelRagioneSocialeCliente = new Label();
            textBoxTelefonoCliente = new TextBox();
            textBoxEmailCliente = new TextBox();
            textBoxViaCliente = new TextBox();
            textBoxCivicoCliente = new TextBox();
            textBoxNoteCliente = new TextBox();
            labelAsterisco = new Label();
            checkBoxInformativa = new CheckBox();
            labelCampiObbligatori = new Label();
            buttonSalvaCliente = new Button();
            textBoxCAPCliente = new ComboBox();
            textBoxNazioneCliente = new ComboBox();
            textBoxProvinciaCliente = new ComboBox();
            textBoxCittaCliente = new ComboBox();
            labelCAPCliente = new Label();
            labelNazioneCliente = new Label();
            labelProvinciaCliente = new Label();
            labelCittaCliente = new Label();
            textBoxRagioneSocialeCliente = new TextBox();
            tabPagePreventivo = new TabPage();
            groupBox2 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            groupBoxPreventivoPrincipale = new GroupBox();
            panelTendineIndirizzi = new Panel();
            comboBoxPV = new ComboBox();
            labelSelectPuntoVendita = new Label();
            labelSelectIndirizzi = new Label();
            groupBoxIndirizzoScarico = new GroupBox();
            textBoxTipologiaScarico = new TextBox();
            textBoxQuartiereScarico = new TextBox();
            labelTipologiaScarico = new Label();
            labelQuartiereScarico = new Label();
            comboNazioneScarico = new ComboBox();
            textBoxViaScarico = new TextBox();
            labelViaScarico = new Label();
            textBoxCAPScarico = new TextBox();
            labelCittaScarico = new Label();
            textBoxProvinciaScarico = new TextBox();
            labelCivicoScarico = new Label();
            textBoxCivicoScarico = new TextBox();
            labelProvinciaScarico = new Label();
            textBoxCittaScarico = new TextBox();
            labelCAPScarico = new Label();
            labelNazioneScarico = new Label();
            labelRiferimento = new Label();
            labelPriorita = new Label();
            comboBoxStanza = new ComboBox();
            comboBoxPriorita = new ComboBox();
            textBoxUtenteCreatore = new TextBox();
            labelDataRichiamo = new Label();
            dateTimePickerDataRichiamo = new DateTimePicker();
            labelExpo = new Label();
            comboBoxTipo = new ComboBox();
            textBoxExpo = new TextBox();
            labelTipo = new Label();
            labelCampo01 = new Label();
            textBoxCampo01 = new TextBox();
            labelStanza = new Label();
            labelInformazioniConsegna = new Label();
            textBoxInformazioniConsegna = new TextBox();
            buttonPopUpCalendar = new Button();
            checkBoxInviabile = new CheckBox();
            checkBoxDataConsegnaRichiesta = new CheckBox();
            labelInformazioni = new Label();
            labelUtenteCreatore = new Label();
            textBoxInformazioni = new TextBox();
            labelDataConsegna = new Label();
            labelModalitaPagamento = new Label();
            textBoxRiferimento = new TextBox();
            labelCondizioniParticolari = new Label();
            textBoxCondizioniParticolari = new TextBox();
            textBoxModalitaPagamento = new TextBox();
            groupBoxCliente = new GroupBox();
            textBoxEmail = new TextBox();
            labelTelefono = new Label();
            textBoxTelefono = new TextBox();
            labelEmail = new Label();
            textBoxRagioneSociale = new TextBox();
            ((ISupportInitialize)bindingSourcePreventivi).BeginInit();
            ((ISupportInitialize)bindingSourceClienti).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)dataListViewClienti).BeginInit();
            panel3.SuspendLayout();
            tabControlMain.SuspendLayout();
            tabPageCliente.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tabPagePreventivo.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBoxPreventivoPrincipale.SuspendLayout();
            panelTendineIndirizzi.SuspendLayout();
            groupBoxIndirizzoScarico.SuspendLayout();
            groupBoxCliente.SuspendLayout();
            SuspendLayout();
            // 
            // buttonIndietro
            // 
            buttonIndietro.AccessibleRole = AccessibleRole.MenuPopup;
            buttonIndietro.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonIndietro.CausesValidation = false;
            buttonIndietro.Enabled = false;
            buttonIndietro.Location = new Point(721, 9);
            buttonIndietro.Name = "buttonIndietro";
            buttonIndietro.Size = new Size(75, 23);
            buttonIndietro.TabIndex = 30;
            buttonIndietro.Text = "< Indietro";
            buttonIndietro.UseVisualStyleBackColor = true;
            buttonIndietro.Click += buttonIndietro_Click;
            // 
            // buttonGrafica
            // 
            buttonGrafica.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonGrafica.CausesValidation = false;
            buttonGrafica.Location = new Point(883, 9);
            buttonGrafica.Name = "buttonGrafica";
            buttonGrafica.Size = new Size(75, 23);
            buttonGrafica.TabIndex = 32;
            buttonGrafica.Text = "Avanti >";
            buttonGrafica.UseVisualStyleBackColor = true;
            buttonGrafica.Click += buttonGrafica_Click;
            // 
            // buttonAnnulla
            // 
            buttonAnnulla.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonAnnulla.CausesValidation = false;
            buttonAnnulla.DialogResult = DialogResult.Cancel;
            buttonAnnulla.Location = new Point(964, 9);
            buttonAnnulla.Name = "buttonAnnulla";
            buttonAnnulla.Size = new Size(75, 23);
            buttonAnnulla.TabIndex = 33;
            buttonAnnulla.Text = "Annulla";
            buttonAnnulla.UseVisualStyleBackColor = true;
            buttonAnnulla.Click += buttonAnnulla_Click;
            // 
            // bindingSourcePreventivi
            // 
            bindingSourcePreventivi.Sort = "";
            // 
            // bindingSourceClienti
            // 
            bindingSourceClienti.Sort = "codCliSort";
            bindingSourceClienti.CurrentChanged += bindingSourceClienti_CurrentChanged;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // dataListViewClienti
            // 
            dataListViewClienti.AllColumns.Add(olvColumnRagioneSociale);
            dataListViewClienti.AllColumns.Add(olvColumnCittà);
            dataListViewClienti.AllColumns.Add(olvColumnProvincia);
            dataListViewClienti.AllColumns.Add(olvColumnAmbienti);
            dataListViewClienti.AllowColumnReorder = true;
            dataListViewClienti.AutoGenerateColumns = false;
            dataListViewClienti.BorderStyle = BorderStyle.FixedSingle;
            dataListViewClienti.Columns.AddRange(new ColumnHeader[] {
            olvColumnRagioneSociale,
            olvColumnCittà,
            olvColumnProvincia,
            olvColumnAmbienti});
            dataListViewClienti.DataSource = null;
            dataListViewClienti.Dock = DockStyle.Fill;
            dataListViewClienti.FullRowSelect = true;
            dataListViewClienti.GridLines = true;
            dataListViewClienti.HideSelection = false;
            errorProvider.SetIconAlignment(dataListViewClienti, ErrorIconAlignment.MiddleLeft);
            errorProvider.SetIconPadding(dataListViewClienti, 100);
            dataListViewClienti.Location = new Point(0, 32);
            dataListViewClienti.MultiSelect = false;
            dataListViewClienti.Name = "dataListViewClienti";
            dataListViewClienti.OwnerDraw = true;
            dataListViewClienti.SelectAllOnControlA = false;
            dataListViewClienti.ShowGroups = false;
            dataListViewClienti.Size = new Size(529, 375);
            dataListViewClienti.TabIndex = 2;
            dataListViewClienti.UnfocusedHighlightBackgroundColor = SystemColors.Highlight;
            dataListViewClienti.UnfocusedHighlightForegroundColor = SystemColors.HighlightText;
            dataListViewClienti.UseCompatibleStateImageBehavior = false;
            dataListViewClienti.UseFiltering = true;
            dataListViewClienti.View = View.Details;
            dataListViewClienti.Scroll += dataListViewClienti_Scroll;
            dataListViewClienti.ColonnaRidimensionata += dataListViewClienti_ColonnaRidimensionata;
            dataListViewClienti.ColumnReordered += dataListViewClienti_ColumnReordered;
            dataListViewClienti.ColumnWidthChanged += dataListViewClienti_ColumnWidthChanged;
            dataListViewClienti.ColumnWidthChanging += dataListViewClienti_ColumnWidthChanging;
            dataListViewClienti.SelectedIndexChanged += dataListViewClienti_SelectedIndexChanged;
            dataListViewClienti.MouseDoubleClick += dataListViewClienti_MouseDoubleClick;
            // 
            // olvColumnRagioneSociale
            // 
            olvColumnRagioneSociale.AspectName = "contatto";
            olvColumnRagioneSociale.CellPadding = null;
            olvColumnRagioneSociale.Text = "Contatto";
            olvColumnRagioneSociale.Width = 100;
            // 
            // olvColumnCittà
            // 
            olvColumnCittà.AspectName = "indirizzo_citta";
            olvColumnCittà.CellPadding = null;
            olvColumnCittà.Text = "Città";
            olvColumnCittà.Width = 80;
            // 
            // olvColumnProvincia
            // 
            olvColumnProvincia.AspectName = "indirizzo_provincia";
            olvColumnProvincia.CellPadding = null;
            olvColumnProvincia.Text = "Provincia";
            // 
            // olvColumnAmbienti
            // 
            olvColumnAmbienti.AspectName = "ambientiTotali";
            olvColumnAmbienti.CellPadding = null;
            olvColumnAmbienti.Text = "Ambienti";
            olvColumnAmbienti.Width = 100;
            // 
            // comboBoxSelectIndirizzi
            // 
            comboBoxSelectIndirizzi.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxSelectIndirizzi.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSelectIndirizzi.DropDownWidth = 500;
            comboBoxSelectIndirizzi.FormattingEnabled = true;
            errorProvider.SetIconAlignment(comboBoxSelectIndirizzi, ErrorIconAlignment.MiddleLeft);
            comboBoxSelectIndirizzi.Location = new Point(105, 35);
            comboBoxSelectIndirizzi.Name = "comboBoxSelectIndirizzi";
            comboBoxSelectIndirizzi.Size = new Size(265, 21);
            comboBoxSelectIndirizzi.TabIndex = 25;
            comboBoxSelectIndirizzi.DrawItem += comboBoxSelectIndirizzi_DrawItem;
            // 
            // buttonSalva
            // 
            buttonSalva.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonSalva.CausesValidation = false;
            buttonSalva.Enabled = false;
            buttonSalva.Location = new Point(802, 9);
            buttonSalva.Name = "buttonSalva";
            buttonSalva.Size = new Size(75, 23);
            buttonSalva.TabIndex = 31;
            buttonSalva.Text = "Salva";
            buttonSalva.UseVisualStyleBackColor = true;
            buttonSalva.Click += buttonSalva_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(buttonSalva);
            panel3.Controls.Add(buttonAnnulla);
            panel3.Controls.Add(buttonGrafica);
            panel3.Controls.Add(buttonIndietro);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 544);
            panel3.Name = "panel3";
            panel3.Size = new Size(1052, 42);
            panel3.TabIndex = 34;
            // 
            // tabControlMain
            // 
            tabControlMain.Controls.Add(tabPageCliente);
            tabControlMain.Controls.Add(tabPagePreventivo);
            tabControlMain.Dock = DockStyle.Fill;
            tabControlMain.Location = new Point(0, 0);
            tabControlMain.Multiline = true;
            tabControlMain.Name = "tabControlMain";
            tabControlMain.SelectedIndex = 0;
            tabControlMain.Size = new Size(1052, 586);
            tabControlMain.TabIndex = 4;
            tabControlMain.SelectedIndexChanged += tabLink_GotFocus;
            tabControlMain.Selecting += tabControlMain_Selecting;
            // 
            // tabPageCliente
            // 
            tabPageCliente.BackColor = SystemColors.Control;
            tabPageCliente.Controls.Add(groupBox1);
            tabPageCliente.Location = new Point(4, 22);
            tabPageCliente.Name = "tabPageCliente";
            tabPageCliente.Padding = new Padding(3);
            tabPageCliente.Size = new Size(1044, 560);
            tabPageCliente.TabIndex = 0;
            tabPageCliente.Text = "Cliente";
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(splitContainer1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1038, 554);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "Selezione del cliente";
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            splitContainer1.Location = new Point(3, 18);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(tableLayoutPanel1);
            splitContainer1.Panel1MinSize = 100;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(tableLayoutPanel3);
            splitContainer1.Panel2MinSize = 100;
            splitContainer1.Size = new Size(1032, 533);
            splitContainer1.SplitterDistance = 535;
            splitContainer1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel1, 0, 0);
            tableLayoutPanel1.Controls.Add(panel2, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tableLayoutPanel1.Size = new Size(535, 533);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonModificaCliente);
            panel1.Controls.Add(buttonEliminaCliente);
            panel1.Controls.Add(buttonNuovoCliente);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(529, 44);
            panel1.TabIndex = 2;
            // 
            // buttonModificaCliente
            // 
            buttonModificaCliente.Image = (Image)resources.GetObject("buttonModificaCliente.Image");
            buttonModificaCliente.Location = new Point(189, 3);
            buttonModificaCliente.Name = "buttonModificaCliente";
            buttonModificaCliente.Size = new Size(97, 38);
            buttonModificaCliente.TabIndex = 2;
            buttonModificaCliente.Text = "Modifica";
            buttonModificaCliente.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonModificaCliente.UseVisualStyleBackColor = true;
            buttonModificaCliente.Click += buttonModificaCliente_Click;
            // 
            // buttonEliminaCliente
            // 
            buttonEliminaCliente.Image = (Image)resources.GetObject("buttonEliminaCliente.Image");
            buttonEliminaCliente.Location = new Point(102, 3);
            buttonEliminaCliente.Name = "buttonEliminaCliente";
            buttonEliminaCliente.Size = new Size(81, 38);
            buttonEliminaCliente.TabIndex = 1;
            buttonEliminaCliente.Text = "Elimina";
            buttonEliminaCliente.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonEliminaCliente.UseVisualStyleBackColor = true;
            buttonEliminaCliente.Click += buttonEliminaCliente_Click;
            // 
            // buttonNuovoCliente
            // 
            buttonNuovoCliente.Image = Properties.Resources.TGeo3_nuovo_cliente_nera;
            buttonNuovoCliente.Location = new Point(0, 3);
            buttonNuovoCliente.Name = "buttonNuovoCliente";
            buttonNuovoCliente.Size = new Size(96, 38);
            buttonNuovoCliente.TabIndex = 0;
            buttonNuovoCliente.Text = "Nuovo cliente";
            buttonNuovoCliente.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonNuovoCliente.UseVisualStyleBackColor = true;
            buttonNuovoCliente.Click += buttonNuovoCliente_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(dataListViewClienti);
            panel2.Controls.Add(panelCombi);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 53);
            panel2.Name = "panel2";
            panel2.Size = new Size(529, 407);
            panel2.TabIndex = 4;
            // 
            // panelCombi
            // 
            panelCombi.Dock = DockStyle.Top;
            panelCombi.Location = new Point(0, 0);
            panelCombi.Name = "panelCombi";
            panelCombi.Size = new Size(529, 32);
            panelCombi.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(labelTelefonoCliente, 0, 2);
            tableLayoutPanel3.Controls.Add(labelEmailCliente, 0, 3);
            tableLayoutPanel3.Controls.Add(labelViaCliente, 0, 4);
            tableLayoutPanel3.Controls.Add(labelCivicoCliente, 0, 5);
            tableLayoutPanel3.Controls.Add(labelNoteCliente, 0, 10);
            tableLayoutPanel3.Controls.Add(labelRagioneSocialeCliente, 0, 1);
            tableLayoutPanel3.Controls.Add(textBoxTelefonoCliente, 2, 2);
            tableLayoutPanel3.Controls.Add(textBoxEmailCliente, 2, 3);
            tableLayoutPanel3.Controls.Add(textBoxViaCliente, 2, 4);
            tableLayoutPanel3.Controls.Add(textBoxCivicoCliente, 2, 5);
            tableLayoutPanel3.Controls.Add(textBoxNoteCliente, 2, 10);
            tableLayoutPanel3.Controls.Add(labelAsterisco, 1, 1);
            tableLayoutPanel3.Controls.Add(checkBoxInformativa, 2, 11);
            tableLayoutPanel3.Controls.Add(labelCampiObbligatori, 2, 12);
            tableLayoutPanel3.Controls.Add(buttonSalvaCliente, 0, 13);
            tableLayoutPanel3.Controls.Add(textBoxCAPCliente, 2, 9);
            tableLayoutPanel3.Controls.Add(textBoxNazioneCliente, 2, 6);
            tableLayoutPanel3.Controls.Add(textBoxProvinciaCliente, 2, 7);
            tableLayoutPanel3.Controls.Add(textBoxCittaCliente, 2, 8);
            tableLayoutPanel3.Controls.Add(labelCAPCliente, 0, 9);
            tableLayoutPanel3.Controls.Add(labelNazioneCliente, 0, 6);
            tableLayoutPanel3.Controls.Add(labelProvinciaCliente, 0, 7);
            tableLayoutPanel3.Controls.Add(labelCittaCliente, 0, 8);
            tableLayoutPanel3.Controls.Add(textBoxRagioneSocialeCliente, 2, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 14;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 82F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel3.Size = new Size(493, 533);
            tableLayoutPanel3.TabIndex = 5;
            // 
            // labelTelefonoCliente
            // 
            labelTelefonoCliente.Anchor = AnchorStyles.Left;
            labelTelefonoCliente.AutoSize = true;
            labelTelefonoCliente.Location = new Point(3, 107);
            labelTelefonoCliente.Name = "labelTelefonoCliente";
            labelTelefonoCliente.Size = new Size(52, 13);
            labelTelefonoCliente.TabIndex = 4;
            labelTelefonoCliente.Text = "Telefono:";
            // 
            // labelEmailCliente
            // 
            labelEmailCliente.Anchor = AnchorStyles.Left;
            labelEmailCliente.AutoSize = true;
            labelEmailCliente.Location = new Point(3, 128);
            labelEmailCliente.Name = "labelEmailCliente";
            labelEmailCliente.Size = new Size(38, 13);
            labelEmailCliente.TabIndex = 6;
            labelEmailCliente.Text = "E-mail:";
            // 
            // labelViaCliente
            // 
            labelViaCliente.Anchor = AnchorStyles.Left;
            labelViaCliente.AutoSize = true;
            labelViaCliente.Location = new Point(3, 150);
            labelViaCliente.Name = "labelViaCliente";
            labelViaCliente.Size = new Size(25, 13);
            labelViaCliente.TabIndex = 26;
            labelViaCliente.Text = "Via:";
            // 
            // labelCivicoCliente
            // 
            labelCivicoCliente.Anchor = AnchorStyles.Left;
            labelCivicoCliente.AutoSize = true;
            labelCivicoCliente.Location = new Point(3, 171);
            labelCivicoCliente.Name = "labelCivicoCliente";
            labelCivicoCliente.Size = new Size(39, 13);
            labelCivicoCliente.TabIndex = 28;
            labelCivicoCliente.Text = "Civico:";
            // 
            // labelNoteCliente
            // 
            labelNoteCliente.AutoSize = true;
            labelNoteCliente.Location = new Point(3, 283);
            labelNoteCliente.Margin = new Padding(3, 2, 3, 0);
            labelNoteCliente.Name = "labelNoteCliente";
            labelNoteCliente.Size = new Size(33, 13);
            labelNoteCliente.TabIndex = 23;
            labelNoteCliente.Tag = "preventivi.note_cliente";
            labelNoteCliente.Text = "Note:";
            // 
            // labelRagioneSocialeCliente
            // 
            labelRagioneSocialeCliente.Anchor = AnchorStyles.Left;
            labelRagioneSocialeCliente.AutoSize = true;
            labelRagioneSocialeCliente.Location = new Point(3, 86);
            labelRagioneSocialeCliente.Name = "labelRagioneSocialeCliente";
            labelRagioneSocialeCliente.Size = new Size(50, 13);
            labelRagioneSocialeCliente.TabIndex = 0;
            labelRagioneSocialeCliente.Text = "Contatto:";
            // 
            // textBoxTelefonoCliente
            // 
            textBoxTelefonoCliente.Enabled = false;
            textBoxTelefonoCliente.Location = new Point(104, 106);
            textBoxTelefonoCliente.Name = "textBoxTelefonoCliente";
            textBoxTelefonoCliente.Size = new Size(360, 20);
            textBoxTelefonoCliente.TabIndex = 2;
            // 
            // textBoxEmailCliente
            // 
            textBoxEmailCliente.Enabled = false;
            textBoxEmailCliente.Location = new Point(104, 127);
            textBoxEmailCliente.Name = "textBoxEmailCliente";
            textBoxEmailCliente.Size = new Size(360, 20);
            textBoxEmailCliente.TabIndex = 3;
            // 
            // textBoxViaCliente
            // 
            textBoxViaCliente.Enabled = false;
            textBoxViaCliente.Location = new Point(104, 149);
            textBoxViaCliente.Name = "textBoxViaCliente";
            textBoxViaCliente.Size = new Size(360, 20);
            textBoxViaCliente.TabIndex = 4;
            // 
            // textBoxCivicoCliente
            // 
            textBoxCivicoCliente.Enabled = false;
            textBoxCivicoCliente.Location = new Point(104, 170);
            textBoxCivicoCliente.Name = "textBoxCivicoCliente";
            textBoxCivicoCliente.Size = new Size(360, 20);
            textBoxCivicoCliente.TabIndex = 5;
            // 
            // textBoxNoteCliente
            // 
            textBoxNoteCliente.Location = new Point(104, 284);
            textBoxNoteCliente.Multiline = true;
            textBoxNoteCliente.Name = "textBoxNoteCliente";
            textBoxNoteCliente.ScrollBars = ScrollBars.Vertical;
            textBoxNoteCliente.Size = new Size(360, 32);
            textBoxNoteCliente.TabIndex = 11;
            // 
            // labelAsterisco
            // 
            labelAsterisco.Anchor = AnchorStyles.Right;
            labelAsterisco.AutoSize = true;
            labelAsterisco.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelAsterisco.Location = new Point(84, 82);
            labelAsterisco.Name = "labelAsterisco";
            labelAsterisco.Size = new Size(14, 20);
            labelAsterisco.TabIndex = 37;
            labelAsterisco.Text = "*";
            // 
            // checkBoxInformativa
            // 
            checkBoxInformativa.Location = new Point(104, 322);
            checkBoxInformativa.Name = "checkBoxInformativa";
            checkBoxInformativa.Size = new Size(360, 27);
            checkBoxInformativa.TabIndex = 12;
            checkBoxInformativa.Text = "è stata fornita al cliente l'informativa ex art. 13 del Regolamento UE 2016/679 sulla protezione dei dati personali (GDPR)";
            checkBoxInformativa.UseVisualStyleBackColor = true;
            // 
            // labelCampiObbligatori
            // 
            labelCampiObbligatori.AutoSize = true;
            labelCampiObbligatori.Location = new Point(104, 352);
            labelCampiObbligatori.Name = "labelCampiObbligatori";
            labelCampiObbligatori.Size = new Size(99, 13);
            labelCampiObbligatori.TabIndex = 52;
            labelCampiObbligatori.Text = "* - campi obbligatori";
            // 
            // buttonSalvaCliente
            // 
            buttonSalvaCliente.Location = new Point(3, 375);
            buttonSalvaCliente.Name = "buttonSalvaCliente";
            buttonSalvaCliente.Size = new Size(75, 23);
            buttonSalvaCliente.TabIndex = 13;
            buttonSalvaCliente.Text = "Salva";
            buttonSalvaCliente.UseVisualStyleBackColor = true;
            buttonSalvaCliente.Visible = false;
            buttonSalvaCliente.Click += buttonSalvaCliente_Click;
            // 
            // textBoxCAPCliente
            // 
            textBoxCAPCliente.FormattingEnabled = true;
            textBoxCAPCliente.Location = new Point(104, 261);
            textBoxCAPCliente.Name = "textBoxCAPCliente";
            textBoxCAPCliente.Size = new Size(360, 21);
            textBoxCAPCliente.TabIndex = 10;
            textBoxCAPCliente.SelectedIndexChanged += textBoxCittaCliente_SelectedIndexChanged;
            textBoxCAPCliente.SelectedValueChanged += textBoxCAPCliente_SelectedValueChanged;
            // 
            // textBoxNazioneCliente
            // 
            textBoxNazioneCliente.AutoCompleteSource = AutoCompleteSource.ListItems;
            textBoxNazioneCliente.FormattingEnabled = true;
            textBoxNazioneCliente.ItemHeight = 13;
            textBoxNazioneCliente.Items.AddRange(new object[] {
            "Italia",
            "Afghanistan",
            "Albania",
            "Algeria",
            "Andorra",
            "Angola",
            "Antigua e Barbuda",
            "Arabia Saudita",
            "Argentina",
            "Armenia",
            "Australia",
            "Austria",
            "Azerbaijan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belgio",
            "Belize",
            "Benin",
            "Bhutan",
            "Birmania",
            "Bielorussia",
            "Bolivia",
            "Bosnia e Erzegovina",
            "Botswana",
            "Brasile",
            "Brunei",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambogia",
            "Camerun",
            "Canada",
            "Capo Verde",
            "Repubblica Ceca",
            "Repubblica Centrafricana",
            "Ciad",
            "Cile",
            "Cina",
            "Cipro",
            "Colombia",
            "Comore",
            "Repubblica del Congo",
            "Repubblica Democratica del Congo",
            "Corea del Nord",
            "Corea del Sud",
            "Costa d\'Avorio",
            "Costa Rica",
            "Croazia",
            "Cuba",
            "Danimarca",
            "Dominica",
            "Repubblica Dominicana",
            "Ecuador",
            "Egitto",
            "El Salvador",
            "Emirati Arabi Uniti",
            "Eritrea",
            "Estonia",
            "Etiopia",
            "Figi",
            "Filippine",
            "Finlandia",
            "Francia",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germania",
            "Ghana",
            "Giamaica",
            "Giappone",
            "Gibuti",
            "Giordania",
            "Grecia",
            "Grenada",
            "Guatemala",
            "Guinea",
            "Guinea-Bissau",
            "Guinea Equatoriale",
            "Guyana",
            "Haiti",
            "Honduras",
            "India",
            "Indonesia",
            "Iran",
            "Iraq",
            "Irlanda",
            "Islanda",
            "Isole Marshall",
            "Isole Salomone",
            "Israele",
            "Kazakistan",
            "Kenya",
            "Kirghizistan",
            "Kiribati",
            "Kuwait",
            "Laos",
            "Lesotho",
            "Lettonia",
            "Libano",
            "Liberia",
            "Libia",
            "Liechtenstein",
            "Lituania",
            "Lussemburgo",
            "Repubblica di Macedonia",
            "Madagascar",
            "Malawi",
            "Malesia",
            "Maldive",
            "Mali",
            "Malta",
            "Marocco",
            "Mauritania",
            "Mauritius",
            "Messico",
            "Micronesia",
            "Moldavia",
            "Monaco",
            "Montenegro",
            "Mongolia",
            "Mozambico",
            "Namibia",
            "Nauru",
            "Nepal",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Norvegia",
            "Nuova Zelanda",
            "Oman",
            "Paesi Bassi",
            "Pakistan",
            "Palau",
            "Palestina",
            "Panama",
            "Papua Nuova Guinea",
            "Paraguay",
            "Perù",
            "Polonia",
            "Portogallo",
            "Qatar",
            "Gran Bretagna",
            "Romania",
            "Ruanda",
            "Russia",
            "Saint Kitts e Nevis",
            "Saint Vincent e Grenadine",
            "Samoa",
            "San Marino",
            "Santa Lucia",
            "São Tomé e Príncipe",
            "Senegal",
            "Serbia",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Siria",
            "Slovacchia",
            "Slovenia",
            "Somalia",
            "Spagna",
            "Sri Lanka",
            "Stati Uniti",
            "Sudafrica",
            "Sudan",
            "Suriname",
            "Svezia",
            "Svizzera",
            "Swaziland",
            "Tagikistan",
            "Tailandia",
            "Taiwan",
            "Tanzania",
            "Timor Est",
            "Togo",
            "Tonga",
            "Trinidad e Tobago",
            "Tunisia",
            "Turchia",
            "Turkmenistan",
            "Tuvalu",
            "Ucraina",
            "Uganda",
            "Ungheria",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vaticano",
            "Venezuela",
            "Vietnam",
            "Yemen",
            "Zambia",
            "Zimbabwe"});
            textBoxNazioneCliente.Location = new Point(104, 192);
            textBoxNazioneCliente.Name = "textBoxNazioneCliente";
            textBoxNazioneCliente.Size = new Size(360, 21);
            textBoxNazioneCliente.TabIndex = 7;
            textBoxNazioneCliente.Tag = "";
            textBoxNazioneCliente.SelectedIndexChanged += textBoxNazioneCliente_SelectedIndexChanged;
            // 
            // textBoxProvinciaCliente
            // 
            textBoxProvinciaCliente.FormattingEnabled = true;
            textBoxProvinciaCliente.Location = new Point(104, 214);
            textBoxProvinciaCliente.Name = "textBoxProvinciaCliente";
            textBoxProvinciaCliente.Size = new Size(360, 21);
            textBoxProvinciaCliente.TabIndex = 8;
            textBoxProvinciaCliente.SelectedIndexChanged += textBoxCittaCliente_SelectedIndexChanged;
            // 
            // textBoxCittaCliente
            // 
            textBoxCittaCliente.FormattingEnabled = true;
            textBoxCittaCliente.Location = new Point(104, 238);
            textBoxCittaCliente.Name = "textBoxCittaCliente";
            textBoxCittaCliente.Size = new Size(360, 21);
            textBoxCittaCliente.TabIndex = 9;
            textBoxCittaCliente.SelectedIndexChanged += textBoxCittaCliente_SelectedIndexChanged;
            // 
            // labelCAPCliente
            // 
            labelCAPCliente.Anchor = AnchorStyles.Left;
            labelCAPCliente.AutoSize = true;
            labelCAPCliente.Location = new Point(3, 263);
            labelCAPCliente.Name = "labelCAPCliente";
            labelCAPCliente.Size = new Size(31, 13);
            labelCAPCliente.TabIndex = 30;
            labelCAPCliente.Text = "CAP:";
            // 
            // labelNazioneCliente
            // 
            labelNazioneCliente.Anchor = AnchorStyles.Left;
            labelNazioneCliente.AutoSize = true;
            labelNazioneCliente.Location = new Point(3, 193);
            labelNazioneCliente.Name = "labelNazioneCliente";
            labelNazioneCliente.Size = new Size(49, 13);
            labelNazioneCliente.TabIndex = 36;
            labelNazioneCliente.Text = "Nazione:";
            // 
            // labelProvinciaCliente
            // 
            labelProvinciaCliente.Anchor = AnchorStyles.Left;
            labelProvinciaCliente.AutoSize = true;
            labelProvinciaCliente.Location = new Point(3, 216);
            labelProvinciaCliente.Name = "labelProvinciaCliente";
            labelProvinciaCliente.Size = new Size(54, 13);
            labelProvinciaCliente.TabIndex = 34;
            labelProvinciaCliente.Text = "Provincia:";
            // 
            // labelCittaCliente
            // 
            labelCittaCliente.Anchor = AnchorStyles.Left;
            labelCittaCliente.AutoSize = true;
            labelCittaCliente.Location = new Point(3, 240);
            labelCittaCliente.Name = "labelCittaCliente";
            labelCittaCliente.Size = new Size(31, 13);
            labelCittaCliente.TabIndex = 32;
            labelCittaCliente.Text = "Città:";
            // 
            // textBoxRagioneSocialeCliente
            // 
            textBoxRagioneSocialeCliente.Enabled = false;
            textBoxRagioneSocialeCliente.Location = new Point(104, 85);
            textBoxRagioneSocialeCliente.Name = "textBoxRagioneSocialeCliente";
            textBoxRagioneSocialeCliente.Size = new Size(360, 20);
            textBoxRagioneSocialeCliente.TabIndex = 1;
            // 
            // tabPagePreventivo
            // 
            tabPagePreventivo.BackColor = SystemColors.Control;
            tabPagePreventivo.Controls.Add(groupBox2);
            tabPagePreventivo.Location = new Point(4, 22);
            tabPagePreventivo.Name = "tabPagePreventivo";
            tabPagePreventivo.Padding = new Padding(3);
            tabPagePreventivo.Size = new Size(1044, 560);
            tabPagePreventivo.TabIndex = 1;
            tabPagePreventivo.Text = "Preventivo";
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(tableLayoutPanel2);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox2.Location = new Point(3, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(1038, 554);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Inserimento dati preventivo";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(groupBoxPreventivoPrincipale, 0, 1);
            tableLayoutPanel2.Controls.Add(groupBoxCliente, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tableLayoutPanel2.Location = new Point(3, 18);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(1032, 533);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBoxPreventivoPrincipale
            // 
            groupBoxPreventivoPrincipale.Controls.Add(panelTendineIndirizzi);
            groupBoxPreventivoPrincipale.Controls.Add(groupBoxIndirizzoScarico);
            groupBoxPreventivoPrincipale.Controls.Add(labelRiferimento);
            groupBoxPreventivoPrincipale.Controls.Add(labelPriorita);
            groupBoxPreventivoPrincipale.Controls.Add(comboBoxStanza);
            groupBoxPreventivoPrincipale.Controls.Add(comboBoxPriorita);
            groupBoxPreventivoPrincipale.Controls.Add(textBoxUtenteCreatore);
            groupBoxPreventivoPrincipale.Controls.Add(labelDataRichiamo);
            groupBoxPreventivoPrincipale.Controls.Add(dateTimePickerDataRichiamo);
            groupBoxPreventivoPrincipale.Controls.Add(labelExpo);
            groupBoxPreventivoPrincipale.Controls.Add(comboBoxTipo);
            groupBoxPreventivoPrincipale.Controls.Add(textBoxExpo);
            groupBoxPreventivoPrincipale.Controls.Add(labelTipo);
            groupBoxPreventivoPrincipale.Controls.Add(labelCampo01);
            groupBoxPreventivoPrincipale.Controls.Add(textBoxCampo01);
            groupBoxPreventivoPrincipale.Controls.Add(labelStanza);
            groupBoxPreventivoPrincipale.Controls.Add(labelInformazioniConsegna);
            groupBoxPreventivoPrincipale.Controls.Add(textBoxInformazioniConsegna);
            groupBoxPreventivoPrincipale.Controls.Add(buttonPopUpCalendar);
            groupBoxPreventivoPrincipale.Controls.Add(checkBoxInviabile);
            groupBoxPreventivoPrincipale.Controls.Add(checkBoxDataConsegnaRichiesta);
            groupBoxPreventivoPrincipale.Controls.Add(labelInformazioni);
            groupBoxPreventivoPrincipale.Controls.Add(labelUtenteCreatore);
            groupBoxPreventivoPrincipale.Controls.Add(textBoxInformazioni);
            groupBoxPreventivoPrincipale.Controls.Add(labelDataConsegna);
            groupBoxPreventivoPrincipale.Controls.Add(labelModalitaPagamento);
            groupBoxPreventivoPrincipale.Controls.Add(textBoxRiferimento);
            groupBoxPreventivoPrincipale.Controls.Add(labelCondizioniParticolari);
            groupBoxPreventivoPrincipale.Controls.Add(textBoxCondizioniParticolari);
            groupBoxPreventivoPrincipale.Controls.Add(textBoxModalitaPagamento);
            groupBoxPreventivoPrincipale.Dock = DockStyle.Fill;
            groupBoxPreventivoPrincipale.Location = new Point(3, 53);
            groupBoxPreventivoPrincipale.Name = "groupBoxPreventivoPrincipale";
            groupBoxPreventivoPrincipale.Size = new Size(1026, 411);
            groupBoxPreventivoPrincipale.TabIndex = 10;
            groupBoxPreventivoPrincipale.TabStop = false;
            groupBoxPreventivoPrincipale.Text = "Preventivo";
            // 
            // panelTendineIndirizzi
            // 
            panelTendineIndirizzi.Controls.Add(comboBoxPV);
            panelTendineIndirizzi.Controls.Add(labelSelectPuntoVendita);
            panelTendineIndirizzi.Controls.Add(labelSelectIndirizzi);
            panelTendineIndirizzi.Controls.Add(comboBoxSelectIndirizzi);
            panelTendineIndirizzi.Location = new Point(0, 65);
            panelTendineIndirizzi.Name = "panelTendineIndirizzi";
            panelTendineIndirizzi.Size = new Size(376, 64);
            panelTendineIndirizzi.TabIndex = 5;
            // 
            // comboBoxPV
            // 
            comboBoxPV.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPV.DropDownWidth = 500;
            comboBoxPV.FormattingEnabled = true;
            comboBoxPV.Location = new Point(105, 8);
            comboBoxPV.Name = "comboBoxPV";
            comboBoxPV.Size = new Size(265, 21);
            comboBoxPV.TabIndex = 28;
            comboBoxPV.SelectedIndexChanged += comboBoxPV_SelectedIndexChanged;
            // 
            // labelSelectPuntoVendita
            // 
            labelSelectPuntoVendita.AutoSize = true;
            labelSelectPuntoVendita.Location = new Point(3, 11);
            labelSelectPuntoVendita.Name = "labelSelectPuntoVendita";
            labelSelectPuntoVendita.Size = new Size(76, 13);
            labelSelectPuntoVendita.TabIndex = 27;
            labelSelectPuntoVendita.Tag = "preventivi.punto_vendita";
            labelSelectPuntoVendita.Text = "Punto vendita:";
            // 
            // labelSelectIndirizzi
            // 
            labelSelectIndirizzi.AutoSize = true;
            labelSelectIndirizzi.Location = new Point(3, 38);
            labelSelectIndirizzi.Name = "labelSelectIndirizzi";
            labelSelectIndirizzi.Size = new Size(48, 13);
            labelSelectIndirizzi.TabIndex = 26;
            labelSelectIndirizzi.Tag = "preventivi.indirizzo";
            labelSelectIndirizzi.Text = "Indirizzo:";
            // 
            // groupBoxIndirizzoScarico
            // 
            groupBoxIndirizzoScarico.Controls.Add(textBoxTipologiaScarico);
            groupBoxIndirizzoScarico.Controls.Add(textBoxQuartiereScarico);
            groupBoxIndirizzoScarico.Controls.Add(labelTipologiaScarico);
            groupBoxIndirizzoScarico.Controls.Add(labelQuartiereScarico);
            groupBoxIndirizzoScarico.Controls.Add(comboNazioneScarico);
            groupBoxIndirizzoScarico.Controls.Add(textBoxViaScarico);
            groupBoxIndirizzoScarico.Controls.Add(labelViaScarico);
            groupBoxIndirizzoScarico.Controls.Add(textBoxCAPScarico);
            groupBoxIndirizzoScarico.Controls.Add(labelCittaScarico);
            groupBoxIndirizzoScarico.Controls.Add(textBoxProvinciaScarico);
            groupBoxIndirizzoScarico.Controls.Add(labelCivicoScarico);
            groupBoxIndirizzoScarico.Controls.Add(textBoxCivicoScarico);
            groupBoxIndirizzoScarico.Controls.Add(labelProvinciaScarico);
            groupBoxIndirizzoScarico.Controls.Add(textBoxCittaScarico);
            groupBoxIndirizzoScarico.Controls.Add(labelCAPScarico);
            groupBoxIndirizzoScarico.Controls.Add(labelNazioneScarico);
            groupBoxIndirizzoScarico.Location = new Point(6, 272);
            groupBoxIndirizzoScarico.Name = "groupBoxIndirizzoScarico";
            groupBoxIndirizzoScarico.Size = new Size(370, 133);
            groupBoxIndirizzoScarico.TabIndex = 53;
            groupBoxIndirizzoScarico.TabStop = false;
            groupBoxIndirizzoScarico.Text = "Indirizzo scarico";
            // 
            // textBoxTipologiaScarico
            // 
            textBoxTipologiaScarico.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "scarico_tipologia", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxTipologiaScarico.Location = new Point(235, 102);
            textBoxTipologiaScarico.Name = "textBoxTipologiaScarico";
            textBoxTipologiaScarico.Size = new Size(130, 20);
            textBoxTipologiaScarico.TabIndex = 27;
            // 
            // textBoxQuartiereScarico
            // 
            textBoxQuartiereScarico.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "scarico_quartiere", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxQuartiereScarico.Location = new Point(235, 76);
            textBoxQuartiereScarico.Name = "textBoxQuartiereScarico";
            textBoxQuartiereScarico.Size = new Size(130, 20);
            textBoxQuartiereScarico.TabIndex = 25;
            // 
            // labelTipologiaScarico
            // 
            labelTipologiaScarico.AutoSize = true;
            labelTipologiaScarico.Location = new Point(167, 105);
            labelTipologiaScarico.Name = "labelTipologiaScarico";
            labelTipologiaScarico.Size = new Size(53, 13);
            labelTipologiaScarico.TabIndex = 21;
            labelTipologiaScarico.Text = "Tipologia:";
            // 
            // labelQuartiereScarico
            // 
            labelQuartiereScarico.AutoSize = true;
            labelQuartiereScarico.Location = new Point(167, 79);
            labelQuartiereScarico.Name = "labelQuartiereScarico";
            labelQuartiereScarico.Size = new Size(53, 13);
            labelQuartiereScarico.TabIndex = 20;
            labelQuartiereScarico.Text = "Quartiere:";
            // 
            // comboNazioneScarico
            // 
            comboNazioneScarico.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboNazioneScarico.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboNazioneScarico.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "scarico_nazione", true, DataSourceUpdateMode.OnPropertyChanged));
            comboNazioneScarico.FormattingEnabled = true;
            comboNazioneScarico.Items.AddRange(new object[] {
            "",
            "Afghanistan",
            "Albania",
            "Algeria",
            "Andorra",
            "Angola",
            "Antigua e Barbuda",
            "Arabia Saudita",
            "Argentina",
            "Armenia",
            "Australia",
            "Austria",
            "Azerbaijan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belgio",
            "Belize",
            "Benin",
            "Bhutan",
            "Birmania",
            "Bielorussia",
            "Bolivia",
            "Bosnia e Erzegovina",
            "Botswana",
            "Brasile",
            "Brunei",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambogia",
            "Camerun",
            "Canada",
            "Capo Verde",
            "Repubblica Ceca",
            "Repubblica Centrafricana",
            "Ciad",
            "Cile",
            "Cina",
            "Cipro",
            "Colombia",
            "Comore",
            "Repubblica del Congo",
            "Repubblica Democratica del Congo",
            "Corea del Nord",
            "Corea del Sud",
            "Costa d\'Avorio",
            "Costa Rica",
            "Croazia",
            "Cuba",
            "Danimarca",
            "Dominica",
            "Repubblica Dominicana",
            "Ecuador",
            "Egitto",
            "El Salvador",
            "Emirati Arabi Uniti",
            "Eritrea",
            "Estonia",
            "Etiopia",
            "Figi",
            "Filippine",
            "Finlandia",
            "Francia",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germania",
            "Ghana",
            "Giamaica",
            "Giappone",
            "Gibuti",
            "Giordania",
            "Grecia",
            "Grenada",
            "Guatemala",
            "Guinea",
            "Guinea-Bissau",
            "Guinea Equatoriale",
            "Guyana",
            "Haiti",
            "Honduras",
            "India",
            "Indonesia",
            "Iran",
            "Iraq",
            "Irlanda",
            "Islanda",
            "Isole Marshall",
            "Isole Salomone",
            "Israele",
            "Italia",
            "Kazakistan",
            "Kenya",
            "Kirghizistan",
            "Kiribati",
            "Kuwait",
            "Laos",
            "Lesotho",
            "Lettonia",
            "Libano",
            "Liberia",
            "Libia",
            "Liechtenstein",
            "Lituania",
            "Lussemburgo",
            "Repubblica di Macedonia",
            "Madagascar",
            "Malawi",
            "Malesia",
            "Maldive",
            "Mali",
            "Malta",
            "Marocco",
            "Mauritania",
            "Mauritius",
            "Messico",
            "Micronesia",
            "Moldavia",
            "Monaco",
            "Montenegro",
            "Mongolia",
            "Mozambico",
            "Namibia",
            "Nauru",
            "Nepal",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Norvegia",
            "Nuova Zelanda",
            "Oman",
            "Paesi Bassi",
            "Pakistan",
            "Palau",
            "Palestina",
            "Panama",
            "Papua Nuova Guinea",
            "Paraguay",
            "Perù",
            "Polonia",
            "Portogallo",
            "Qatar",
            "Gran Bretagna",
            "Romania",
            "Ruanda",
            "Russia",
            "Saint Kitts e Nevis",
            "Saint Vincent e Grenadine",
            "Samoa",
            "San Marino",
            "Santa Lucia",
            "São Tomé e Príncipe",
            "Senegal",
            "Serbia",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Siria",
            "Slovacchia",
            "Slovenia",
            "Somalia",
            "Spagna",
            "Sri Lanka",
            "Stati Uniti",
            "Sudafrica",
            "Sudan",
            "Suriname",
            "Svezia",
            "Svizzera",
            "Swaziland",
            "Tagikistan",
            "Tailandia",
            "Taiwan",
            "Tanzania",
            "Timor Est",
            "Togo",
            "Tonga",
            "Trinidad e Tobago",
            "Tunisia",
            "Turchia",
            "Turkmenistan",
            "Tuvalu",
            "Ucraina",
            "Uganda",
            "Ungheria",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vaticano",
            "Venezuela",
            "Vietnam",
            "Yemen",
            "Zambia",
            "Zimbabwe"});
            comboNazioneScarico.Location = new Point(61, 102);
            comboNazioneScarico.Name = "comboNazioneScarico";
            comboNazioneScarico.Size = new Size(100, 21);
            comboNazioneScarico.TabIndex = 26;
            // 
            // textBoxViaScarico
            // 
            textBoxViaScarico.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "scarico_via", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxViaScarico.Location = new Point(61, 24);
            textBoxViaScarico.Name = "textBoxViaScarico";
            textBoxViaScarico.Size = new Size(160, 20);
            textBoxViaScarico.TabIndex = 20;
            // 
            // labelViaScarico
            // 
            labelViaScarico.AutoSize = true;
            labelViaScarico.Location = new Point(6, 27);
            labelViaScarico.Name = "labelViaScarico";
            labelViaScarico.Size = new Size(25, 13);
            labelViaScarico.TabIndex = 11;
            labelViaScarico.Text = "Via:";
            // 
            // textBoxCAPScarico
            // 
            textBoxCAPScarico.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "scarico_cap", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCAPScarico.Location = new Point(61, 76);
            textBoxCAPScarico.Name = "textBoxCAPScarico";
            textBoxCAPScarico.Size = new Size(100, 20);
            textBoxCAPScarico.TabIndex = 24;
            // 
            // labelCittaScarico
            // 
            labelCittaScarico.AutoSize = true;
            labelCittaScarico.Location = new Point(6, 53);
            labelCittaScarico.Name = "labelCittaScarico";
            labelCittaScarico.Size = new Size(31, 13);
            labelCittaScarico.TabIndex = 12;
            labelCittaScarico.Text = "Città:";
            // 
            // textBoxProvinciaScarico
            // 
            textBoxProvinciaScarico.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "scarico_provincia", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxProvinciaScarico.Location = new Point(311, 50);
            textBoxProvinciaScarico.Name = "textBoxProvinciaScarico";
            textBoxProvinciaScarico.Size = new Size(54, 20);
            textBoxProvinciaScarico.TabIndex = 23;
            // 
            // labelCivicoScarico
            // 
            labelCivicoScarico.AutoSize = true;
            labelCivicoScarico.Location = new Point(227, 27);
            labelCivicoScarico.Name = "labelCivicoScarico";
            labelCivicoScarico.Size = new Size(78, 13);
            labelCivicoScarico.TabIndex = 13;
            labelCivicoScarico.Text = "Numero civico:";
            // 
            // textBoxCivicoScarico
            // 
            textBoxCivicoScarico.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "scarico_civico", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCivicoScarico.Location = new Point(311, 24);
            textBoxCivicoScarico.Name = "textBoxCivicoScarico";
            textBoxCivicoScarico.Size = new Size(54, 20);
            textBoxCivicoScarico.TabIndex = 21;
            // 
            // labelProvinciaScarico
            // 
            labelProvinciaScarico.AutoSize = true;
            labelProvinciaScarico.Location = new Point(227, 53);
            labelProvinciaScarico.Name = "labelProvinciaScarico";
            labelProvinciaScarico.Size = new Size(54, 13);
            labelProvinciaScarico.TabIndex = 14;
            labelProvinciaScarico.Text = "Provincia:";
            // 
            // textBoxCittaScarico
            // 
            textBoxCittaScarico.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "scarico_citta", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCittaScarico.Location = new Point(61, 50);
            textBoxCittaScarico.Name = "textBoxCittaScarico";
            textBoxCittaScarico.Size = new Size(160, 20);
            textBoxCittaScarico.TabIndex = 22;
            // 
            // labelCAPScarico
            // 
            labelCAPScarico.AutoSize = true;
            labelCAPScarico.Location = new Point(6, 79);
            labelCAPScarico.Name = "labelCAPScarico";
            labelCAPScarico.Size = new Size(31, 13);
            labelCAPScarico.TabIndex = 15;
            labelCAPScarico.Text = "CAP:";
            // 
            // labelNazioneScarico
            // 
            labelNazioneScarico.AutoSize = true;
            labelNazioneScarico.Location = new Point(6, 105);
            labelNazioneScarico.Name = "labelNazioneScarico";
            labelNazioneScarico.Size = new Size(49, 13);
            labelNazioneScarico.TabIndex = 16;
            labelNazioneScarico.Text = "Nazione:";
            // 
            // labelRiferimento
            // 
            labelRiferimento.AutoSize = true;
            labelRiferimento.Location = new Point(6, 16);
            labelRiferimento.Name = "labelRiferimento";
            labelRiferimento.Size = new Size(67, 13);
            labelRiferimento.TabIndex = 9;
            labelRiferimento.Tag = "preventivi.riferimento";
            labelRiferimento.Text = "Riferimento:*";
            // 
            // labelPriorita
            // 
            labelPriorita.AutoSize = true;
            labelPriorita.Location = new Point(382, 118);
            labelPriorita.Name = "labelPriorita";
            labelPriorita.Size = new Size(42, 13);
            labelPriorita.TabIndex = 50;
            labelPriorita.Tag = "preventivi.priorita";
            labelPriorita.Text = "Priorità:";
            // 
            // comboBoxStanza
            // 
            comboBoxStanza.FormattingEnabled = true;
            comboBoxStanza.Location = new Point(512, 13);
            comboBoxStanza.Name = "comboBoxStanza";
            comboBoxStanza.Size = new Size(240, 21);
            comboBoxStanza.TabIndex = 2;
            // 
            // comboBoxPriorita
            // 
            comboBoxPriorita.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPriorita.FormattingEnabled = true;
            comboBoxPriorita.Location = new Point(512, 115);
            comboBoxPriorita.Name = "comboBoxPriorita";
            comboBoxPriorita.Size = new Size(240, 21);
            comboBoxPriorita.TabIndex = 6;
            // 
            // textBoxUtenteCreatore
            // 
            textBoxUtenteCreatore.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "utente_creatore", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxUtenteCreatore.Location = new Point(512, 40);
            textBoxUtenteCreatore.MaxLength = 30;
            textBoxUtenteCreatore.Name = "textBoxUtenteCreatore";
            textBoxUtenteCreatore.ReadOnly = true;
            textBoxUtenteCreatore.Size = new Size(240, 20);
            textBoxUtenteCreatore.TabIndex = 3;
            textBoxUtenteCreatore.Tag = "preventivi.utente_creatore";
            // 
            // labelDataRichiamo
            // 
            labelDataRichiamo.AutoSize = true;
            labelDataRichiamo.Location = new Point(6, 170);
            labelDataRichiamo.Name = "labelDataRichiamo";
            labelDataRichiamo.Size = new Size(75, 13);
            labelDataRichiamo.TabIndex = 48;
            labelDataRichiamo.Tag = "preventivi.data_richiamo";
            labelDataRichiamo.Text = "Data richiamo:";
            // 
            // dateTimePickerDataRichiamo
            // 
            dateTimePickerDataRichiamo.Checked = false;
            dateTimePickerDataRichiamo.CustomFormat = "dddd d MMMM yyyy '  ' HH:mm";
            dateTimePickerDataRichiamo.Format = DateTimePickerFormat.Custom;
            dateTimePickerDataRichiamo.Location = new Point(137, 168);
            dateTimePickerDataRichiamo.Name = "dateTimePickerDataRichiamo";
            dateTimePickerDataRichiamo.ShowCheckBox = true;
            dateTimePickerDataRichiamo.Size = new Size(233, 20);
            dateTimePickerDataRichiamo.TabIndex = 17;
            dateTimePickerDataRichiamo.Tag = "";
            // 
            // labelExpo
            // 
            labelExpo.AutoSize = true;
            labelExpo.Location = new Point(382, 342);
            labelExpo.Name = "labelExpo";
            labelExpo.Size = new Size(34, 13);
            labelExpo.TabIndex = 47;
            labelExpo.Tag = "preventivi.expo";
            labelExpo.Text = "Expo:";
            // 
            // comboBoxTipo
            // 
            comboBoxTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTipo.FormattingEnabled = true;
            comboBoxTipo.Location = new Point(512, 65);
            comboBoxTipo.Name = "comboBoxTipo";
            comboBoxTipo.Size = new Size(240, 21);
            comboBoxTipo.TabIndex = 4;
            // 
            // textBoxExpo
            // 
            textBoxExpo.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "expo", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxExpo.Location = new Point(512, 339);
            textBoxExpo.MaxLength = 50;
            textBoxExpo.Multiline = true;
            textBoxExpo.Name = "textBoxExpo";
            textBoxExpo.ScrollBars = ScrollBars.Vertical;
            textBoxExpo.Size = new Size(240, 51);
            textBoxExpo.TabIndex = 10;
            textBoxExpo.Tag = "preventivi.expo";
            // 
            // labelTipo
            // 
            labelTipo.AutoSize = true;
            labelTipo.Location = new Point(382, 68);
            labelTipo.Name = "labelTipo";
            labelTipo.Size = new Size(31, 13);
            labelTipo.TabIndex = 6;
            labelTipo.Tag = "preventivi.tipo_ordine";
            labelTipo.Text = "Tipo:";
            // 
            // labelCampo01
            // 
            labelCampo01.AutoSize = true;
            labelCampo01.Location = new Point(382, 214);
            labelCampo01.Name = "labelCampo01";
            labelCampo01.Size = new Size(55, 13);
            labelCampo01.TabIndex = 46;
            labelCampo01.Tag = "preventivi.campo01";
            labelCampo01.Text = "Campo01:";
            // 
            // textBoxCampo01
            // 
            textBoxCampo01.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "campo01", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCampo01.Location = new Point(512, 211);
            textBoxCampo01.MaxLength = 255;
            textBoxCampo01.Multiline = true;
            textBoxCampo01.Name = "textBoxCampo01";
            textBoxCampo01.ScrollBars = ScrollBars.Vertical;
            textBoxCampo01.Size = new Size(240, 60);
            textBoxCampo01.TabIndex = 8;
            textBoxCampo01.Tag = "preventivi.campo01";
            // 
            // labelStanza
            // 
            labelStanza.AutoSize = true;
            labelStanza.Location = new Point(382, 16);
            labelStanza.Name = "labelStanza";
            labelStanza.Size = new Size(43, 13);
            labelStanza.TabIndex = 45;
            labelStanza.Tag = "preventivi.stanza";
            labelStanza.Text = "Stanza:";
            // 
            // labelInformazioniConsegna
            // 
            labelInformazioniConsegna.AutoSize = true;
            labelInformazioniConsegna.Location = new Point(382, 280);
            labelInformazioniConsegna.Name = "labelInformazioniConsegna";
            labelInformazioniConsegna.Size = new Size(116, 13);
            labelInformazioniConsegna.TabIndex = 45;
            labelInformazioniConsegna.Tag = "preventivi.info_consegna";
            labelInformazioniConsegna.Text = "Informazioni consegna:";
            // 
            // textBoxInformazioniConsegna
            // 
            textBoxInformazioniConsegna.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "info_consegna", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxInformazioniConsegna.Location = new Point(512, 277);
            textBoxInformazioniConsegna.MaxLength = 255;
            textBoxInformazioniConsegna.Multiline = true;
            textBoxInformazioniConsegna.Name = "textBoxInformazioniConsegna";
            textBoxInformazioniConsegna.ScrollBars = ScrollBars.Vertical;
            textBoxInformazioniConsegna.Size = new Size(240, 56);
            textBoxInformazioniConsegna.TabIndex = 9;
            textBoxInformazioniConsegna.Tag = "preventivi.info_consegna";
            // 
            // buttonPopUpCalendar
            // 
            buttonPopUpCalendar.Location = new Point(343, 142);
            buttonPopUpCalendar.Name = "buttonPopUpCalendar";
            buttonPopUpCalendar.Size = new Size(27, 19);
            buttonPopUpCalendar.TabIndex = 16;
            buttonPopUpCalendar.Text = "...";
            buttonPopUpCalendar.UseVisualStyleBackColor = true;
            buttonPopUpCalendar.Click += buttonPopUpCalendar_Click;
            // 
            // checkBoxInviabile
            // 
            checkBoxInviabile.AutoSize = true;
            checkBoxInviabile.DataBindings.Add(new Binding("Checked", bindingSourcePreventivi, "non_inviabile", true, DataSourceUpdateMode.OnPropertyChanged));
            checkBoxInviabile.Location = new Point(512, 92);
            checkBoxInviabile.Name = "checkBoxInviabile";
            checkBoxInviabile.Size = new Size(87, 17);
            checkBoxInviabile.TabIndex = 5;
            checkBoxInviabile.Text = "Non inviabile";
            checkBoxInviabile.UseVisualStyleBackColor = true;
            // 
            // checkBoxDataConsegnaRichiesta
            // 
            checkBoxDataConsegnaRichiesta.Location = new Point(137, 142);
            checkBoxDataConsegnaRichiesta.Name = "checkBoxDataConsegnaRichiesta";
            checkBoxDataConsegnaRichiesta.Size = new Size(200, 20);
            checkBoxDataConsegnaRichiesta.TabIndex = 15;
            checkBoxDataConsegnaRichiesta.Text = "\r\n";
            checkBoxDataConsegnaRichiesta.UseVisualStyleBackColor = true;
            checkBoxDataConsegnaRichiesta.CheckedChanged += checkBoxDataConsegnaRichiesta_CheckedChanged;
            // 
            // labelInformazioni
            // 
            labelInformazioni.AutoSize = true;
            labelInformazioni.Location = new Point(382, 145);
            labelInformazioni.Name = "labelInformazioni";
            labelInformazioni.Size = new Size(66, 13);
            labelInformazioni.TabIndex = 30;
            labelInformazioni.Tag = "preventivi.info";
            labelInformazioni.Text = "Informazioni:";
            // 
            // labelUtenteCreatore
            // 
            labelUtenteCreatore.AutoSize = true;
            labelUtenteCreatore.Location = new Point(382, 43);
            labelUtenteCreatore.Name = "labelUtenteCreatore";
            labelUtenteCreatore.Size = new Size(109, 13);
            labelUtenteCreatore.TabIndex = 29;
            labelUtenteCreatore.Tag = "preventivi.utente_creatore";
            labelUtenteCreatore.Text = "Preventivo creato da:";
            // 
            // textBoxInformazioni
            // 
            textBoxInformazioni.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "Info", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxInformazioni.Location = new Point(512, 142);
            textBoxInformazioni.MaxLength = 255;
            textBoxInformazioni.Multiline = true;
            textBoxInformazioni.Name = "textBoxInformazioni";
            textBoxInformazioni.ScrollBars = ScrollBars.Vertical;
            textBoxInformazioni.Size = new Size(240, 63);
            textBoxInformazioni.TabIndex = 7;
            textBoxInformazioni.Tag = "preventivi.info";
            // 
            // labelDataConsegna
            // 
            labelDataConsegna.AutoSize = true;
            labelDataConsegna.Location = new Point(6, 145);
            labelDataConsegna.Name = "labelDataConsegna";
            labelDataConsegna.Size = new Size(125, 13);
            labelDataConsegna.TabIndex = 3;
            labelDataConsegna.Tag = "preventivi.data_consegna_richiesta";
            labelDataConsegna.Text = "Data consegna richiesta:";
            // 
            // labelModalitaPagamento
            // 
            labelModalitaPagamento.AutoSize = true;
            labelModalitaPagamento.Location = new Point(6, 197);
            labelModalitaPagamento.Name = "labelModalitaPagamento";
            labelModalitaPagamento.Size = new Size(117, 13);
            labelModalitaPagamento.TabIndex = 31;
            labelModalitaPagamento.Tag = "preventivi.modalita_pagamento";
            labelModalitaPagamento.Text = "Modalità di pagamento:";
            // 
            // textBoxRiferimento
            // 
            textBoxRiferimento.CharacterCasing = CharacterCasing.Upper;
            textBoxRiferimento.Location = new Point(105, 13);
            textBoxRiferimento.MaxLength = 255;
            textBoxRiferimento.Multiline = true;
            textBoxRiferimento.Name = "textBoxRiferimento";
            textBoxRiferimento.ScrollBars = ScrollBars.Vertical;
            textBoxRiferimento.Size = new Size(267, 46);
            textBoxRiferimento.TabIndex = 1;
            textBoxRiferimento.DoubleClick += textBoxRiferimento_DoubleClick;
            // 
            // labelCondizioniParticolari
            // 
            labelCondizioniParticolari.AutoSize = true;
            labelCondizioniParticolari.Location = new Point(6, 223);
            labelCondizioniParticolari.Name = "labelCondizioniParticolari";
            labelCondizioniParticolari.Size = new Size(106, 13);
            labelCondizioniParticolari.TabIndex = 32;
            labelCondizioniParticolari.Tag = "preventivi.condizioni_particolari";
            labelCondizioniParticolari.Text = "Condizioni particolari:";
            // 
            // textBoxCondizioniParticolari
            // 
            textBoxCondizioniParticolari.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "condizioni_particolari", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCondizioniParticolari.Location = new Point(137, 220);
            textBoxCondizioniParticolari.MaxLength = 255;
            textBoxCondizioniParticolari.Multiline = true;
            textBoxCondizioniParticolari.Name = "textBoxCondizioniParticolari";
            textBoxCondizioniParticolari.ScrollBars = ScrollBars.Vertical;
            textBoxCondizioniParticolari.Size = new Size(233, 46);
            textBoxCondizioniParticolari.TabIndex = 19;
            textBoxCondizioniParticolari.Tag = "preventivi.condizioni_particolari";
            // 
            // textBoxModalitaPagamento
            // 
            textBoxModalitaPagamento.DataBindings.Add(new Binding("Text", bindingSourcePreventivi, "modalita_pagamento", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxModalitaPagamento.Location = new Point(137, 194);
            textBoxModalitaPagamento.MaxLength = 50;
            textBoxModalitaPagamento.Name = "textBoxModalitaPagamento";
            textBoxModalitaPagamento.Size = new Size(233, 20);
            textBoxModalitaPagamento.TabIndex = 18;
            textBoxModalitaPagamento.Tag = "preventivi.modalita_pagamento";
            // 
            // groupBoxCliente
            // 
            groupBoxCliente.Controls.Add(textBoxEmail);
            groupBoxCliente.Controls.Add(labelTelefono);
            groupBoxCliente.Controls.Add(textBoxTelefono);
            groupBoxCliente.Controls.Add(labelEmail);
            groupBoxCliente.Controls.Add(textBoxRagioneSociale);
            groupBoxCliente.Dock = DockStyle.Fill;
            groupBoxCliente.Location = new Point(3, 3);
            groupBoxCliente.Name = "groupBoxCliente";
            groupBoxCliente.Size = new Size(1026, 44);
            groupBoxCliente.TabIndex = 2;
            groupBoxCliente.TabStop = false;
            groupBoxCliente.Text = "Cliente";
            // 
            // textBoxEmail
            // 
            textBoxEmail.BorderStyle = BorderStyle.None;
            textBoxEmail.Location = new Point(563, 17);
            textBoxEmail.Name = "textBoxEmail";
            textBoxEmail.ReadOnly = true;
            textBoxEmail.Size = new Size(191, 13);
            textBoxEmail.TabIndex = 7;
            // 
            // labelTelefono
            // 
            labelTelefono.AutoSize = true;
            labelTelefono.Location = new Point(267, 17);
            labelTelefono.Name = "labelTelefono";
            labelTelefono.Size = new Size(52, 13);
            labelTelefono.TabIndex = 1;
            labelTelefono.Text = "Telefono:";
            // 
            // textBoxTelefono
            // 
            textBoxTelefono.BorderStyle = BorderStyle.None;
            textBoxTelefono.Location = new Point(325, 17);
            textBoxTelefono.Name = "textBoxTelefono";
            textBoxTelefono.ReadOnly = true;
            textBoxTelefono.Size = new Size(191, 13);
            textBoxTelefono.TabIndex = 6;
            // 
            // labelEmail
            // 
            labelEmail.AutoSize = true;
            labelEmail.Location = new Point(522, 19);
            labelEmail.Name = "labelEmail";
            labelEmail.Size = new Size(35, 13);
            labelEmail.TabIndex = 2;
            labelEmail.Text = "Email:";
            // 
            // textBoxRagioneSociale
            // 
            textBoxRagioneSociale.BorderStyle = BorderStyle.None;
            textBoxRagioneSociale.Location = new Point(6, 17);
            textBoxRagioneSociale.Name = "textBoxRagioneSociale";
            textBoxRagioneSociale.ReadOnly = true;
            textBoxRagioneSociale.Size = new Size(255, 13);
            textBoxRagioneSociale.TabIndex = 5;
            // 
            // FormPreventivi
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.Disable;
            ClientSize = new Size(1052, 586);
            ControlBox = false;
            Controls.Add(panel3);
            Controls.Add(tabControlMain);
            MinimumSize = new Size(800, 600);
            Name = "FormPreventivi";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Inserimento nuovo preventivo";
            Load += FormPreventivi_Load;
            ((ISupportInitialize)bindingSourcePreventivi).EndInit();
            ((ISupportInitialize)bindingSourceClienti).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)dataListViewClienti).EndInit();
            panel3.ResumeLayout(false);
            tabControlMain.ResumeLayout(false);
            tabPageCliente.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tabPagePreventivo.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            groupBoxPreventivoPrincipale.ResumeLayout(false);
            groupBoxPreventivoPrincipale.PerformLayout();
            panelTendineIndirizzi.ResumeLayout(false);
            panelTendineIndirizzi.PerformLayout();
            groupBoxIndirizzoScarico.ResumeLayout(false);
            groupBoxIndirizzoScarico.PerformLayout();
            groupBoxCliente.ResumeLayout(false);
            groupBoxCliente.PerformLayout();
            ResumeLayout(false);
        }
    }
}
