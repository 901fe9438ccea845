// Plain stand-in for PdfiumViewer, a PDF renderer that no registry serves: the document is
// opened and kept, the viewer is a panel that shows its file name and draws no page.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public enum PdfViewerZoomMode
    {
        FitWidth,
        FitHeight,
        FitBest,
    }

    public class PdfDocument : IDisposable
    {
        private PdfDocument(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        /// <summary>
        /// Opens the file; a missing file throws, as the renderer does.
        /// </summary>
        public static PdfDocument Load(IWin32Window owner, string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("PDF not found", path);
            return new PdfDocument(path);
        }

        public void Dispose()
        {
        }
    }

    public class PdfViewer : Panel
    {
        private PdfDocument _document;

        public PdfViewer()
        {
            BackColor = Color.White;
        }

        public PdfViewerZoomMode ZoomMode { get; set; }

        public PdfDocument Document
        {
            get { return _document; }
            set
            {
                _document = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_document != null)
                TextRenderer.DrawText(e.Graphics, Path.GetFileName(_document.FileName), Font, ClientRectangle, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
