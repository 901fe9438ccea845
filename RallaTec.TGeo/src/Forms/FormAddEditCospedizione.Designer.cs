namespace RallaTec.TGeo.Forms
{
    partial class FormAddEditCospedizione
    {
        private System.Windows.Forms.Label labelDescrizione;
        private System.Windows.Forms.TextBox textBoxDescrizione;
        private System.Windows.Forms.Button buttonSalva;
        private System.Windows.Forms.Button buttonAnnulla;
        private System.Windows.Forms.Panel panel1;

        private void InitializeComponent()
        {
            this.labelDescrizione = new System.Windows.Forms.Label();
            this.textBoxDescrizione = new System.Windows.Forms.TextBox();
            this.buttonSalva = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDescrizione
            // 
            this.labelDescrizione.AutoSize = true;
            this.labelDescrizione.Location = new System.Drawing.Point(12, 9);
            this.labelDescrizione.Name = "labelDescrizione";
            this.labelDescrizione.Size = new System.Drawing.Size(96, 20);
            this.labelDescrizione.TabIndex = 0;
            this.labelDescrizione.Text = "Descrizione:";
            // 
            // textBoxDescrizione
            // 
            this.textBoxDescrizione.Location = new System.Drawing.Point(114, 6);
            this.textBoxDescrizione.Multiline = true;
            this.textBoxDescrizione.Name = "textBoxDescrizione";
            this.textBoxDescrizione.Size = new System.Drawing.Size(238, 159);
            this.textBoxDescrizione.TabIndex = 1;
            // 
            // buttonSalva
            // 
            this.buttonSalva.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSalva.Location = new System.Drawing.Point(196, 171);
            this.buttonSalva.Name = "buttonSalva";
            this.buttonSalva.Size = new System.Drawing.Size(75, 34);
            this.buttonSalva.TabIndex = 2;
            this.buttonSalva.Text = "Salva";
            this.buttonSalva.UseVisualStyleBackColor = true;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(277, 171);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 34);
            this.buttonAnnulla.TabIndex = 3;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelDescrizione);
            this.panel1.Controls.Add(this.textBoxDescrizione);
            this.panel1.Controls.Add(this.buttonSalva);
            this.panel1.Controls.Add(this.buttonAnnulla);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(382, 225);
            this.panel1.TabIndex = 4;
            // 
            // FormAddEditCospedizione
            // 
            this.AcceptButton = this.buttonSalva;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(382, 225);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "FormAddEditCospedizione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormAddEditCospedizione_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
