namespace JaldaTor.TGeO.GUI.RicercaAvanzata
{
    partial class FormRicercaAvanzata
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.labelRiferimento = new System.Windows.Forms.Label();
            this.textBoxRiferimento = new System.Windows.Forms.TextBox();
            this.labelContatto = new System.Windows.Forms.Label();
            this.textBoxContatto = new System.Windows.Forms.TextBox();
            this.labelNumeroPreventivo = new System.Windows.Forms.Label();
            this.textBoxNumeroPreventivo = new System.Windows.Forms.TextBox();
            this.labelNumeroOrdine = new System.Windows.Forms.Label();
            this.textBoxNumeroOrdine = new System.Windows.Forms.TextBox();
            this.labelStato = new System.Windows.Forms.Label();
            this.comboBoxStato = new System.Windows.Forms.ComboBox();
            this.buttonCerca = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRiferimento
            // 
            this.labelRiferimento.AutoSize = true;
            this.labelRiferimento.Location = new System.Drawing.Point(12, 15);
            this.labelRiferimento.Name = "labelRiferimento";
            this.labelRiferimento.TabIndex = 0;
            this.labelRiferimento.Text = "Riferimento";
            // 
            // textBoxRiferimento
            // 
            this.textBoxRiferimento.Location = new System.Drawing.Point(190, 12);
            this.textBoxRiferimento.Name = "textBoxRiferimento";
            this.textBoxRiferimento.Size = new System.Drawing.Size(220, 20);
            this.textBoxRiferimento.TabIndex = 1;
            // 
            // labelContatto
            // 
            this.labelContatto.AutoSize = true;
            this.labelContatto.Location = new System.Drawing.Point(12, 43);
            this.labelContatto.Name = "labelContatto";
            this.labelContatto.TabIndex = 2;
            this.labelContatto.Text = "Contatto";
            // 
            // textBoxContatto
            // 
            this.textBoxContatto.Location = new System.Drawing.Point(190, 40);
            this.textBoxContatto.Name = "textBoxContatto";
            this.textBoxContatto.Size = new System.Drawing.Size(220, 20);
            this.textBoxContatto.TabIndex = 3;
            // 
            // labelNumeroPreventivo
            // 
            this.labelNumeroPreventivo.AutoSize = true;
            this.labelNumeroPreventivo.Location = new System.Drawing.Point(12, 71);
            this.labelNumeroPreventivo.Name = "labelNumeroPreventivo";
            this.labelNumeroPreventivo.TabIndex = 4;
            this.labelNumeroPreventivo.Text = "Numero preventivo";
            // 
            // textBoxNumeroPreventivo
            // 
            this.textBoxNumeroPreventivo.Location = new System.Drawing.Point(190, 68);
            this.textBoxNumeroPreventivo.Name = "textBoxNumeroPreventivo";
            this.textBoxNumeroPreventivo.Size = new System.Drawing.Size(220, 20);
            this.textBoxNumeroPreventivo.TabIndex = 5;
            // 
            // labelNumeroOrdine
            // 
            this.labelNumeroOrdine.AutoSize = true;
            this.labelNumeroOrdine.Location = new System.Drawing.Point(12, 99);
            this.labelNumeroOrdine.Name = "labelNumeroOrdine";
            this.labelNumeroOrdine.TabIndex = 6;
            this.labelNumeroOrdine.Text = "Numero ordine";
            // 
            // textBoxNumeroOrdine
            // 
            this.textBoxNumeroOrdine.Location = new System.Drawing.Point(190, 96);
            this.textBoxNumeroOrdine.Name = "textBoxNumeroOrdine";
            this.textBoxNumeroOrdine.Size = new System.Drawing.Size(220, 20);
            this.textBoxNumeroOrdine.TabIndex = 7;
            // 
            // labelStato
            // 
            this.labelStato.AutoSize = true;
            this.labelStato.Location = new System.Drawing.Point(12, 127);
            this.labelStato.Name = "labelStato";
            this.labelStato.TabIndex = 8;
            this.labelStato.Text = "Stato";
            // 
            // comboBoxStato
            // 
            this.comboBoxStato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStato.Location = new System.Drawing.Point(190, 124);
            this.comboBoxStato.Name = "comboBoxStato";
            this.comboBoxStato.Size = new System.Drawing.Size(220, 21);
            this.comboBoxStato.TabIndex = 9;
            // 
            // buttonCerca
            // 
            this.buttonCerca.Location = new System.Drawing.Point(310, 160);
            this.buttonCerca.Name = "buttonCerca";
            this.buttonCerca.Size = new System.Drawing.Size(100, 26);
            this.buttonCerca.TabIndex = 10;
            this.buttonCerca.Text = "Cerca";
            this.buttonCerca.UseVisualStyleBackColor = true;
            // 
            // FormRicercaAvanzata
            // 
            this.AcceptButton = this.buttonCerca;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 198);
            this.Controls.Add(this.labelRiferimento);
            this.Controls.Add(this.textBoxRiferimento);
            this.Controls.Add(this.labelContatto);
            this.Controls.Add(this.textBoxContatto);
            this.Controls.Add(this.labelNumeroPreventivo);
            this.Controls.Add(this.textBoxNumeroPreventivo);
            this.Controls.Add(this.labelNumeroOrdine);
            this.Controls.Add(this.textBoxNumeroOrdine);
            this.Controls.Add(this.labelStato);
            this.Controls.Add(this.comboBoxStato);
            this.Controls.Add(this.buttonCerca);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormRicercaAvanzata";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ricerca avanzata";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelRiferimento;
        private System.Windows.Forms.TextBox textBoxRiferimento;
        private System.Windows.Forms.Label labelContatto;
        private System.Windows.Forms.TextBox textBoxContatto;
        private System.Windows.Forms.Label labelNumeroPreventivo;
        private System.Windows.Forms.TextBox textBoxNumeroPreventivo;
        private System.Windows.Forms.Label labelNumeroOrdine;
        private System.Windows.Forms.TextBox textBoxNumeroOrdine;
        private System.Windows.Forms.Label labelStato;
        private System.Windows.Forms.ComboBox comboBoxStato;
        public System.Windows.Forms.Button buttonCerca;
    }
}
