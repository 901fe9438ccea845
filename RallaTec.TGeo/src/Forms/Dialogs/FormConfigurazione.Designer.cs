namespace RallaTec.TGeo
{
    partial class FormConfigurazione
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
            this.groupBoxDatabase = new System.Windows.Forms.GroupBox();
            this.labelDatabase = new System.Windows.Forms.Label();
            this.labelConnessione = new System.Windows.Forms.Label();
            this.textBoxConnessione = new System.Windows.Forms.TextBox();
            this.buttonVerifica = new System.Windows.Forms.Button();
            this.labelStorico = new System.Windows.Forms.Label();
            this.comboBoxStorico = new System.Windows.Forms.ComboBox();
            this.groupBoxImpostazioni = new System.Windows.Forms.GroupBox();
            this.propertyGridImpostazioni = new System.Windows.Forms.PropertyGrid();
            this.panelBottoni = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.groupBoxDatabase.SuspendLayout();
            this.groupBoxImpostazioni.SuspendLayout();
            this.panelBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDatabase
            // 
            this.groupBoxDatabase.Controls.Add(this.labelDatabase);
            this.groupBoxDatabase.Controls.Add(this.labelConnessione);
            this.groupBoxDatabase.Controls.Add(this.textBoxConnessione);
            this.groupBoxDatabase.Controls.Add(this.buttonVerifica);
            this.groupBoxDatabase.Controls.Add(this.labelStorico);
            this.groupBoxDatabase.Controls.Add(this.comboBoxStorico);
            this.groupBoxDatabase.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxDatabase.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDatabase.Name = "groupBoxDatabase";
            this.groupBoxDatabase.Size = new System.Drawing.Size(584, 104);
            this.groupBoxDatabase.TabIndex = 0;
            this.groupBoxDatabase.TabStop = false;
            this.groupBoxDatabase.Text = "Database";
            // 
            // labelDatabase
            // 
            this.labelDatabase.Location = new System.Drawing.Point(12, 18);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(560, 18);
            this.labelDatabase.TabIndex = 0;
            // 
            // labelConnessione
            // 
            this.labelConnessione.Location = new System.Drawing.Point(12, 42);
            this.labelConnessione.Name = "labelConnessione";
            this.labelConnessione.Size = new System.Drawing.Size(130, 20);
            this.labelConnessione.TabIndex = 1;
            this.labelConnessione.Text = "Stringa di connessione";
            // 
            // textBoxConnessione
            // 
            this.textBoxConnessione.Location = new System.Drawing.Point(148, 39);
            this.textBoxConnessione.Name = "textBoxConnessione";
            this.textBoxConnessione.Size = new System.Drawing.Size(343, 20);
            this.textBoxConnessione.TabIndex = 2;
            // 
            // buttonVerifica
            // 
            this.buttonVerifica.Location = new System.Drawing.Point(497, 37);
            this.buttonVerifica.Name = "buttonVerifica";
            this.buttonVerifica.Size = new System.Drawing.Size(75, 23);
            this.buttonVerifica.TabIndex = 3;
            this.buttonVerifica.Text = "Verifica";
            this.buttonVerifica.UseVisualStyleBackColor = true;
            this.buttonVerifica.Click += new System.EventHandler(this.buttonVerifica_Click);
            // 
            // labelStorico
            // 
            this.labelStorico.Location = new System.Drawing.Point(12, 71);
            this.labelStorico.Name = "labelStorico";
            this.labelStorico.Size = new System.Drawing.Size(130, 20);
            this.labelStorico.TabIndex = 4;
            this.labelStorico.Text = "DB History";
            // 
            // comboBoxStorico
            // 
            this.comboBoxStorico.DisplayMember = "ConnectionStringDisplay";
            this.comboBoxStorico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStorico.FormattingEnabled = true;
            this.comboBoxStorico.Location = new System.Drawing.Point(148, 68);
            this.comboBoxStorico.Name = "comboBoxStorico";
            this.comboBoxStorico.Size = new System.Drawing.Size(424, 21);
            this.comboBoxStorico.TabIndex = 5;
            this.comboBoxStorico.SelectionChangeCommitted += new System.EventHandler(this.comboBoxStorico_SelectionChangeCommitted);
            // 
            // groupBoxImpostazioni
            // 
            this.groupBoxImpostazioni.Controls.Add(this.propertyGridImpostazioni);
            this.groupBoxImpostazioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxImpostazioni.Location = new System.Drawing.Point(0, 104);
            this.groupBoxImpostazioni.Name = "groupBoxImpostazioni";
            this.groupBoxImpostazioni.Size = new System.Drawing.Size(584, 418);
            this.groupBoxImpostazioni.TabIndex = 1;
            this.groupBoxImpostazioni.TabStop = false;
            this.groupBoxImpostazioni.Text = "Impostazioni";
            // 
            // propertyGridImpostazioni
            // 
            this.propertyGridImpostazioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridImpostazioni.Location = new System.Drawing.Point(3, 16);
            this.propertyGridImpostazioni.Name = "propertyGridImpostazioni";
            this.propertyGridImpostazioni.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGridImpostazioni.Size = new System.Drawing.Size(578, 399);
            this.propertyGridImpostazioni.TabIndex = 0;
            this.propertyGridImpostazioni.ToolbarVisible = false;
            // 
            // panelBottoni
            // 
            this.panelBottoni.Controls.Add(this.buttonOK);
            this.panelBottoni.Controls.Add(this.buttonAnnulla);
            this.panelBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottoni.Location = new System.Drawing.Point(0, 522);
            this.panelBottoni.Name = "panelBottoni";
            this.panelBottoni.Size = new System.Drawing.Size(584, 39);
            this.panelBottoni.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(416, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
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
            this.buttonAnnulla.TabIndex = 1;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormConfigurazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.groupBoxImpostazioni);
            this.Controls.Add(this.groupBoxDatabase);
            this.Controls.Add(this.panelBottoni);
            this.MinimizeBox = false;
            this.Name = "FormConfigurazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurazione";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormConfigurazione_FormClosed);
            this.Load += new System.EventHandler(this.FormConfigurazione_Load);
            this.groupBoxDatabase.ResumeLayout(false);
            this.groupBoxDatabase.PerformLayout();
            this.groupBoxImpostazioni.ResumeLayout(false);
            this.panelBottoni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDatabase;
        private System.Windows.Forms.Label labelDatabase;
        private System.Windows.Forms.Label labelConnessione;
        private System.Windows.Forms.TextBox textBoxConnessione;
        private System.Windows.Forms.Button buttonVerifica;
        private System.Windows.Forms.Label labelStorico;
        private System.Windows.Forms.ComboBox comboBoxStorico;
        private System.Windows.Forms.GroupBox groupBoxImpostazioni;
        private System.Windows.Forms.PropertyGrid propertyGridImpostazioni;
        private System.Windows.Forms.Panel panelBottoni;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnulla;
    }
}
