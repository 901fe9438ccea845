namespace JaldaTor.TGeo.Righe
{
    partial class fOpzioni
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
            this.opzioni = new JaldaTor.TGeo.Righe.Opzioni();
            this.pnBottoni = new DevExpress.XtraEditors.PanelControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.pnBottoni.SuspendLayout();
            this.SuspendLayout();
            // 
            // opzioni
            // 
            this.opzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opzioni.Name = "opzioni";
            // 
            // pnBottoni
            // 
            this.pnBottoni.Controls.Add(this.btOk);
            this.pnBottoni.Controls.Add(this.btAnnulla);
            this.pnBottoni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottoni.Name = "pnBottoni";
            this.pnBottoni.Size = new System.Drawing.Size(640, 44);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(440, 8);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAnnulla
            // 
            this.btAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnnulla.Location = new System.Drawing.Point(540, 8);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(90, 28);
            this.btAnnulla.Text = "Annulla";
            this.btAnnulla.Click += new System.EventHandler(this.btAnnulla_Click);
            // 
            // fOpzioni
            // 
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(this.opzioni);
            this.Controls.Add(this.pnBottoni);
            this.Name = "fOpzioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opzioni";
            this.pnBottoni.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private JaldaTor.TGeo.Righe.Opzioni opzioni;
        private DevExpress.XtraEditors.PanelControl pnBottoni;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btAnnulla;
    }
}
