namespace RallaTec.TGeo
{
    partial class WizardCreaNota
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelCreatore = new System.Windows.Forms.Label();
            this.textBoxCreatore = new System.Windows.Forms.TextBox();
            this.labelRiferimento = new System.Windows.Forms.Label();
            this.textBoxRiferimento = new System.Windows.Forms.TextBox();
            this.labelDescrizione = new System.Windows.Forms.Label();
            this.textBoxDescrizione = new System.Windows.Forms.TextBox();
            this.checkBoxTraduzione = new System.Windows.Forms.CheckBox();
            this.labelAllegati = new System.Windows.Forms.Label();
            this.listBoxAllegati = new System.Windows.Forms.ListBox();
            this.buttonAggiungi = new System.Windows.Forms.Button();
            this.buttonRimuovi = new System.Windows.Forms.Button();
            this.buttonSalva = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCreatore
            // 
            this.labelCreatore.Location = new System.Drawing.Point(12, 12);
            this.labelCreatore.Name = "labelCreatore";
            this.labelCreatore.Size = new System.Drawing.Size(90, 20);
            this.labelCreatore.TabIndex = 0;
            this.labelCreatore.Text = "Creata da";
            // 
            // textBoxCreatore
            // 
            this.textBoxCreatore.Location = new System.Drawing.Point(108, 9);
            this.textBoxCreatore.Name = "textBoxCreatore";
            this.textBoxCreatore.Size = new System.Drawing.Size(364, 20);
            this.textBoxCreatore.TabIndex = 1;
            // 
            // labelRiferimento
            // 
            this.labelRiferimento.Location = new System.Drawing.Point(12, 38);
            this.labelRiferimento.Name = "labelRiferimento";
            this.labelRiferimento.Size = new System.Drawing.Size(90, 20);
            this.labelRiferimento.TabIndex = 2;
            this.labelRiferimento.Text = "Riferimento";
            // 
            // textBoxRiferimento
            // 
            this.textBoxRiferimento.Location = new System.Drawing.Point(108, 35);
            this.textBoxRiferimento.Name = "textBoxRiferimento";
            this.textBoxRiferimento.Size = new System.Drawing.Size(364, 20);
            this.textBoxRiferimento.TabIndex = 3;
            // 
            // labelDescrizione
            // 
            this.labelDescrizione.Location = new System.Drawing.Point(12, 64);
            this.labelDescrizione.Name = "labelDescrizione";
            this.labelDescrizione.Size = new System.Drawing.Size(90, 20);
            this.labelDescrizione.TabIndex = 4;
            this.labelDescrizione.Text = "Nota";
            // 
            // textBoxDescrizione
            // 
            this.textBoxDescrizione.Location = new System.Drawing.Point(108, 61);
            this.textBoxDescrizione.Multiline = true;
            this.textBoxDescrizione.Name = "textBoxDescrizione";
            this.textBoxDescrizione.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDescrizione.Size = new System.Drawing.Size(364, 120);
            this.textBoxDescrizione.TabIndex = 5;
            this.textBoxDescrizione.TextChanged += new System.EventHandler(this.textBoxDescrizione_TextChanged);
            // 
            // checkBoxTraduzione
            // 
            this.checkBoxTraduzione.Location = new System.Drawing.Point(108, 187);
            this.checkBoxTraduzione.Name = "checkBoxTraduzione";
            this.checkBoxTraduzione.Size = new System.Drawing.Size(364, 20);
            this.checkBoxTraduzione.TabIndex = 6;
            this.checkBoxTraduzione.Text = "Richiede traduzione";
            this.checkBoxTraduzione.UseVisualStyleBackColor = true;
            // 
            // labelAllegati
            // 
            this.labelAllegati.Location = new System.Drawing.Point(12, 213);
            this.labelAllegati.Name = "labelAllegati";
            this.labelAllegati.Size = new System.Drawing.Size(90, 20);
            this.labelAllegati.TabIndex = 7;
            this.labelAllegati.Text = "Allegati";
            // 
            // listBoxAllegati
            // 
            this.listBoxAllegati.FormattingEnabled = true;
            this.listBoxAllegati.Location = new System.Drawing.Point(108, 213);
            this.listBoxAllegati.Name = "listBoxAllegati";
            this.listBoxAllegati.Size = new System.Drawing.Size(283, 82);
            this.listBoxAllegati.TabIndex = 8;
            // 
            // buttonAggiungi
            // 
            this.buttonAggiungi.Location = new System.Drawing.Point(397, 213);
            this.buttonAggiungi.Name = "buttonAggiungi";
            this.buttonAggiungi.Size = new System.Drawing.Size(75, 23);
            this.buttonAggiungi.TabIndex = 9;
            this.buttonAggiungi.Text = "Aggiungi...";
            this.buttonAggiungi.UseVisualStyleBackColor = true;
            this.buttonAggiungi.Click += new System.EventHandler(this.buttonAggiungi_Click);
            // 
            // buttonRimuovi
            // 
            this.buttonRimuovi.Location = new System.Drawing.Point(397, 242);
            this.buttonRimuovi.Name = "buttonRimuovi";
            this.buttonRimuovi.Size = new System.Drawing.Size(75, 23);
            this.buttonRimuovi.TabIndex = 10;
            this.buttonRimuovi.Text = "Rimuovi";
            this.buttonRimuovi.UseVisualStyleBackColor = true;
            this.buttonRimuovi.Click += new System.EventHandler(this.buttonRimuovi_Click);
            // 
            // buttonSalva
            // 
            this.buttonSalva.Location = new System.Drawing.Point(316, 310);
            this.buttonSalva.Name = "buttonSalva";
            this.buttonSalva.Size = new System.Drawing.Size(75, 23);
            this.buttonSalva.TabIndex = 11;
            this.buttonSalva.Text = "Salva";
            this.buttonSalva.UseVisualStyleBackColor = true;
            this.buttonSalva.Click += new System.EventHandler(this.buttonSalva_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(397, 310);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 12;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // WizardCreaNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(484, 345);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonSalva);
            this.Controls.Add(this.buttonRimuovi);
            this.Controls.Add(this.buttonAggiungi);
            this.Controls.Add(this.listBoxAllegati);
            this.Controls.Add(this.labelAllegati);
            this.Controls.Add(this.checkBoxTraduzione);
            this.Controls.Add(this.textBoxDescrizione);
            this.Controls.Add(this.labelDescrizione);
            this.Controls.Add(this.textBoxRiferimento);
            this.Controls.Add(this.labelRiferimento);
            this.Controls.Add(this.textBoxCreatore);
            this.Controls.Add(this.labelCreatore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardCreaNota";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuova nota di chiarimento";
            this.Load += new System.EventHandler(this.WizardCreaNota_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCreatore;
        private System.Windows.Forms.TextBox textBoxCreatore;
        private System.Windows.Forms.Label labelRiferimento;
        private System.Windows.Forms.TextBox textBoxRiferimento;
        private System.Windows.Forms.Label labelDescrizione;
        private System.Windows.Forms.TextBox textBoxDescrizione;
        private System.Windows.Forms.CheckBox checkBoxTraduzione;
        private System.Windows.Forms.Label labelAllegati;
        private System.Windows.Forms.ListBox listBoxAllegati;
        private System.Windows.Forms.Button buttonAggiungi;
        private System.Windows.Forms.Button buttonRimuovi;
        private System.Windows.Forms.Button buttonSalva;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
