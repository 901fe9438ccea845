namespace RallaTec.TGeo
{
    partial class FormTipoInvioSelezione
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
            this.labelAmbiente = new System.Windows.Forms.Label();
            this.listBoxTipi = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonTutti = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAmbiente
            // 
            this.labelAmbiente.Location = new System.Drawing.Point(12, 9);
            this.labelAmbiente.Name = "labelAmbiente";
            this.labelAmbiente.Size = new System.Drawing.Size(360, 20);
            this.labelAmbiente.TabIndex = 0;
            // 
            // listBoxTipi
            // 
            this.listBoxTipi.FormattingEnabled = true;
            this.listBoxTipi.Location = new System.Drawing.Point(12, 32);
            this.listBoxTipi.Name = "listBoxTipi";
            this.listBoxTipi.Size = new System.Drawing.Size(360, 160);
            this.listBoxTipi.TabIndex = 1;
            this.listBoxTipi.SelectedIndexChanged += new System.EventHandler(this.listBoxTipi_SelectedIndexChanged);
            this.listBoxTipi.DoubleClick += new System.EventHandler(this.listBoxTipi_DoubleClick);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(116, 204);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonTutti
            // 
            this.buttonTutti.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.buttonTutti.Location = new System.Drawing.Point(197, 204);
            this.buttonTutti.Name = "buttonTutti";
            this.buttonTutti.Size = new System.Drawing.Size(94, 23);
            this.buttonTutti.TabIndex = 3;
            this.buttonTutti.Text = "Applica a tutti";
            this.buttonTutti.UseVisualStyleBackColor = true;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(297, 204);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 4;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormTipoInvioSelezione
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(384, 239);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonTutti);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listBoxTipi);
            this.Controls.Add(this.labelAmbiente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTipoInvioSelezione";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipo di invio";
            this.Load += new System.EventHandler(this.FormTipoInvioSelezione_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAmbiente;
        private System.Windows.Forms.ListBox listBoxTipi;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonTutti;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
