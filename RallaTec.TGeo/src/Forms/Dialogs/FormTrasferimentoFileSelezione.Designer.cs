namespace RallaTec.TGeo
{
    partial class FormTrasferimentoFileSelezione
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
            this.labelIstruzioni = new System.Windows.Forms.Label();
            this.listViewOggetti = new System.Windows.Forms.ListView();
            this.columnNome = new System.Windows.Forms.ColumnHeader();
            this.columnDescrizione = new System.Windows.Forms.ColumnHeader();
            this.columnTipo = new System.Windows.Forms.ColumnHeader();
            this.panelBottoni = new System.Windows.Forms.Panel();
            this.buttonTutti = new System.Windows.Forms.Button();
            this.buttonNessuno = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.panelBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIstruzioni
            // 
            this.labelIstruzioni.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelIstruzioni.Location = new System.Drawing.Point(0, 0);
            this.labelIstruzioni.Name = "labelIstruzioni";
            this.labelIstruzioni.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.labelIstruzioni.Size = new System.Drawing.Size(584, 26);
            this.labelIstruzioni.TabIndex = 0;
            this.labelIstruzioni.Text = "Selezionare gli allegati da inviare";
            // 
            // listViewOggetti
            // 
            this.listViewOggetti.CheckBoxes = true;
            this.listViewOggetti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNome,
            this.columnDescrizione,
            this.columnTipo});
            this.listViewOggetti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewOggetti.FullRowSelect = true;
            this.listViewOggetti.HideSelection = false;
            this.listViewOggetti.Location = new System.Drawing.Point(0, 26);
            this.listViewOggetti.Name = "listViewOggetti";
            this.listViewOggetti.Size = new System.Drawing.Size(584, 296);
            this.listViewOggetti.TabIndex = 1;
            this.listViewOggetti.UseCompatibleStateImageBehavior = false;
            this.listViewOggetti.View = System.Windows.Forms.View.Details;
            this.listViewOggetti.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewOggetti_ItemCheck);
            // 
            // columnNome
            // 
            this.columnNome.Text = "File";
            this.columnNome.Width = 220;
            // 
            // columnDescrizione
            // 
            this.columnDescrizione.Text = "Descrizione";
            this.columnDescrizione.Width = 260;
            // 
            // columnTipo
            // 
            this.columnTipo.Text = "Tipo";
            this.columnTipo.Width = 80;
            // 
            // panelBottoni
            // 
            this.panelBottoni.Controls.Add(this.buttonTutti);
            this.panelBottoni.Controls.Add(this.buttonNessuno);
            this.panelBottoni.Controls.Add(this.buttonOK);
            this.panelBottoni.Controls.Add(this.buttonAnnulla);
            this.panelBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottoni.Location = new System.Drawing.Point(0, 322);
            this.panelBottoni.Name = "panelBottoni";
            this.panelBottoni.Size = new System.Drawing.Size(584, 39);
            this.panelBottoni.TabIndex = 2;
            // 
            // buttonTutti
            // 
            this.buttonTutti.Location = new System.Drawing.Point(12, 8);
            this.buttonTutti.Name = "buttonTutti";
            this.buttonTutti.Size = new System.Drawing.Size(75, 23);
            this.buttonTutti.TabIndex = 0;
            this.buttonTutti.Text = "Tutti";
            this.buttonTutti.UseVisualStyleBackColor = true;
            this.buttonTutti.Click += new System.EventHandler(this.buttonTutti_Click);
            // 
            // buttonNessuno
            // 
            this.buttonNessuno.Location = new System.Drawing.Point(93, 8);
            this.buttonNessuno.Name = "buttonNessuno";
            this.buttonNessuno.Size = new System.Drawing.Size(75, 23);
            this.buttonNessuno.TabIndex = 1;
            this.buttonNessuno.Text = "Nessuno";
            this.buttonNessuno.UseVisualStyleBackColor = true;
            this.buttonNessuno.Click += new System.EventHandler(this.buttonNessuno_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(416, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(497, 8);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 3;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormTrasferimentoFileSelezione
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.listViewOggetti);
            this.Controls.Add(this.labelIstruzioni);
            this.Controls.Add(this.panelBottoni);
            this.MinimizeBox = false;
            this.Name = "FormTrasferimentoFileSelezione";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selezione allegati da inviare";
            this.Load += new System.EventHandler(this.FormTrasferimentoFileSelezione_Load);
            this.panelBottoni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelIstruzioni;
        private System.Windows.Forms.ListView listViewOggetti;
        private System.Windows.Forms.ColumnHeader columnNome;
        private System.Windows.Forms.ColumnHeader columnDescrizione;
        private System.Windows.Forms.ColumnHeader columnTipo;
        private System.Windows.Forms.Panel panelBottoni;
        private System.Windows.Forms.Button buttonTutti;
        private System.Windows.Forms.Button buttonNessuno;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
