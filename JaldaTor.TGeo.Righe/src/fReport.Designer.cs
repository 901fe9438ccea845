namespace JaldaTor.TGeo.Righe
{
    partial class fReport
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
            this.lbReport = new DevExpress.XtraEditors.ListBoxControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbReport
            // 
            this.lbReport.Location = new System.Drawing.Point(12, 12);
            this.lbReport.Name = "lbReport";
            this.lbReport.Size = new System.Drawing.Size(316, 220);
            this.lbReport.DoubleClick += new System.EventHandler(this.lbReport_DoubleClick);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(238, 242);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.Controls.Add(this.lbReport);
            this.Controls.Add(this.btOk);
            this.AcceptButton = this.btOk;
            // 
            // fReport
            // 
            this.ClientSize = new System.Drawing.Size(340, 282);
            this.Name = "fReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl lbReport;
        private DevExpress.XtraEditors.SimpleButton btOk;
    }
}
