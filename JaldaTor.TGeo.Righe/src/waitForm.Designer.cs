namespace JaldaTor.TGeo.Righe
{
    partial class waitForm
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
            this.lbTitolo = new DevExpress.XtraEditors.LabelControl();
            this.lbTesto = new DevExpress.XtraEditors.LabelControl();
            this.pbAvanzamento = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lbTitolo
            // 
            this.lbTitolo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbTitolo.Appearance.Options.UseFont = true;
            this.lbTitolo.Location = new System.Drawing.Point(16, 14);
            this.lbTitolo.Name = "lbTitolo";
            this.lbTitolo.Size = new System.Drawing.Size(340, 20);
            this.lbTitolo.Text = "Attendere...";
            // 
            // lbTesto
            // 
            this.lbTesto.Location = new System.Drawing.Point(16, 42);
            this.lbTesto.Name = "lbTesto";
            this.lbTesto.Size = new System.Drawing.Size(340, 16);
            this.lbTesto.Text = "";
            // 
            // pbAvanzamento
            // 
            this.pbAvanzamento.Location = new System.Drawing.Point(16, 66);
            this.pbAvanzamento.Name = "pbAvanzamento";
            this.pbAvanzamento.Size = new System.Drawing.Size(340, 14);
            this.pbAvanzamento.Visible = false;
            // 
            // waitForm
            // 
            this.ClientSize = new System.Drawing.Size(372, 94);
            this.ControlBox = false;
            this.Controls.Add(this.lbTitolo);
            this.Controls.Add(this.lbTesto);
            this.Controls.Add(this.pbAvanzamento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "waitForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbTitolo;
        private DevExpress.XtraEditors.LabelControl lbTesto;
        private System.Windows.Forms.ProgressBar pbAvanzamento;
    }
}
