namespace RallaTec.TGeo
{
    partial class FormTrasferimentoFile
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
            this.labelMain = new System.Windows.Forms.Label();
            this.progressBarMain = new System.Windows.Forms.ProgressBar();
            this.labelDettaglio = new System.Windows.Forms.Label();
            this.progressBarDettaglio = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelMain
            // 
            this.labelMain.Location = new System.Drawing.Point(12, 9);
            this.labelMain.Name = "labelMain";
            this.labelMain.Size = new System.Drawing.Size(440, 20);
            this.labelMain.TabIndex = 0;
            // 
            // progressBarMain
            // 
            this.progressBarMain.Location = new System.Drawing.Point(12, 32);
            this.progressBarMain.Name = "progressBarMain";
            this.progressBarMain.Size = new System.Drawing.Size(440, 20);
            this.progressBarMain.TabIndex = 1;
            // 
            // labelDettaglio
            // 
            this.labelDettaglio.Location = new System.Drawing.Point(12, 62);
            this.labelDettaglio.Name = "labelDettaglio";
            this.labelDettaglio.Size = new System.Drawing.Size(440, 20);
            this.labelDettaglio.TabIndex = 2;
            // 
            // progressBarDettaglio
            // 
            this.progressBarDettaglio.Location = new System.Drawing.Point(12, 85);
            this.progressBarDettaglio.Name = "progressBarDettaglio";
            this.progressBarDettaglio.Size = new System.Drawing.Size(440, 14);
            this.progressBarDettaglio.TabIndex = 3;
            // 
            // FormTrasferimentoFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 111);
            this.ControlBox = false;
            this.Controls.Add(this.progressBarDettaglio);
            this.Controls.Add(this.labelDettaglio);
            this.Controls.Add(this.progressBarMain);
            this.Controls.Add(this.labelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTrasferimentoFile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Trasferimento file";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTrasferimentoFile_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelMain;
        private System.Windows.Forms.ProgressBar progressBarMain;
        private System.Windows.Forms.Label labelDettaglio;
        private System.Windows.Forms.ProgressBar progressBarDettaglio;
    }
}
