namespace RallaTec.TGeo
{
    partial class FormRispondiNota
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
            this.labelNota = new System.Windows.Forms.Label();
            this.textBoxNota = new System.Windows.Forms.TextBox();
            this.labelRisposta = new System.Windows.Forms.Label();
            this.textBoxRisposta = new System.Windows.Forms.TextBox();
            this.labelUtente = new System.Windows.Forms.Label();
            this.textBoxUtente = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCreatore
            // 
            this.labelCreatore.Location = new System.Drawing.Point(108, 9);
            this.labelCreatore.Name = "labelCreatore";
            this.labelCreatore.Size = new System.Drawing.Size(364, 18);
            this.labelCreatore.TabIndex = 0;
            // 
            // labelNota
            // 
            this.labelNota.Location = new System.Drawing.Point(12, 30);
            this.labelNota.Name = "labelNota";
            this.labelNota.Size = new System.Drawing.Size(90, 20);
            this.labelNota.TabIndex = 1;
            this.labelNota.Text = "Nota";
            // 
            // textBoxNota
            // 
            this.textBoxNota.Location = new System.Drawing.Point(108, 30);
            this.textBoxNota.Multiline = true;
            this.textBoxNota.Name = "textBoxNota";
            this.textBoxNota.ReadOnly = true;
            this.textBoxNota.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNota.Size = new System.Drawing.Size(364, 100);
            this.textBoxNota.TabIndex = 2;
            // 
            // labelRisposta
            // 
            this.labelRisposta.Location = new System.Drawing.Point(12, 136);
            this.labelRisposta.Name = "labelRisposta";
            this.labelRisposta.Size = new System.Drawing.Size(90, 20);
            this.labelRisposta.TabIndex = 3;
            this.labelRisposta.Text = "Risposta";
            // 
            // textBoxRisposta
            // 
            this.textBoxRisposta.Location = new System.Drawing.Point(108, 136);
            this.textBoxRisposta.Multiline = true;
            this.textBoxRisposta.Name = "textBoxRisposta";
            this.textBoxRisposta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRisposta.Size = new System.Drawing.Size(364, 100);
            this.textBoxRisposta.TabIndex = 4;
            this.textBoxRisposta.TextChanged += new System.EventHandler(this.textBoxRisposta_TextChanged);
            // 
            // labelUtente
            // 
            this.labelUtente.Location = new System.Drawing.Point(12, 245);
            this.labelUtente.Name = "labelUtente";
            this.labelUtente.Size = new System.Drawing.Size(90, 20);
            this.labelUtente.TabIndex = 5;
            this.labelUtente.Text = "Risposta di";
            // 
            // textBoxUtente
            // 
            this.textBoxUtente.Location = new System.Drawing.Point(108, 242);
            this.textBoxUtente.Name = "textBoxUtente";
            this.textBoxUtente.Size = new System.Drawing.Size(364, 20);
            this.textBoxUtente.TabIndex = 6;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(316, 274);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "Salva";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(397, 274);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 8;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormRispondiNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(484, 309);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxUtente);
            this.Controls.Add(this.labelUtente);
            this.Controls.Add(this.textBoxRisposta);
            this.Controls.Add(this.labelRisposta);
            this.Controls.Add(this.textBoxNota);
            this.Controls.Add(this.labelNota);
            this.Controls.Add(this.labelCreatore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRispondiNota";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Risposta a nota di chiarimento";
            this.Load += new System.EventHandler(this.FormRispondiNota_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCreatore;
        private System.Windows.Forms.Label labelNota;
        private System.Windows.Forms.TextBox textBoxNota;
        private System.Windows.Forms.Label labelRisposta;
        private System.Windows.Forms.TextBox textBoxRisposta;
        private System.Windows.Forms.Label labelUtente;
        private System.Windows.Forms.TextBox textBoxUtente;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
