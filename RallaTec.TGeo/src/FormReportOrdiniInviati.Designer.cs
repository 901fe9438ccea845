namespace RallaTec.TGeo {
    partial class FormReportOrdiniInviati {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.buttonStampa = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.labelDataStart = new System.Windows.Forms.Label();
            this.labelDataEnd = new System.Windows.Forms.Label();
            this.buttonFilter = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelCombi = new System.Windows.Forms.Panel();
            this.dataListViewPreventiviInviati = new BrightIdeasSoftware.DataListView();
            this.ordine_idolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.riferimentoolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizione_collezioneolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_invioolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.cliente_codiceolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.contattoolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.clienti_indirizzo_provinciaolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.clienti_indirizzo_cittaolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.tipoolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.postazione_idolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.utente_creatoreolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.ragione_socialeolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.nomeolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.cognomeolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.indirizzo_cittaolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.indirizzo_provinciaolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.telefonoolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.codice_fiscaleolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizione_modelloolvColumn = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewPreventiviInviati)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonStampa
            // 
            this.buttonStampa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStampa.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonStampa.Location = new System.Drawing.Point(12, 332);
            this.buttonStampa.Name = "buttonStampa";
            this.buttonStampa.Size = new System.Drawing.Size(75, 23);
            this.buttonStampa.TabIndex = 1;
            this.buttonStampa.Text = "Stampa";
            this.buttonStampa.UseVisualStyleBackColor = true;
            this.buttonStampa.Click += new System.EventHandler(this.buttonStampa_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(659, 332);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Chiudi";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerStart.Location = new System.Drawing.Point(42, 267);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(611, 20);
            this.dateTimePickerStart.TabIndex = 3;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerEnd.Location = new System.Drawing.Point(42, 296);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(611, 20);
            this.dateTimePickerEnd.TabIndex = 4;
            // 
            // labelDataStart
            // 
            this.labelDataStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDataStart.AutoSize = true;
            this.labelDataStart.Location = new System.Drawing.Point(12, 271);
            this.labelDataStart.Name = "labelDataStart";
            this.labelDataStart.Size = new System.Drawing.Size(24, 13);
            this.labelDataStart.TabIndex = 5;
            this.labelDataStart.Text = "Da:";
            // 
            // labelDataEnd
            // 
            this.labelDataEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDataEnd.AutoSize = true;
            this.labelDataEnd.Location = new System.Drawing.Point(12, 300);
            this.labelDataEnd.Name = "labelDataEnd";
            this.labelDataEnd.Size = new System.Drawing.Size(17, 13);
            this.labelDataEnd.TabIndex = 6;
            this.labelDataEnd.Text = "A:";
            // 
            // buttonFilter
            // 
            this.buttonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilter.Location = new System.Drawing.Point(659, 266);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonFilter.TabIndex = 7;
            this.buttonFilter.Text = "Filtra";
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReset.Location = new System.Drawing.Point(659, 295);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 8;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ordine_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nr. Ordine";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 138;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "data_invio";
            this.dataGridViewTextBoxColumn2.HeaderText = "Data Invio";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 137;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "riferimento";
            this.dataGridViewTextBoxColumn3.HeaderText = "Riferimento";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 138;
            // 
            // panelCombi
            // 
            this.panelCombi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCombi.Location = new System.Drawing.Point(0, 0);
            this.panelCombi.Name = "panelCombi";
            this.panelCombi.Size = new System.Drawing.Size(746, 24);
            this.panelCombi.TabIndex = 29;
            // 
            // dataListViewPreventiviInviati
            // 
            this.dataListViewPreventiviInviati.AllColumns.Add(this.ordine_idolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.riferimentoolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.descrizione_collezioneolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.data_invioolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.cliente_codiceolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.contattoolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.clienti_indirizzo_provinciaolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.clienti_indirizzo_cittaolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.tipoolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.postazione_idolvColumn);
            this.dataListViewPreventiviInviati.AllColumns.Add(this.utente_creatoreolvColumn);
            this.dataListViewPreventiviInviati.AllowColumnReorder = true;
            this.dataListViewPreventiviInviati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataListViewPreventiviInviati.AutoGenerateColumns = false;
            this.dataListViewPreventiviInviati.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataListViewPreventiviInviati.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ordine_idolvColumn,
            this.riferimentoolvColumn,
            this.descrizione_collezioneolvColumn,
            this.data_invioolvColumn,
            this.cliente_codiceolvColumn,
            this.contattoolvColumn,
            this.clienti_indirizzo_provinciaolvColumn,
            this.clienti_indirizzo_cittaolvColumn,
            this.tipoolvColumn,
            this.postazione_idolvColumn,
            this.utente_creatoreolvColumn});
            this.dataListViewPreventiviInviati.DataSource = null;
            this.dataListViewPreventiviInviati.FullRowSelect = true;
            this.dataListViewPreventiviInviati.GridLines = true;
            this.dataListViewPreventiviInviati.HideSelection = false;
            this.dataListViewPreventiviInviati.Location = new System.Drawing.Point(0, 24);
            this.dataListViewPreventiviInviati.Name = "dataListViewPreventiviInviati";
            this.dataListViewPreventiviInviati.OwnerDraw = true;
            this.dataListViewPreventiviInviati.SelectAllOnControlA = false;
            this.dataListViewPreventiviInviati.ShowGroups = false;
            this.dataListViewPreventiviInviati.Size = new System.Drawing.Size(746, 222);
            this.dataListViewPreventiviInviati.TabIndex = 28;
            this.dataListViewPreventiviInviati.UnfocusedHighlightBackgroundColor = System.Drawing.Color.Red;
            this.dataListViewPreventiviInviati.UseCompatibleStateImageBehavior = false;
            this.dataListViewPreventiviInviati.UseFiltering = true;
            this.dataListViewPreventiviInviati.View = System.Windows.Forms.View.Details;
            this.dataListViewPreventiviInviati.Scroll += new System.EventHandler<System.Windows.Forms.ScrollEventArgs>(this.dataListView1_Scroll);
            this.dataListViewPreventiviInviati.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.dataListView1_ColumnReordered);
            this.dataListViewPreventiviInviati.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.dataListView1_ColumnWidthChanged);
            this.dataListViewPreventiviInviati.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.dataListView1_ColumnWidthChanging);
            // 
            // ordine_idolvColumn
            // 
            this.ordine_idolvColumn.AspectName = "sNumeroOrdine";
            this.ordine_idolvColumn.CellPadding = null;
            this.ordine_idolvColumn.Text = "Nr. Ordine";
            // 
            // riferimentoolvColumn
            // 
            this.riferimentoolvColumn.AspectName = "sRiferimento";
            this.riferimentoolvColumn.CellPadding = null;
            this.riferimentoolvColumn.Text = "Riferimento";
            // 
            // descrizione_collezioneolvColumn
            // 
            this.descrizione_collezioneolvColumn.AspectName = "DescrizioneCollezione";
            this.descrizione_collezioneolvColumn.CellPadding = null;
            this.descrizione_collezioneolvColumn.Text = "Modello";
            // 
            // data_invioolvColumn
            // 
            this.data_invioolvColumn.AspectName = "dDataInvio";
            this.data_invioolvColumn.CellPadding = null;
            this.data_invioolvColumn.Text = "Data Invio";
            // 
            // cliente_codiceolvColumn
            // 
            this.cliente_codiceolvColumn.AspectName = "";
            this.cliente_codiceolvColumn.CellPadding = null;
            this.cliente_codiceolvColumn.Text = "Codice";
            // 
            // contattoolvColumn
            // 
            this.contattoolvColumn.AspectName = "";
            this.contattoolvColumn.CellPadding = null;
            this.contattoolvColumn.Text = "Contatto";
            // 
            // clienti_indirizzo_provinciaolvColumn
            // 
            this.clienti_indirizzo_provinciaolvColumn.CellPadding = null;
            this.clienti_indirizzo_provinciaolvColumn.Text = "Provincia";
            // 
            // clienti_indirizzo_cittaolvColumn
            // 
            this.clienti_indirizzo_cittaolvColumn.CellPadding = null;
            this.clienti_indirizzo_cittaolvColumn.Text = "Località";
            // 
            // tipoolvColumn
            // 
            this.tipoolvColumn.AspectName = "sTipo";
            this.tipoolvColumn.CellPadding = null;
            this.tipoolvColumn.Text = "Tipo ordine";
            // 
            // postazione_idolvColumn
            // 
            this.postazione_idolvColumn.AspectName = "sPostazioneId";
            this.postazione_idolvColumn.CellPadding = null;
            this.postazione_idolvColumn.Text = "Postazione ID";
            // 
            // utente_creatoreolvColumn
            // 
            this.utente_creatoreolvColumn.AspectName = "sUtenteCreatore";
            this.utente_creatoreolvColumn.CellPadding = null;
            this.utente_creatoreolvColumn.Text = "Utente creatore";
            // 
            // ragione_socialeolvColumn
            // 
            this.ragione_socialeolvColumn.AspectName = "ragione_sociale";
            this.ragione_socialeolvColumn.CellPadding = null;
            this.ragione_socialeolvColumn.DisplayIndex = 1;
            this.ragione_socialeolvColumn.Text = "Ragione Sociale";
            // 
            // nomeolvColumn
            // 
            this.nomeolvColumn.AspectName = "nome";
            this.nomeolvColumn.CellPadding = null;
            this.nomeolvColumn.DisplayIndex = 2;
            this.nomeolvColumn.Text = "Nome";
            // 
            // cognomeolvColumn
            // 
            this.cognomeolvColumn.AspectName = "cognome";
            this.cognomeolvColumn.CellPadding = null;
            this.cognomeolvColumn.DisplayIndex = 3;
            this.cognomeolvColumn.Text = "Cognome";
            // 
            // indirizzo_cittaolvColumn
            // 
            this.indirizzo_cittaolvColumn.AspectName = "indirizzo_citta";
            this.indirizzo_cittaolvColumn.CellPadding = null;
            this.indirizzo_cittaolvColumn.DisplayIndex = 4;
            this.indirizzo_cittaolvColumn.Text = "Città";
            // 
            // indirizzo_provinciaolvColumn
            // 
            this.indirizzo_provinciaolvColumn.AspectName = "indirizzo_provincia";
            this.indirizzo_provinciaolvColumn.CellPadding = null;
            this.indirizzo_provinciaolvColumn.DisplayIndex = 5;
            this.indirizzo_provinciaolvColumn.Text = "Provincia";
            // 
            // telefonoolvColumn
            // 
            this.telefonoolvColumn.AspectName = "telefono_casa";
            this.telefonoolvColumn.CellPadding = null;
            this.telefonoolvColumn.DisplayIndex = 6;
            this.telefonoolvColumn.Text = "Telefono";
            // 
            // codice_fiscaleolvColumn
            // 
            this.codice_fiscaleolvColumn.AspectName = "codice_fiscale";
            this.codice_fiscaleolvColumn.CellPadding = null;
            this.codice_fiscaleolvColumn.DisplayIndex = 7;
            this.codice_fiscaleolvColumn.Text = "Codice fiscale";
            // 
            // descrizione_modelloolvColumn
            // 
            this.descrizione_modelloolvColumn.AspectName = "descrizione_modello";
            this.descrizione_modelloolvColumn.CellPadding = null;
            this.descrizione_modelloolvColumn.DisplayIndex = 4;
            this.descrizione_modelloolvColumn.Text = "Modello";
            // 
            // FormReportOrdiniInviati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 393);
            this.ControlBox = false;
            this.Controls.Add(this.dataListViewPreventiviInviati);
            this.Controls.Add(this.panelCombi);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonFilter);
            this.Controls.Add(this.labelDataEnd);
            this.Controls.Add(this.labelDataStart);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonStampa);
            this.MinimumSize = new System.Drawing.Size(583, 336);
            this.Name = "FormReportOrdiniInviati";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Riepilogo ordini inviati";
            this.Load += new System.EventHandler(this.FormReportOrdiniInviati_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewPreventiviInviati)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonStampa;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label labelDataStart;
        private System.Windows.Forms.Label labelDataEnd;
        private System.Windows.Forms.Button buttonFilter;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private BrightIdeasSoftware.DataListView dataListViewPreventiviInviati;
        private BrightIdeasSoftware.OLVColumn ragione_socialeolvColumn;
        private BrightIdeasSoftware.OLVColumn nomeolvColumn;
        private BrightIdeasSoftware.OLVColumn cognomeolvColumn;
        private BrightIdeasSoftware.OLVColumn indirizzo_cittaolvColumn;
        private BrightIdeasSoftware.OLVColumn indirizzo_provinciaolvColumn;
        private BrightIdeasSoftware.OLVColumn telefonoolvColumn;
        private BrightIdeasSoftware.OLVColumn codice_fiscaleolvColumn;
        private System.Windows.Forms.Panel panelCombi;
        private BrightIdeasSoftware.OLVColumn ordine_idolvColumn;
        private BrightIdeasSoftware.OLVColumn riferimentoolvColumn;
        private BrightIdeasSoftware.OLVColumn data_invioolvColumn;
        private BrightIdeasSoftware.OLVColumn descrizione_modelloolvColumn;
        private BrightIdeasSoftware.OLVColumn descrizione_collezioneolvColumn;
        private BrightIdeasSoftware.OLVColumn cliente_codiceolvColumn;
        private BrightIdeasSoftware.OLVColumn clienti_indirizzo_cittaolvColumn;
        private BrightIdeasSoftware.OLVColumn clienti_indirizzo_provinciaolvColumn;
        private BrightIdeasSoftware.OLVColumn postazione_idolvColumn;
        private BrightIdeasSoftware.OLVColumn tipoolvColumn;
        private BrightIdeasSoftware.OLVColumn contattoolvColumn;
        private BrightIdeasSoftware.OLVColumn utente_creatoreolvColumn;
    }
}
