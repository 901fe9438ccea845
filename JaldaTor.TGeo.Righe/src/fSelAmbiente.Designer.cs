namespace JaldaTor.TGeo.Righe
{
    partial class fSelAmbiente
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

        private void InitializeComponent()
        {
            this.lbTesto = new DevExpress.XtraEditors.LabelControl();
            this.lbAmbienti = new DevExpress.XtraEditors.ListBoxControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbTesto
            // 
            this.lbTesto.Location = new System.Drawing.Point(12, 12);
            this.lbTesto.Name = "lbTesto";
            this.lbTesto.Size = new System.Drawing.Size(316, 16);
            // 
            // lbAmbienti
            // 
            this.lbAmbienti.Location = new System.Drawing.Point(12, 36);
            this.lbAmbienti.Name = "lbAmbienti";
            this.lbAmbienti.Size = new System.Drawing.Size(316, 200);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(142, 246);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAnnulla
            // 
            this.btAnnulla.Location = new System.Drawing.Point(238, 246);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(90, 28);
            this.btAnnulla.Text = "Annulla";
            this.btAnnulla.Click += new System.EventHandler(this.btAnnulla_Click);
            // 
            // fSelAmbiente
            // 
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(340, 286);
            this.Controls.Add(this.lbTesto);
            this.Controls.Add(this.lbAmbienti);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "fSelAmbiente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ambiente";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbTesto;
        private DevExpress.XtraEditors.ListBoxControl lbAmbienti;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btAnnulla;
    }
}
