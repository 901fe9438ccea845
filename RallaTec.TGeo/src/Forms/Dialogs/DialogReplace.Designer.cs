namespace RallaTec.TGeo.Plugin.ArchivioADOImport
{
    partial class DialogReplace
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
            this.labelMessaggio = new System.Windows.Forms.Label();
            this.buttonSostituisci = new System.Windows.Forms.Button();
            this.buttonSostituisciTutti = new System.Windows.Forms.Button();
            this.buttonSalta = new System.Windows.Forms.Button();
            this.buttonSaltaTutti = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessaggio
            // 
            this.labelMessaggio.Location = new System.Drawing.Point(12, 12);
            this.labelMessaggio.Name = "labelMessaggio";
            this.labelMessaggio.Size = new System.Drawing.Size(440, 56);
            this.labelMessaggio.TabIndex = 0;
            // 
            // buttonSostituisci
            // 
            this.buttonSostituisci.Location = new System.Drawing.Point(12, 80);
            this.buttonSostituisci.Name = "buttonSostituisci";
            this.buttonSostituisci.Size = new System.Drawing.Size(104, 23);
            this.buttonSostituisci.TabIndex = 1;
            this.buttonSostituisci.Text = "Sostituisci";
            this.buttonSostituisci.UseVisualStyleBackColor = true;
            this.buttonSostituisci.Click += new System.EventHandler(this.buttonSostituisci_Click);
            // 
            // buttonSostituisciTutti
            // 
            this.buttonSostituisciTutti.Location = new System.Drawing.Point(124, 80);
            this.buttonSostituisciTutti.Name = "buttonSostituisciTutti";
            this.buttonSostituisciTutti.Size = new System.Drawing.Size(104, 23);
            this.buttonSostituisciTutti.TabIndex = 2;
            this.buttonSostituisciTutti.Text = "Sostituisci tutti";
            this.buttonSostituisciTutti.UseVisualStyleBackColor = true;
            this.buttonSostituisciTutti.Click += new System.EventHandler(this.buttonSostituisciTutti_Click);
            // 
            // buttonSalta
            // 
            this.buttonSalta.Location = new System.Drawing.Point(236, 80);
            this.buttonSalta.Name = "buttonSalta";
            this.buttonSalta.Size = new System.Drawing.Size(104, 23);
            this.buttonSalta.TabIndex = 3;
            this.buttonSalta.Text = "Salta";
            this.buttonSalta.UseVisualStyleBackColor = true;
            this.buttonSalta.Click += new System.EventHandler(this.buttonSalta_Click);
            // 
            // buttonSaltaTutti
            // 
            this.buttonSaltaTutti.Location = new System.Drawing.Point(348, 80);
            this.buttonSaltaTutti.Name = "buttonSaltaTutti";
            this.buttonSaltaTutti.Size = new System.Drawing.Size(104, 23);
            this.buttonSaltaTutti.TabIndex = 4;
            this.buttonSaltaTutti.Text = "Salta tutti";
            this.buttonSaltaTutti.UseVisualStyleBackColor = true;
            this.buttonSaltaTutti.Click += new System.EventHandler(this.buttonSaltaTutti_Click);
            // 
            // DialogReplace
            // 
            this.AcceptButton = this.buttonSostituisci;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 115);
            this.Controls.Add(this.buttonSaltaTutti);
            this.Controls.Add(this.buttonSalta);
            this.Controls.Add(this.buttonSostituisciTutti);
            this.Controls.Add(this.buttonSostituisci);
            this.Controls.Add(this.labelMessaggio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogReplace";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elemento già presente";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelMessaggio;
        private System.Windows.Forms.Button buttonSostituisci;
        private System.Windows.Forms.Button buttonSostituisciTutti;
        private System.Windows.Forms.Button buttonSalta;
        private System.Windows.Forms.Button buttonSaltaTutti;
    }
}
