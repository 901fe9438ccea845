namespace RallaTec.TGeo
{
    partial class FormCollezioni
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
            this.listViewCollezioni = new System.Windows.Forms.ListView();
            this.columnCodice = new System.Windows.Forms.ColumnHeader();
            this.columnNome = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAmbiente
            // 
            this.labelAmbiente.Location = new System.Drawing.Point(12, 9);
            this.labelAmbiente.Name = "labelAmbiente";
            this.labelAmbiente.Size = new System.Drawing.Size(360, 18);
            this.labelAmbiente.TabIndex = 0;
            // 
            // listViewCollezioni
            // 
            this.listViewCollezioni.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCodice,
            this.columnNome});
            this.listViewCollezioni.FullRowSelect = true;
            this.listViewCollezioni.HideSelection = false;
            this.listViewCollezioni.Location = new System.Drawing.Point(12, 30);
            this.listViewCollezioni.MultiSelect = false;
            this.listViewCollezioni.Name = "listViewCollezioni";
            this.listViewCollezioni.Size = new System.Drawing.Size(360, 200);
            this.listViewCollezioni.TabIndex = 1;
            this.listViewCollezioni.UseCompatibleStateImageBehavior = false;
            this.listViewCollezioni.View = System.Windows.Forms.View.Details;
            this.listViewCollezioni.SelectedIndexChanged += new System.EventHandler(this.listViewCollezioni_SelectedIndexChanged);
            this.listViewCollezioni.DoubleClick += new System.EventHandler(this.listViewCollezioni_DoubleClick);
            // 
            // columnCodice
            // 
            this.columnCodice.Text = "Codice";
            this.columnCodice.Width = 90;
            // 
            // columnNome
            // 
            this.columnNome.Text = "Collezione";
            this.columnNome.Width = 240;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(216, 240);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(297, 240);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 3;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormCollezioni
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(384, 275);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listViewCollezioni);
            this.Controls.Add(this.labelAmbiente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCollezioni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scelta collezione";
            this.Load += new System.EventHandler(this.FormCollezioni_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAmbiente;
        private System.Windows.Forms.ListView listViewCollezioni;
        private System.Windows.Forms.ColumnHeader columnCodice;
        private System.Windows.Forms.ColumnHeader columnNome;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
