namespace RallaTec.TGeo
{
    partial class FormContatti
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
            this.panelCerca = new System.Windows.Forms.Panel();
            this.labelCerca = new System.Windows.Forms.Label();
            this.textBoxCerca = new System.Windows.Forms.TextBox();
            this.listViewClienti = new System.Windows.Forms.ListView();
            this.columnCodice = new System.Windows.Forms.ColumnHeader();
            this.columnRagioneSociale = new System.Windows.Forms.ColumnHeader();
            this.columnCognome = new System.Windows.Forms.ColumnHeader();
            this.columnNome = new System.Windows.Forms.ColumnHeader();
            this.columnCitta = new System.Windows.Forms.ColumnHeader();
            this.columnProvincia = new System.Windows.Forms.ColumnHeader();
            this.columnAmbiente = new System.Windows.Forms.ColumnHeader();
            this.columnStato = new System.Windows.Forms.ColumnHeader();
            this.panelBottoni = new System.Windows.Forms.Panel();
            this.labelTotale = new System.Windows.Forms.Label();
            this.buttonModifica = new System.Windows.Forms.Button();
            this.buttonChiudi = new System.Windows.Forms.Button();
            this.panelCerca.SuspendLayout();
            this.panelBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCerca
            // 
            this.panelCerca.Controls.Add(this.labelCerca);
            this.panelCerca.Controls.Add(this.textBoxCerca);
            this.panelCerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCerca.Location = new System.Drawing.Point(0, 0);
            this.panelCerca.Name = "panelCerca";
            this.panelCerca.Size = new System.Drawing.Size(784, 36);
            this.panelCerca.TabIndex = 0;
            // 
            // labelCerca
            // 
            this.labelCerca.Location = new System.Drawing.Point(12, 11);
            this.labelCerca.Name = "labelCerca";
            this.labelCerca.Size = new System.Drawing.Size(60, 20);
            this.labelCerca.TabIndex = 0;
            this.labelCerca.Text = "Cerca";
            // 
            // textBoxCerca
            // 
            this.textBoxCerca.Location = new System.Drawing.Point(78, 8);
            this.textBoxCerca.Name = "textBoxCerca";
            this.textBoxCerca.Size = new System.Drawing.Size(300, 20);
            this.textBoxCerca.TabIndex = 1;
            this.textBoxCerca.TextChanged += new System.EventHandler(this.textBoxCerca_TextChanged);
            // 
            // listViewClienti
            // 
            this.listViewClienti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCodice,
            this.columnRagioneSociale,
            this.columnCognome,
            this.columnNome,
            this.columnCitta,
            this.columnProvincia,
            this.columnAmbiente,
            this.columnStato});
            this.listViewClienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewClienti.FullRowSelect = true;
            this.listViewClienti.GridLines = true;
            this.listViewClienti.HideSelection = false;
            this.listViewClienti.Location = new System.Drawing.Point(0, 36);
            this.listViewClienti.MultiSelect = false;
            this.listViewClienti.Name = "listViewClienti";
            this.listViewClienti.Size = new System.Drawing.Size(784, 386);
            this.listViewClienti.TabIndex = 1;
            this.listViewClienti.UseCompatibleStateImageBehavior = false;
            this.listViewClienti.View = System.Windows.Forms.View.Details;
            this.listViewClienti.DoubleClick += new System.EventHandler(this.listViewClienti_DoubleClick);
            // 
            // columnCodice
            // 
            this.columnCodice.Text = "Codice";
            this.columnCodice.Width = 80;
            // 
            // columnRagioneSociale
            // 
            this.columnRagioneSociale.Text = "Ragione sociale";
            this.columnRagioneSociale.Width = 180;
            // 
            // columnCognome
            // 
            this.columnCognome.Text = "Cognome";
            this.columnCognome.Width = 100;
            // 
            // columnNome
            // 
            this.columnNome.Text = "Nome";
            this.columnNome.Width = 100;
            // 
            // columnCitta
            // 
            this.columnCitta.Text = "Città";
            this.columnCitta.Width = 110;
            // 
            // columnProvincia
            // 
            this.columnProvincia.Text = "Provincia";
            this.columnProvincia.Width = 60;
            // 
            // columnAmbiente
            // 
            this.columnAmbiente.Text = "Ambiente";
            this.columnAmbiente.Width = 80;
            // 
            // columnStato
            // 
            this.columnStato.Text = "Stato";
            this.columnStato.Width = 70;
            // 
            // panelBottoni
            // 
            this.panelBottoni.Controls.Add(this.labelTotale);
            this.panelBottoni.Controls.Add(this.buttonModifica);
            this.panelBottoni.Controls.Add(this.buttonChiudi);
            this.panelBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottoni.Location = new System.Drawing.Point(0, 422);
            this.panelBottoni.Name = "panelBottoni";
            this.panelBottoni.Size = new System.Drawing.Size(784, 39);
            this.panelBottoni.TabIndex = 2;
            // 
            // labelTotale
            // 
            this.labelTotale.Location = new System.Drawing.Point(12, 13);
            this.labelTotale.Name = "labelTotale";
            this.labelTotale.Size = new System.Drawing.Size(200, 20);
            this.labelTotale.TabIndex = 0;
            // 
            // buttonModifica
            // 
            this.buttonModifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonModifica.Location = new System.Drawing.Point(616, 8);
            this.buttonModifica.Name = "buttonModifica";
            this.buttonModifica.Size = new System.Drawing.Size(75, 23);
            this.buttonModifica.TabIndex = 1;
            this.buttonModifica.Text = "Modifica";
            this.buttonModifica.UseVisualStyleBackColor = true;
            this.buttonModifica.Click += new System.EventHandler(this.buttonModifica_Click);
            // 
            // buttonChiudi
            // 
            this.buttonChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChiudi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonChiudi.Location = new System.Drawing.Point(697, 8);
            this.buttonChiudi.Name = "buttonChiudi";
            this.buttonChiudi.Size = new System.Drawing.Size(75, 23);
            this.buttonChiudi.TabIndex = 2;
            this.buttonChiudi.Text = "Chiudi";
            this.buttonChiudi.UseVisualStyleBackColor = true;
            // 
            // FormContatti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonChiudi;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.listViewClienti);
            this.Controls.Add(this.panelCerca);
            this.Controls.Add(this.panelBottoni);
            this.MinimizeBox = false;
            this.Name = "FormContatti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elenco clienti";
            this.Load += new System.EventHandler(this.FormContatti_Load);
            this.panelCerca.ResumeLayout(false);
            this.panelCerca.PerformLayout();
            this.panelBottoni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCerca;
        private System.Windows.Forms.Label labelCerca;
        private System.Windows.Forms.TextBox textBoxCerca;
        private System.Windows.Forms.ListView listViewClienti;
        private System.Windows.Forms.ColumnHeader columnCodice;
        private System.Windows.Forms.ColumnHeader columnRagioneSociale;
        private System.Windows.Forms.ColumnHeader columnCognome;
        private System.Windows.Forms.ColumnHeader columnNome;
        private System.Windows.Forms.ColumnHeader columnCitta;
        private System.Windows.Forms.ColumnHeader columnProvincia;
        private System.Windows.Forms.ColumnHeader columnAmbiente;
        private System.Windows.Forms.ColumnHeader columnStato;
        private System.Windows.Forms.Panel panelBottoni;
        private System.Windows.Forms.Label labelTotale;
        private System.Windows.Forms.Button buttonModifica;
        private System.Windows.Forms.Button buttonChiudi;
    }
}
