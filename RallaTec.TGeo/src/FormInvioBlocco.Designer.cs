namespace RallaTec.TGeo
{
    partial class FormInvioBlocco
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
            this.comboBoxCodice = new System.Windows.Forms.ComboBox();
            this.labelCodice = new System.Windows.Forms.Label();
            this.labelLivello = new System.Windows.Forms.Label();
            this.labelDescrizione = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxDescrizione = new System.Windows.Forms.TextBox();
            this.textBoxLivello = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // comboBoxCodice
            // 
            this.comboBoxCodice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCodice.FormattingEnabled = true;
            this.comboBoxCodice.Location = new System.Drawing.Point(112, 12);
            this.comboBoxCodice.Name = "comboBoxCodice";
            this.comboBoxCodice.Size = new System.Drawing.Size(243, 21);
            this.comboBoxCodice.TabIndex = 0;
            this.comboBoxCodice.SelectedIndexChanged += new System.EventHandler(this.comboBoxCodice_SelectedIndexChanged);
            // 
            // labelCodice
            // 
            this.labelCodice.AutoSize = true;
            this.labelCodice.Location = new System.Drawing.Point(12, 15);
            this.labelCodice.Name = "labelCodice";
            this.labelCodice.Size = new System.Drawing.Size(43, 13);
            this.labelCodice.TabIndex = 4;
            this.labelCodice.Text = "Codice:";
            // 
            // labelLivello
            // 
            this.labelLivello.AutoSize = true;
            this.labelLivello.Location = new System.Drawing.Point(12, 42);
            this.labelLivello.Name = "labelLivello";
            this.labelLivello.Size = new System.Drawing.Size(40, 13);
            this.labelLivello.TabIndex = 5;
            this.labelLivello.Text = "Livello:";
            // 
            // labelDescrizione
            // 
            this.labelDescrizione.AutoSize = true;
            this.labelDescrizione.Location = new System.Drawing.Point(12, 69);
            this.labelDescrizione.Name = "labelDescrizione";
            this.labelDescrizione.Size = new System.Drawing.Size(65, 13);
            this.labelDescrizione.TabIndex = 6;
            this.labelDescrizione.Text = "Descrizione:";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(112, 165);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(280, 165);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Annulla";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxDescrizione
            // 
            this.textBoxDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescrizione.Location = new System.Drawing.Point(112, 66);
            this.textBoxDescrizione.Multiline = true;
            this.textBoxDescrizione.Name = "textBoxDescrizione";
            this.textBoxDescrizione.ReadOnly = true;
            this.textBoxDescrizione.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDescrizione.Size = new System.Drawing.Size(243, 93);
            this.textBoxDescrizione.TabIndex = 3;
            // 
            // textBoxLivello
            // 
            this.textBoxLivello.Location = new System.Drawing.Point(112, 39);
            this.textBoxLivello.Name = "textBoxLivello";
            this.textBoxLivello.ReadOnly = true;
            this.textBoxLivello.Size = new System.Drawing.Size(243, 20);
            this.textBoxLivello.TabIndex = 9;
            // 
            // FormInvioBlocco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 200);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxLivello);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelDescrizione);
            this.Controls.Add(this.labelLivello);
            this.Controls.Add(this.labelCodice);
            this.Controls.Add(this.textBoxDescrizione);
            this.Controls.Add(this.comboBoxCodice);
            this.Name = "FormInvioBlocco";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invio blocco preventivo";
            this.Load += new System.EventHandler(this.FormInvioBlocco_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxCodice;
        private System.Windows.Forms.Label labelCodice;
        private System.Windows.Forms.Label labelLivello;
        private System.Windows.Forms.Label labelDescrizione;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxDescrizione;
        private System.Windows.Forms.TextBox textBoxLivello;
    }
}
