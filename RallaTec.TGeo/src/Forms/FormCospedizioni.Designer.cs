namespace RallaTec.TGeo.Forms
{
	partial class FormCospedizioni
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
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonChiudi = new System.Windows.Forms.Button();
			this.buttonModifica = new System.Windows.Forms.Button();
			this.buttonRimuovi = new System.Windows.Forms.Button();
			this.buttonNuova = new System.Windows.Forms.Button();
			this.dataListViewCospedizioni = new BrightIdeasSoftware.DataListView();
			this.olvColumnGUID = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnPreventivoID = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnDescrizione = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnRiferimento = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnPostazioneID = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnCollezione = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnContatto = new BrightIdeasSoftware.OLVColumn();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataListViewCospedizioni)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.dataListViewCospedizioni, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 292);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.checkBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.buttonChiudi);
			this.panel1.Controls.Add(this.buttonModifica);
			this.panel1.Controls.Add(this.buttonRimuovi);
			this.panel1.Controls.Add(this.buttonNuova);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 195);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(694, 94);
			this.panel1.TabIndex = 0;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(12, 57);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(82, 17);
			this.checkBox1.TabIndex = 5;
			this.checkBox1.Text = "Mostra tutte";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(289, 26);
			this.label1.TabIndex = 4;
			this.label1.Text = "Doppio click per aggiungere ad una cospedizione esistente \r\noppure premere Nuova per crearne una";
			this.label1.Visible = false;
			// 
			// buttonChiudi
			// 
			this.buttonChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonChiudi.Location = new System.Drawing.Point(614, 53);
			this.buttonChiudi.Name = "buttonChiudi";
			this.buttonChiudi.Size = new System.Drawing.Size(75, 23);
			this.buttonChiudi.TabIndex = 3;
			this.buttonChiudi.Text = "Chiudi";
			this.buttonChiudi.UseVisualStyleBackColor = true;
			this.buttonChiudi.Click += new System.EventHandler(this.buttonChiudi_Click);
			// 
			// buttonModifica
			// 
			this.buttonModifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonModifica.Location = new System.Drawing.Point(533, 53);
			this.buttonModifica.Name = "buttonModifica";
			this.buttonModifica.Size = new System.Drawing.Size(75, 23);
			this.buttonModifica.TabIndex = 2;
			this.buttonModifica.Text = "Modifica";
			this.buttonModifica.UseVisualStyleBackColor = true;
			this.buttonModifica.Click += new System.EventHandler(this.buttonModifica_Click);
			// 
			// buttonRimuovi
			// 
			this.buttonRimuovi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRimuovi.Location = new System.Drawing.Point(452, 53);
			this.buttonRimuovi.Name = "buttonRimuovi";
			this.buttonRimuovi.Size = new System.Drawing.Size(75, 23);
			this.buttonRimuovi.TabIndex = 1;
			this.buttonRimuovi.Text = "Rimuovi";
			this.buttonRimuovi.UseVisualStyleBackColor = true;
			this.buttonRimuovi.Click += new System.EventHandler(this.buttonRimuovi_Click);
			// 
			// buttonNuova
			// 
			this.buttonNuova.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNuova.Location = new System.Drawing.Point(371, 53);
			this.buttonNuova.Name = "buttonNuova";
			this.buttonNuova.Size = new System.Drawing.Size(75, 23);
			this.buttonNuova.TabIndex = 0;
			this.buttonNuova.Text = "Nuova";
			this.buttonNuova.UseVisualStyleBackColor = true;
			this.buttonNuova.Click += new System.EventHandler(this.buttonInserisci_Click);
			// 
			// dataListViewCospedizioni
			// 
			this.dataListViewCospedizioni.AllColumns.Add(this.olvColumnGUID);
			this.dataListViewCospedizioni.AllColumns.Add(this.olvColumnPreventivoID);
			this.dataListViewCospedizioni.AllColumns.Add(this.olvColumnDescrizione);
			this.dataListViewCospedizioni.AllColumns.Add(this.olvColumnRiferimento);
			this.dataListViewCospedizioni.AllColumns.Add(this.olvColumnPostazioneID);
			this.dataListViewCospedizioni.AllColumns.Add(this.olvColumnCollezione);
			this.dataListViewCospedizioni.AllColumns.Add(this.olvColumnContatto);
			this.dataListViewCospedizioni.AutoGenerateColumns = false;
			this.dataListViewCospedizioni.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.olvColumnGUID,
			this.olvColumnPreventivoID,
			this.olvColumnRiferimento,
			this.olvColumnCollezione,
			this.olvColumnContatto});
			this.dataListViewCospedizioni.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataListViewCospedizioni.FullRowSelect = true;
			this.dataListViewCospedizioni.HideSelection = false;
			this.dataListViewCospedizioni.Location = new System.Drawing.Point(3, 3);
			this.dataListViewCospedizioni.Name = "dataListViewCospedizioni";
			this.dataListViewCospedizioni.Size = new System.Drawing.Size(694, 186);
			this.dataListViewCospedizioni.TabIndex = 1;
			this.dataListViewCospedizioni.UseCompatibleStateImageBehavior = false;
			this.dataListViewCospedizioni.View = System.Windows.Forms.View.Details;
			// 
			// olvColumnGUID
			// 
			this.olvColumnGUID.AspectName = "Guid";
			this.olvColumnGUID.CellPadding = null;
			this.olvColumnGUID.IsEditable = false;
			this.olvColumnGUID.IsVisible = false;
			this.olvColumnGUID.ShowTextInHeader = false;
			this.olvColumnGUID.Text = "";
			this.olvColumnGUID.Width = 150;
			// 
			// olvColumnPreventivoID
			// 
			this.olvColumnPreventivoID.AspectName = "PreventivoID";
			this.olvColumnPreventivoID.CellPadding = null;
			this.olvColumnPreventivoID.IsEditable = false;
			this.olvColumnPreventivoID.Text = "Preventivo ID";
			this.olvColumnPreventivoID.Width = 150;
			// 
			// olvColumnDescrizione
			// 
			this.olvColumnDescrizione.AspectName = "Descrizione";
			this.olvColumnDescrizione.CellPadding = null;
			this.olvColumnDescrizione.IsEditable = false;
			this.olvColumnDescrizione.IsVisible = false;
			this.olvColumnDescrizione.ShowTextInHeader = false;
			this.olvColumnDescrizione.Text = "";
			// 
			// olvColumnRiferimento
			// 
			this.olvColumnRiferimento.AspectName = "Riferimento";
			this.olvColumnRiferimento.CellPadding = null;
			this.olvColumnRiferimento.IsEditable = false;
			this.olvColumnRiferimento.Text = "Riferimento";
			this.olvColumnRiferimento.Width = 150;
			// 
			// olvColumnPostazioneID
			// 
			this.olvColumnPostazioneID.AspectName = "PostazioneID";
			this.olvColumnPostazioneID.CellPadding = null;
			this.olvColumnPostazioneID.IsVisible = false;
			this.olvColumnPostazioneID.Text = "";
			// 
			// olvColumnCollezione
			// 
			this.olvColumnCollezione.AspectName = "Collezione";
			this.olvColumnCollezione.CellPadding = null;
			this.olvColumnCollezione.Text = "Collezione";
			// 
			// olvColumnContatto
			// 
			this.olvColumnContatto.AspectName = "Contatto";
			this.olvColumnContatto.CellPadding = null;
			this.olvColumnContatto.FillsFreeSpace = true;
			this.olvColumnContatto.Text = "Contatto";
			this.olvColumnContatto.Width = 150;
			// 
			// FormCospedizioni
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(700, 292);
			this.ControlBox = false;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "FormCospedizioni";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Cospedizioni";
			this.Load += new System.EventHandler(this.FormCospedizioni_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataListViewCospedizioni)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonRimuovi;
		private System.Windows.Forms.Button buttonNuova;
		private System.Windows.Forms.Button buttonChiudi;
		private System.Windows.Forms.Button buttonModifica;
		private BrightIdeasSoftware.DataListView dataListViewCospedizioni;
		private BrightIdeasSoftware.OLVColumn olvColumnGUID;
		private BrightIdeasSoftware.OLVColumn olvColumnPreventivoID;
		private BrightIdeasSoftware.OLVColumn olvColumnDescrizione;
		private BrightIdeasSoftware.OLVColumn olvColumnRiferimento;
		private BrightIdeasSoftware.OLVColumn olvColumnPostazioneID;
		private System.Windows.Forms.Label label1;
		private BrightIdeasSoftware.OLVColumn olvColumnCollezione;
		private BrightIdeasSoftware.OLVColumn olvColumnContatto;
		private System.Windows.Forms.CheckBox checkBox1;
	}
}
