namespace RallaTec.TGeo.Plugin.DatabaseBackup
{
    partial class FormImportBackup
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
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.buttonSfoglia = new System.Windows.Forms.Button();
            this.labelAvviso = new System.Windows.Forms.Label();
            this.buttonRipristina = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.Location = new System.Drawing.Point(12, 9);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(440, 18);
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "File di backup da ripristinare";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(12, 30);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(359, 20);
            this.textBoxFile.TabIndex = 1;
            this.textBoxFile.TextChanged += new System.EventHandler(this.textBoxFile_TextChanged);
            // 
            // buttonSfoglia
            // 
            this.buttonSfoglia.Location = new System.Drawing.Point(377, 28);
            this.buttonSfoglia.Name = "buttonSfoglia";
            this.buttonSfoglia.Size = new System.Drawing.Size(75, 23);
            this.buttonSfoglia.TabIndex = 2;
            this.buttonSfoglia.Text = "Sfoglia";
            this.buttonSfoglia.UseVisualStyleBackColor = true;
            this.buttonSfoglia.Click += new System.EventHandler(this.buttonSfoglia_Click);
            // 
            // labelAvviso
            // 
            this.labelAvviso.Location = new System.Drawing.Point(12, 60);
            this.labelAvviso.Name = "labelAvviso";
            this.labelAvviso.Size = new System.Drawing.Size(440, 32);
            this.labelAvviso.TabIndex = 3;
            this.labelAvviso.Text = "Il ripristino sostituisce il database corrente e viene eseguito al riavvio del programma.";
            // 
            // buttonRipristina
            // 
            this.buttonRipristina.Enabled = false;
            this.buttonRipristina.Location = new System.Drawing.Point(296, 100);
            this.buttonRipristina.Name = "buttonRipristina";
            this.buttonRipristina.Size = new System.Drawing.Size(75, 23);
            this.buttonRipristina.TabIndex = 4;
            this.buttonRipristina.Text = "Ripristina";
            this.buttonRipristina.UseVisualStyleBackColor = true;
            this.buttonRipristina.Click += new System.EventHandler(this.buttonRipristina_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(377, 100);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 5;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormImportBackup
            // 
            this.AcceptButton = this.buttonRipristina;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(464, 135);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonRipristina);
            this.Controls.Add(this.labelAvviso);
            this.Controls.Add(this.buttonSfoglia);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.labelFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImportBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importazione Database";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonSfoglia;
        private System.Windows.Forms.Label labelAvviso;
        private System.Windows.Forms.Button buttonRipristina;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
