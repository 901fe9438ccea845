using System;
using PdfiumViewer;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Shows a saved report (a PDF file); the document is released when the window closes.
    /// </summary>
    public partial class fViewPdf : fBase
    {
        private readonly PdfDocument documento;

        public fViewPdf(string fileName)
        {
            InitializeComponent();
            EscClose();

            documento = PdfDocument.Load(this, fileName);
            pdfViewer.Document = documento;
        }
    }
}
