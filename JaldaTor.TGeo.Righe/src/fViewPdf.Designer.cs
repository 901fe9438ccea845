namespace JaldaTor.TGeo.Righe
{
    partial class fViewPdf
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                documento?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pdfViewer = new PdfiumViewer.PdfViewer();
            this.SuspendLayout();
            // 
            // pdfViewer
            // 
            this.pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer.Name = "pdfViewer";
            this.pdfViewer.ZoomMode = PdfiumViewer.PdfViewerZoomMode.FitWidth;
            this.Controls.Add(this.pdfViewer);
            // 
            // fViewPdf
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Name = "fViewPdf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            this.ResumeLayout(false);
        }

        private PdfiumViewer.PdfViewer pdfViewer;
    }
}
