namespace RallaTec.TGeo
{
    partial class FormScaricaClienti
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
            this.labelStato = new System.Windows.Forms.Label();
            this.progressBarScarica = new System.Windows.Forms.ProgressBar();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.backgroundWorkerScarica = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // labelStato
            // 
            this.labelStato.Location = new System.Drawing.Point(12, 9);
            this.labelStato.Name = "labelStato";
            this.labelStato.Size = new System.Drawing.Size(360, 20);
            this.labelStato.TabIndex = 0;
            this.labelStato.Text = "Scaricamento dal server in corso...";
            // 
            // progressBarScarica
            // 
            this.progressBarScarica.Location = new System.Drawing.Point(12, 32);
            this.progressBarScarica.MarqueeAnimationSpeed = 30;
            this.progressBarScarica.Name = "progressBarScarica";
            this.progressBarScarica.Size = new System.Drawing.Size(360, 20);
            this.progressBarScarica.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarScarica.TabIndex = 1;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(297, 62);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 2;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // backgroundWorkerScarica
            // 
            this.backgroundWorkerScarica.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerScarica_DoWork);
            this.backgroundWorkerScarica.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerScarica_RunWorkerCompleted);
            // 
            // FormScaricaClienti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(384, 97);
            this.ControlBox = false;
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.progressBarScarica);
            this.Controls.Add(this.labelStato);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScaricaClienti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scarico clienti";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScaricaClienti_FormClosing);
            this.Shown += new System.EventHandler(this.FormScaricaClienti_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelStato;
        private System.Windows.Forms.ProgressBar progressBarScarica;
        private System.Windows.Forms.Button buttonAnnulla;
        private System.ComponentModel.BackgroundWorker backgroundWorkerScarica;
    }
}
