namespace JaldaTor.TGeO.GUI.Note
{
    partial class WizardTraduciNota
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabPage tabPageDomanda;
        private System.Windows.Forms.TabPage tabPageRisposta;
        private System.Windows.Forms.Label labelTraduzione;
        private System.Windows.Forms.Label labelNota;
        private System.Windows.Forms.TextBox textBoxTraduzioneNota;
        private System.Windows.Forms.TextBox textBoxNota;
        private System.Windows.Forms.TextBox textBoxTraduzioneRisposta;
        private System.Windows.Forms.TextBox textBoxRisposta;
        private System.Windows.Forms.Label labelTraduzioneRisposta;
        private System.Windows.Forms.Label labelRisposta;

        #region codice generato da windows form designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardTraduciNota));
            this.tabPageDomanda = new System.Windows.Forms.TabPage();
            this.textBoxTraduzioneNota = new System.Windows.Forms.TextBox();
            this.textBoxNota = new System.Windows.Forms.TextBox();
            this.labelTraduzione = new System.Windows.Forms.Label();
            this.labelNota = new System.Windows.Forms.Label();
            this.tabPageRisposta = new System.Windows.Forms.TabPage();
            this.textBoxTraduzioneRisposta = new System.Windows.Forms.TextBox();
            this.textBoxRisposta = new System.Windows.Forms.TextBox();
            this.labelTraduzioneRisposta = new System.Windows.Forms.Label();
            this.labelRisposta = new System.Windows.Forms.Label();
            this.TitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TitlePicture)).BeginInit();
            this.WizardTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BackBox)).BeginInit();
            this.WizardBase.SuspendLayout();
            this.tabPageDomanda.SuspendLayout();
            this.tabPageRisposta.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePicture
            // 
            this.TitlePicture.Image = global::JaldaTor.TGeO.GUI.Properties.Resources.questionmark_48;
            // 
            // WizardTabs
            // 
            this.WizardTabs.Controls.Add(this.tabPageDomanda);
            this.WizardTabs.Controls.Add(this.tabPageRisposta);
            // 
            // Title
            // 
            this.Title.Size = new System.Drawing.Size(184, 13);
            this.Title.Text = "Traduzione di una nota di chiarimento";
            // 
            // tabPageDomanda
            // 
            this.tabPageDomanda.Controls.Add(this.textBoxTraduzioneNota);
            this.tabPageDomanda.Controls.Add(this.textBoxNota);
            this.tabPageDomanda.Controls.Add(this.labelTraduzione);
            this.tabPageDomanda.Controls.Add(this.labelNota);
            this.tabPageDomanda.Location = new System.Drawing.Point(4, 23);
            this.tabPageDomanda.Name = "tabPageDomanda";
            this.tabPageDomanda.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDomanda.Size = new System.Drawing.Size(607, 301);
            this.tabPageDomanda.TabIndex = 0;
            this.tabPageDomanda.Text = "Domanda";
            this.tabPageDomanda.UseVisualStyleBackColor = true;
            // 
            // textBoxTraduzioneNota
            // 
            this.textBoxTraduzioneNota.AcceptsReturn = true;
            this.textBoxTraduzioneNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTraduzioneNota.Location = new System.Drawing.Point(35, 170);
            this.textBoxTraduzioneNota.Multiline = true;
            this.textBoxTraduzioneNota.Name = "textBoxTraduzioneNota";
            this.textBoxTraduzioneNota.Size = new System.Drawing.Size(541, 109);
            this.textBoxTraduzioneNota.TabIndex = 3;
            // 
            // textBoxNota
            // 
            this.textBoxNota.AcceptsReturn = true;
            this.textBoxNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNota.Location = new System.Drawing.Point(35, 29);
            this.textBoxNota.Multiline = true;
            this.textBoxNota.Name = "textBoxNota";
            this.textBoxNota.ReadOnly = true;
            this.textBoxNota.Size = new System.Drawing.Size(541, 109);
            this.textBoxNota.TabIndex = 2;
            // 
            // labelTraduzione
            // 
            this.labelTraduzione.AutoSize = true;
            this.labelTraduzione.Location = new System.Drawing.Point(16, 150);
            this.labelTraduzione.Name = "labelTraduzione";
            this.labelTraduzione.Size = new System.Drawing.Size(119, 13);
            this.labelTraduzione.TabIndex = 1;
            this.labelTraduzione.Text = "Traduzione per il cliente";
            // 
            // labelNota
            // 
            this.labelNota.AutoSize = true;
            this.labelNota.Location = new System.Drawing.Point(16, 13);
            this.labelNota.Name = "labelNota";
            this.labelNota.Size = new System.Drawing.Size(30, 13);
            this.labelNota.TabIndex = 0;
            this.labelNota.Text = "Nota";
            // 
            // tabPageRisposta
            // 
            this.tabPageRisposta.Controls.Add(this.textBoxTraduzioneRisposta);
            this.tabPageRisposta.Controls.Add(this.textBoxRisposta);
            this.tabPageRisposta.Controls.Add(this.labelTraduzioneRisposta);
            this.tabPageRisposta.Controls.Add(this.labelRisposta);
            this.tabPageRisposta.Location = new System.Drawing.Point(4, 23);
            this.tabPageRisposta.Name = "tabPageRisposta";
            this.tabPageRisposta.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRisposta.Size = new System.Drawing.Size(607, 301);
            this.tabPageRisposta.TabIndex = 1;
            this.tabPageRisposta.Text = "Risposta cliente";
            this.tabPageRisposta.UseVisualStyleBackColor = true;
            // 
            // textBoxTraduzioneRisposta
            // 
            this.textBoxTraduzioneRisposta.AcceptsReturn = true;
            this.textBoxTraduzioneRisposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTraduzioneRisposta.Location = new System.Drawing.Point(35, 170);
            this.textBoxTraduzioneRisposta.Multiline = true;
            this.textBoxTraduzioneRisposta.Name = "textBoxTraduzioneRisposta";
            this.textBoxTraduzioneRisposta.Size = new System.Drawing.Size(541, 109);
            this.textBoxTraduzioneRisposta.TabIndex = 7;
            // 
            // textBoxRisposta
            // 
            this.textBoxRisposta.AcceptsReturn = true;
            this.textBoxRisposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRisposta.Location = new System.Drawing.Point(35, 29);
            this.textBoxRisposta.Multiline = true;
            this.textBoxRisposta.Name = "textBoxRisposta";
            this.textBoxRisposta.ReadOnly = true;
            this.textBoxRisposta.Size = new System.Drawing.Size(541, 109);
            this.textBoxRisposta.TabIndex = 6;
            // 
            // labelTraduzioneRisposta
            // 
            this.labelTraduzioneRisposta.AutoSize = true;
            this.labelTraduzioneRisposta.Location = new System.Drawing.Point(16, 150);
            this.labelTraduzioneRisposta.Name = "labelTraduzioneRisposta";
            this.labelTraduzioneRisposta.Size = new System.Drawing.Size(99, 13);
            this.labelTraduzioneRisposta.TabIndex = 5;
            this.labelTraduzioneRisposta.Text = "Traduzione risposta";
            // 
            // labelRisposta
            // 
            this.labelRisposta.AutoSize = true;
            this.labelRisposta.Location = new System.Drawing.Point(16, 13);
            this.labelRisposta.Name = "labelRisposta";
            this.labelRisposta.Size = new System.Drawing.Size(48, 13);
            this.labelRisposta.TabIndex = 4;
            this.labelRisposta.Text = "Risposta";
            // 
            // WizardTraduciNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 408);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WizardTraduciNota";
            this.Text = "Traduzione Nota";
            this.FinishClicked += new FixSoft.Fixed.Forms.AeroWizard.FinishClickedEventHandler(this.Wizard_FinishClicked);
            this.NextClicked += new FixSoft.Fixed.Forms.AeroWizard.NextClickedEventHandler(this.FormWizard_NextClicked);
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TitlePicture)).EndInit();
            this.WizardTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BackBox)).EndInit();
            this.WizardBase.ResumeLayout(false);
            this.tabPageDomanda.ResumeLayout(false);
            this.tabPageDomanda.PerformLayout();
            this.tabPageRisposta.ResumeLayout(false);
            this.tabPageRisposta.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
