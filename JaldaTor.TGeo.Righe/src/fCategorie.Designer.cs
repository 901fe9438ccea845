namespace JaldaTor.TGeo.Righe
{
    partial class fCategorie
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
            this.lbCategorie = new DevExpress.XtraEditors.ListBoxControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbCategorie
            // 
            this.lbCategorie.Location = new System.Drawing.Point(12, 12);
            this.lbCategorie.Name = "lbCategorie";
            this.lbCategorie.Size = new System.Drawing.Size(316, 300);
            this.lbCategorie.DoubleClick += new System.EventHandler(this.btOk_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(142, 322);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAnnulla
            // 
            this.btAnnulla.Location = new System.Drawing.Point(238, 322);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(90, 28);
            this.btAnnulla.Text = "Annulla";
            this.btAnnulla.Click += new System.EventHandler(this.btAnnulla_Click);
            this.Controls.Add(this.lbCategorie);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnnulla);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnnulla;
            // 
            // fCategorie
            // 
            this.ClientSize = new System.Drawing.Size(340, 362);
            this.Name = "fCategorie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Categoria";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl lbCategorie;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btAnnulla;
    }
}
