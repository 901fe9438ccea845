/*
 * Shows a preview of one selected attachment inside a single panel, switching between a PDF
 * viewer, a web browser, a picture box, a HoopsPanel and a message label. Input arrives through
 * the OggettoSelezionato setter, which works out what kind of item was selected and hands it to
 * SetOggetto, SetAllegatoNota or SetOggetto3D. Each of these resolves a preview type, gets the
 * bytes from the data layer into a temp file or stream, and calls SetDisplay, which resets every
 * viewer and then shows just one. Two fields, m_currentAllegato and m_currentAllegatoNota,
 * remember what is shown so that selecting the same item again does nothing; several SetDisplay
 * modes reset them. InitControl must run before any selection that reads data, because _library is
 * null until then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using System.Runtime.InteropServices;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.Metron.Win32;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using JaldaTor.TGeO.GUI.Hoops;
using RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters;
using System.Data.Common;
using PdfiumViewer;
using System.IO.Compression;

namespace JaldaTor.TGeO.GUI.Preview {
    public partial class PanelAnteprima : System.Windows.Forms.UserControl, PreviewDetailsInterface {
        /// <summary>
        /// The handler returns the URL to open for an object of type "_link"; a non-empty return
        /// value is used instead of parsing the object's file name.
        /// </summary>
        public delegate string LinkNavigationEventHandler(object source, RallaTec.TGeo.Objects.Oggetto o);
        /// <summary>
        /// When nobody subscribes, SetOggetto parses sFileNome as a Uri instead.
        /// </summary>
        public event LinkNavigationEventHandler OnLinkNavigating;

        /// <summary>
        /// Callback with no arguments, run when the picture box or the message label is
        /// double-clicked.
        /// </summary>
        public delegate void FunzAnteprimaDoppioClick();

        private Form _parentForm = null;
        /// <summary>
        /// Stays null until InitControl; the Nota case, exports, blob reads and the note reload all
        /// go through it.
        /// </summary>
        Library _library = null;
        /// <summary>
        /// Id of the note attachment on display, or for 3D items the NotaChiarimentoID. It starts
        /// as null and becomes Guid.Empty after a reset, and it is compared with each new selection
        /// to skip reloads.
        /// </summary>
        Guid? m_currentAllegatoNota = null;

        /// <summary>
        /// Trims and lowercases before the lookup, so " PDF " matches "pdf"; null or empty gives
        /// false. "_link" also counts as previewable.
        /// </summary>
        public static bool EsisteAnteprima(String tipo) {
            return !String.IsNullOrEmpty(tipo) && _listFileTipoAnteprima.Contains((tipo.ToLowerInvariant()).Trim());
        }

        /// <summary>
        /// Same lookup as EsisteAnteprima but against the raster and metafile list only, so "pdf",
        /// "hsf" and "_link" give false.
        /// </summary>
        public static bool ImmagineAnteprima(String tipo) {
            return !String.IsNullOrEmpty(tipo) && _listFileTipoImmagini.Contains((tipo.ToLowerInvariant()).Trim());
        }

        /// <summary>
        /// Starts as false, so hsf files and 3D items show the "not available" message until
        /// HoopsEnabled is set.
        /// </summary>
        bool m_hoopsEnabled = false;

        /// <summary>
        /// Replaces any earlier callback; passing null turns off the double-click action.
        /// </summary>
        public void SettaFunzioneDoppioCick(FunzAnteprimaDoppioClick f) {
            AnteprimaDoppioClick = f;
        }
        private FunzAnteprimaDoppioClick AnteprimaDoppioClick = null;
        /// <summary>
        /// One value for each visible state SetDisplay can produce.
        /// </summary>
        private enum DisplayType {
            ViewBrowser,
            ViewImg,
            ViewHSF,
            NoAnteprima,
            ViewBlank,
            ViewNull,
            ViewPdf
        }

        /// <summary>
        /// Entries are lowercase and have no leading dot, to match the trimmed and lowercased text
        /// that EsisteAnteprima looks up.
        /// </summary>
        private static List<string> _listFileTipoAnteprima = new List<string>(new string[] { "bmp", "jpg", "jpeg", "gif", "png", "tif", "tiff", "emf", "wmf", "pdf", "hsf", "_link" });
        /// <summary>
        /// Subset of the list above.
        /// </summary>
        private static List<string> _listFileTipoImmagini = new List<string>(new string[] { "bmp", "jpg", "jpeg", "gif", "png", "tif", "tiff", "emf", "wmf" });

        /// <summary>
        /// iId of the preventivo attachment on display; -1 means none.
        /// </summary>
        int m_currentAllegato = -1;
        public PanelAnteprima() {
            InitializeComponent();
        }


        /// <summary>
        /// Setter only. null blanks the panel. In each branch the incoming id is compared with the
        /// remembered one and the setter returns early when they match. After a load the other
        /// kind's id is cleared, so switching between kinds always reloads.
        /// </summary>
        public ContainerAllegati OggettoSelezionato {
            set {
                if (value == null) {
                    SetDisplay(DisplayType.ViewBlank, "");
                    return;
                }

                switch (value.TipoOggetto) {
                    case ContainerAllegati.Tipo.AllegatoNota:
                        AllegatoNota an = value.AllegatoNotaChiarimento;
                        // Only the note attachment's Id is compared, so a changed note attachment
                        // with the same Id is not shown again until a reset.
                        if (an.Id == m_currentAllegatoNota)
                            return;
                        SetAllegatoNota(an);
                        m_currentAllegatoNota = an.Id;
                        m_currentAllegato = -1;
                        return;

                    case ContainerAllegati.Tipo.AllegatoPreventivo:
                        Oggetto oggetto = value.AllegatoPreventivo;
                        if (oggetto.iId == m_currentAllegato)
                            return;

                        SetOggetto(oggetto);
                        m_currentAllegato = oggetto.iId;
                        // Cleared to Guid.Empty rather than null; both values differ from any real
                        // attachment Id.
                        m_currentAllegatoNota = Guid.Empty;
                        return;

                    case ContainerAllegati.Tipo.Nota:
                        // Shows the first attachment row for the note. When NotaChiarimentoID is
                        // null the setter returns and leaves the current display as it is.
                        if (value.NotaChiarimentoID != null) // trova il primo allegato associato
                        {
                            // Needs InitControl to have run, otherwise _library is null here.
                            ITGeoDataAccess da = _library.TGeoDA;
                            dsPreventivi.allegato_notaDataTable tbl = da.TblAdapterAllegatoNotaGetDataByIDNota(value.NotaChiarimentoID.Value);
                            if (tbl.Count > 0) {
                                // The first row is turned into an AllegatoNota and then goes
                                // through the same duplicate check as a direct note attachment.
                                AllegatoNota allegatoNota = (AllegatoNota) Library.CreateAllegatoNotaFromRow(tbl[0], true);

                                if (allegatoNota.Id == m_currentAllegatoNota)
                                    return;
                                SetAllegatoNota(allegatoNota);
                                m_currentAllegatoNota = allegatoNota.Id;
                                m_currentAllegato = -1;
                                return;
                            } else
                                SetDisplay(DisplayType.ViewBlank, "");
                        }
                        return;

                    // The duplicate check uses NotaChiarimentoID, stored in m_currentAllegatoNota,
                    // and not the attachment's iId. Two 3D selections with the same
                    // NotaChiarimentoID but a different rifMetron therefore do not highlight the
                    // new segment.
                    case ContainerAllegati.Tipo.Allegato3D:
                        Oggetto allegato = value.AllegatoPreventivo;
                        String rifMetron = value.RifMetron;
                        if (value.NotaChiarimentoID == m_currentAllegatoNota)
                            return;
                        SetOggetto3D(allegato, rifMetron);
                        m_currentAllegato = -1;
                        m_currentAllegatoNota = value.NotaChiarimentoID;
                        return;
                    
                }
            }
        }


        /// <summary>
        /// Read only at load time; changing it does not refresh the preview already on screen.
        /// </summary>
        public bool HoopsEnabled {
            get { return m_hoopsEnabled; }
            set { m_hoopsEnabled = value; }
        }

        /// <summary>
        /// Points the browser at about:blank and pumps messages so the navigation is handled before
        /// CoFreeUnusedLibraries asks COM to unload libraries no longer in use. Any exception is
        /// ignored.
        /// </summary>
        public void ClosingControl() {
            try {
                webBrowserPreview.Navigate("about:blank");
                Application.DoEvents();
                Methods.CoFreeUnusedLibraries();
            } catch {
            }
        }

        public void AddBindings() {
        }

        public void TraduciControllo() {
        }

        /// <summary>
        /// Copies the working directory, parent form and Library from the context; call it before
        /// the first selection.
        /// </summary>
        public void InitControl(FormMainDetailsContext context) {
            MetronWorkingDirectory = context.MetronWorkingDirectory;
            this._parentForm = context.ParentForm;
            this._library = context.Library;
        }

        /// <summary>
        /// When empty, hsf loads leave the panel's MetronDir untouched and HSFDoubleClick opens no
        /// dialog.
        /// </summary>
        public String MetronWorkingDirectory {
            get;
            set;
        }

        /// <summary>
        /// Opens a modal FormShowHoops on the temp file only when a working directory is set, then
        /// refreshes the embedded panel in every case.
        /// </summary>
        public void HSFDoubleClick(dsPreventivi.oggettiRow oggetto, FileInfo tempFile) {
            if (!String.IsNullOrEmpty(this.MetronWorkingDirectory)) {
                using (FormShowHoops f = new FormShowHoops(tempFile.FullName, this.MetronWorkingDirectory)) {
                    f.ShowDialog(this);
                }
            }
            // riscarica l'hsf per ripulire la riga attiva
            usrHoopsPanel.Refresh();
        }

        /// <summary>
        /// Null or empty references are ignored; any other value is passed to SelectSegment on the
        /// embedded panel.
        /// </summary>
        public void HighlightRifMetron(String rifMetron)
        {
            if (!String.IsNullOrEmpty(rifMetron))
            {
                usrHoopsPanel.SelectSegment(rifMetron);
            }
        }

        /// <summary>
        /// Finds the preview type from sFileTipo, falling back to the file name's extension, then
        /// fetches the content through _library: pdf and hsf are exported to temp files, images are
        /// read from a blob stream. A wait cursor is shown for the whole call and restored in
        /// finally.
        /// </summary>
        private void SetOggetto(Oggetto oggetto)
        {
            // Captures the local file the browser is showing before SetDisplay moves it to
            // about:blank, so finally can delete that file once it is no longer displayed.
            String removeFile = String.Empty;
            if (webBrowserPreview.Url != null && webBrowserPreview.Url.IsFile && System.IO.File.Exists(webBrowserPreview.Url.AbsolutePath)) {
                removeFile = webBrowserPreview.Url.AbsolutePath;
            }

            // The outer try swallows everything; its finally runs on every path, early returns
            // included.
            try {
                try {
                    // Sets the wait cursor on the application and on the first open form; failures
                    // are ignored so a cursor problem never stops the preview.
                    Application.UseWaitCursor = true;
                    if (Application.OpenForms.Count > 0)
                        Application.OpenForms[0].Cursor = Cursors.WaitCursor;
                } catch { 
                }

                // With no object or no type there is nothing to resolve, so the panel is blanked.
                if (oggetto == null || String.IsNullOrEmpty(oggetto.sFileTipo)) {
                    SetDisplay(DisplayType.ViewBlank, "");
                    return;
                }

                // Any failure from here on, such as export, PDF load or image decoding, ends in
                // ViewNull. That state clears the remembered ids so the same object is tried again
                // when it is reselected.
                try {
                    ///Ricerco sul campo tipo
                    String TipoAnteprima = String.Empty;
                    // sFileTipo wins when it is previewable. Otherwise the extension is used: for
                    // sFileTipo "doc" and sFileNome "scan.PNG", GetExtension gives ".PNG",
                    // lowercased ".png", and Substring(1) gives "png".
                    if (EsisteAnteprima(oggetto.sFileTipo))
                        TipoAnteprima = oggetto.sFileTipo.Trim().ToLowerInvariant();
                    else if (!String.IsNullOrEmpty(System.IO.Path.GetExtension(oggetto.sFileNome)) &&
                        EsisteAnteprima(System.IO.Path.GetExtension(oggetto.sFileNome).Trim().ToLowerInvariant().Substring(1))) {
                        TipoAnteprima = System.IO.Path.GetExtension(oggetto.sFileNome).Trim().ToLowerInvariant().Substring(1);
                    }

                    if (!String.IsNullOrEmpty(TipoAnteprima)) {
                        // SetDisplay runs first so any earlier PdfDocument is disposed before the
                        // new one is loaded.
                        if (TipoAnteprima == "pdf") {
                            SetDisplay(DisplayType.ViewPdf, "");
                            // GetTempFileName creates an empty .tmp file; the path with a .pdf
                            // extension is used instead and the .tmp is deleted so it does not
                            // pile up.
                            String tempFileName = Path.GetTempFileName();
                            string fileName = System.IO.Path.ChangeExtension(tempFileName, ".pdf");
                            try {
                                File.Delete(tempFileName);
                            } catch { }
                            // Writes the stored content of object iId to that path;
                            // PdfDocument.Load then reads the file.
                            _library.TGeoDA.OggettoEsporta(fileName, oggetto.iId);
                            pdfViewer1.Document = PdfDocument.Load(this, fileName);
                            // The file is not deleted here; it is handed to CacheDirManager as a
                            // temp file.
                            CacheDirManager.Manager.AddTempFile(fileName);
                        } else if (TipoAnteprima == "_link") { // link esterni
                            // The browser is made visible before the URL is known; if no URL comes
                            // out, ViewNull hides it again.
                            SetDisplay(DisplayType.ViewBrowser, "");
                            Uri uriUrl = null;
                            string strUrl = string.Empty;
                            // Exceptions from the handler or from Uri parsing are swallowed,
                            // leaving strUrl empty and uriUrl null.
                            try {
                                if (OnLinkNavigating != null) {
                                    strUrl = OnLinkNavigating(this, oggetto);
                                } else {
                                    uriUrl = new Uri(oggetto.sFileNome);
                                }
                            } catch { }

                            // A URL string from the handler takes precedence over the parsed file
                            // name.
                            if (!string.IsNullOrEmpty(strUrl)) {
                                webBrowserPreview.Navigate(strUrl);
                            } else if (uriUrl != null) {
                                webBrowserPreview.Url = uriUrl;
                            } else {
                                SetDisplay(DisplayType.ViewNull, "");
                            }
                        } else if (TipoAnteprima == "hsf") {
                            // With the embedded viewer off, the message reads ".hsf" and the
                            // remembered ids are cleared.
                            if (!m_hoopsEnabled) {
                                SetDisplay(DisplayType.NoAnteprima, TipoAnteprima);
                                return;
                            }
                            SetDisplay(DisplayType.ViewHSF, "");
                            // Same temp file pattern as for pdf, with an .hsf extension.
                            String tempFileName = Path.GetTempFileName();
                            string fileName = System.IO.Path.ChangeExtension(tempFileName, ".hsf");
                            try {
                                File.Delete(tempFileName);
                            } catch { }
                            _library.TGeoDA.OggettoEsporta(fileName, oggetto.iId);
                            CacheDirManager.Manager.AddTempFile(fileName);

                            // Empty is called again after MetronDir is set; SetDisplay had already
                            // emptied the panel with the previous directory.
                            if (!String.IsNullOrEmpty(this.MetronWorkingDirectory)) {
                                usrHoopsPanel.MetronDir = this.MetronWorkingDirectory;
                                usrHoopsPanel.Empty();
                            }
                            usrHoopsPanel.Focus();
                            // If LoadHSF returns false, the panel is hidden and the message label
                            // is shown together with the error panel and its restore button. The
                            // three texts are translated by key, with the Italian text as default.
                            if (!usrHoopsPanel.LoadHSF(fileName)) {
                                labelNoAnteprima.Visible = true;
                                labelNoAnteprima.Text = TranslateManager.Traduci("Anteprima non disponibile");
                                usrHoopsPanel.Visible = false;
                                labelErroreHoops1.Text = TranslateManager.Traduci("MSG_ERR_HOOPS1", "La libreria grafica ha dato errore ed è stata disabilitata.");
                                labelErroreHoops2.Text = TranslateManager.Traduci("MSG_ERR_HOOPS2", "Premere il bottone per tentare di ripristinare il funzionamento.");
                                labelErroreHoops3.Text = TranslateManager.Traduci("MSG_ERR_HOOPS3", "Se il problema persiste contattare l'assistenza JaldaTor.");
                                PanelHoopsErrore.Visible = true;
                            }
                        } else {
                            // Any other previewable type is read from the object's blob; the using
                            // block disposes the stream on every exit.
                            using (OggettoBlobStreamNew stream = _library.CreaOggettoBlobStream(oggetto.iId)) {
                                // A missing blob gives an empty ViewNull display.
                                if (!stream.OggettoExists) {
                                    SetDisplay(DisplayType.ViewNull, "");
                                    return;
                                }

                                Stream myStream = stream;
                                // Compressed blobs are wrapped in a GZip decompressor so
                                // Image.FromStream sees the plain bytes.
                                if (stream.OggettoCompresso) {
                                    myStream = new GZipStream(stream, CompressionMode.Decompress);
                                }

                                SetDisplay(DisplayType.ViewImg, "");

                                // Checked again after SetDisplay; a local file still reported by
                                // the browser replaces the path captured at the top and is deleted
                                // in finally.
                                if (webBrowserPreview.Url != null && webBrowserPreview.Url.IsFile && System.IO.File.Exists(webBrowserPreview.Url.AbsolutePath)) {
                                    removeFile = webBrowserPreview.Url.AbsolutePath;
                                }

                                // The image is scaled to fit the picture box's current size while
                                // keeping its aspect ratio, and small images are enlarged too.
                                Image imageOrig = Image.FromStream(myStream);

                                int wOrig = 0; int hOrig = 0;
                                wOrig = imageOrig.Width;
                                hOrig = imageOrig.Height;
                                double aspectRatioOrig = wOrig / (double)hOrig;

                                double aspectRatioBox = picBoxAnteprimaAllegato.Width / (double)picBoxAnteprimaAllegato.Height;

                                int w1 = 0; int h1 = 0;
                                // The image ratio decides which side fills the box. For a 469x272
                                // box (ratio about 1.724): 1000x500 (2.0) gives width 469 and
                                // height Convert.ToInt32(234.5), which is 234 after banker's
                                // rounding; 400x800 (0.5) gives height 272 and width 136.
                                if (aspectRatioOrig <= aspectRatioBox) {
                                    h1 = picBoxAnteprimaAllegato.Height;
                                    w1 = Convert.ToInt32(h1 * aspectRatioOrig);
                                } else {
                                    w1 = picBoxAnteprimaAllegato.Width;
                                    h1 = Convert.ToInt32(w1 / aspectRatioOrig);
                                }

                                // Listed raster types are redrawn into a new bitmap of the target
                                // size with the source DPI; Format24bppRgb has no alpha channel,
                                // so PNG or GIF transparency is not kept.
                                switch (TipoAnteprima) {
                                    case "jpeg":
                                    case "tiff":
                                    case "png":
                                    case "gif":
                                    case "tif":
                                    case "jpg":
                                    case "bmp":
                                        /// Ridimensiona le immagini di tipi non web-compatibili
                                        Bitmap bitm = new Bitmap(w1, h1, PixelFormat.Format24bppRgb);
                                        bitm.SetResolution(imageOrig.HorizontalResolution, imageOrig.VerticalResolution);
                                        Graphics g = Graphics.FromImage(bitm);
                                        g.DrawImage(imageOrig, 
                                            new Rectangle(0, 0, w1, h1),
                                            new Rectangle(0, 0, wOrig, hOrig), GraphicsUnit.Pixel);
                                        picBoxAnteprimaAllegato.Image = bitm;
                                        break;
                                    // emf and wmf reach this branch and are scaled through
                                    // GetThumbnailImage instead.
                                    default:
                                        picBoxAnteprimaAllegato.Image = imageOrig.GetThumbnailImage(w1, h1, null, IntPtr.Zero);
                                        break;
                                }
                            }
                        }
                    } else {
                        // The raw sFileTipo goes into the message, which lowercases it.
                        SetDisplay(DisplayType.NoAnteprima, oggetto.sFileTipo);
                    }
                } catch {
                    SetDisplay(DisplayType.ViewNull, "");
                }
            } catch {
            } finally {
                // Restores the cursor and deletes the captured browser file; errors in either step
                // are ignored.
                try {
                    Application.UseWaitCursor = false;
                    if (Application.OpenForms.Count > 0)
                        Application.OpenForms[0].Cursor = Cursors.Default;
                } catch { }
                if (!String.IsNullOrEmpty(removeFile)) {
                    try {
                        File.Delete(removeFile);
                    } catch { }
                }
            }
        }

        /// <summary>
        /// Applies the hoops switch first, then lets SetOggetto choose the viewer from the file
        /// type. The segment highlight is attempted whatever SetOggetto ended up showing.
        /// </summary>
        private void SetOggetto3D(Oggetto allegato, String rifMetron) {
            if (!m_hoopsEnabled) {
                SetDisplay(DisplayType.NoAnteprima, allegato.sFileTipo);
                return;
            }
            SetOggetto(allegato);
            HighlightRifMetron(rifMetron);
        }

        /// <summary>
        /// Shows a note attachment from its in-memory bytes, reading them from the database by Id
        /// when they are missing. The type comes only from Tipo, with no fallback to the extension.
        /// pdf opens in the browser through a local file URL, hsf in the embedded panel, and other
        /// types are decoded as images. When the method reaches its end, the note is reloaded
        /// through loadNota.
        /// </summary>
        private void SetAllegatoNota(AllegatoNota allegatoNota)
        {
            String removeFile = String.Empty;
            // Same capture as in SetOggetto, so the file shown before can be deleted in finally.
            if (webBrowserPreview.Url != null && webBrowserPreview.Url.IsFile && File.Exists(webBrowserPreview.Url.AbsolutePath)) {
                removeFile = webBrowserPreview.Url.AbsolutePath;
            }

            try {
                if (allegatoNota == null ||
                    allegatoNota.Tipo == null) {
                    SetDisplay(DisplayType.ViewBlank, "");
                } else {
                    // The bytes are loaded lazily and stored on the object, so later selections of
                    // the same instance skip the query.
                    if (allegatoNota.DataBytes == null) {
                        dsPreventivi.allegato_notaDataTable tbl = _library.TGeoDA.TblAdapterAllegatoNotaGetDataByID(allegatoNota.Id);
                        if ((tbl.Count > 0) &&
                            (tbl[0].allegato != null)) {
                            allegatoNota.DataBytes = tbl[0].allegato;
                        }
                    }
                    try {
                        // Only pdf and hsf have their own branch; every other accepted type,
                        // "_link" included, is decoded as an image, and a failure ends in
                        // ViewNull.
                        if (EsisteAnteprima(allegatoNota.Tipo.Trim().ToLowerInvariant())) {
                            // If DataBytes is still null, the MemoryStream constructor throws and
                            // the inner catch shows ViewNull.
                            System.IO.Stream stream = new MemoryStream(allegatoNota.DataBytes);

                            if (allegatoNota.Tipo.Trim().ToLowerInvariant() == "pdf")
                            {
                                SetDisplay(DisplayType.ViewBrowser, "");
                                // Same temp file pattern as in SetOggetto, with a .pdf extension.
                                string tempFileName = Path.GetTempFileName();
                                string fileName = System.IO.Path.ChangeExtension(tempFileName, ".pdf");
                                try {
                                    File.Delete(tempFileName);
                                } catch { }
                                // Copies the bytes in 4096-byte blocks; Read returns 0 at the end,
                                // so the last pass writes nothing and the loop stops.
                                using (FileStream fileStream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write)) {
                                    using (BinaryReader binaryReader = new BinaryReader(stream)) {
                                        byte[] bytesData = new byte[4096];
                                        try {
                                            int count = 0;
                                            do {
                                                count = binaryReader.Read(bytesData, 0, bytesData.Length);
                                                fileStream.Write(bytesData, 0, count);
                                            } while (count > 0);
                                        } catch (EndOfStreamException) { }
                                    }
                                }
                                // The browser now holds this local file; the next SetOggetto or
                                // SetAllegatoNota call captures it and deletes it.
                                webBrowserPreview.Url = new Uri(@"file://" + fileName);
                            } else
                            {
                                if (allegatoNota.Tipo.Trim().ToLowerInvariant() == "hsf") {
                                    // Returning here skips the loadNota call at the end; finally
                                    // still runs.
                                    if (!m_hoopsEnabled) {
                                        SetDisplay(DisplayType.NoAnteprima, allegatoNota.Tipo);
                                        return;
                                    }
                                    SetDisplay(DisplayType.ViewHSF, "");
                                    String tempFileName = Path.GetTempFileName();
                                    string fileName = System.IO.Path.ChangeExtension(tempFileName, ".hsf");
                                    try {
                                        File.Delete(tempFileName);
                                    } catch { }
                                    // Same block copy as for pdf.
                                    using (FileStream fileStream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write)) {
                                        using (BinaryReader binaryReader = new BinaryReader(stream)) {
                                            byte[] bytesData = new byte[4096];
                                            try {
                                                int count = 0;
                                                do {
                                                    count = binaryReader.Read(bytesData, 0, bytesData.Length);
                                                    fileStream.Write(bytesData, 0, count);
                                                } while (count > 0);
                                            } catch (EndOfStreamException) { }
                                        }
                                    }
                                    if (!String.IsNullOrEmpty(this.MetronWorkingDirectory)) {
                                        usrHoopsPanel.MetronDir = this.MetronWorkingDirectory;
                                        usrHoopsPanel.Empty();
                                    }
                                    // On failure only the message label is shown; the error panel
                                    // with the restore button stays hidden on this path.
                                    if (!usrHoopsPanel.LoadHSF(fileName)) {
                                        labelNoAnteprima.Visible = true;
                                        labelNoAnteprima.Text = TranslateManager.Traduci("Anteprima non disponibile");
                                        usrHoopsPanel.Visible = false;
                                    }
                                } else {
                                    SetDisplay(DisplayType.ViewImg, "");

                                    // Same re-check as in SetOggetto before the image is decoded.
                                    if (webBrowserPreview.Url != null && webBrowserPreview.Url.IsFile && System.IO.File.Exists(webBrowserPreview.Url.AbsolutePath)) {
                                        removeFile = webBrowserPreview.Url.AbsolutePath;
                                    }

                                    Image imageOrig = Image.FromStream(stream);

                                    int wOrig = 0; int hOrig = 0;
                                    wOrig = imageOrig.Width;
                                    hOrig = imageOrig.Height;
                                    double aspectRatioOrig = wOrig / (double)hOrig;

                                    double aspectRatioBox = picBoxAnteprimaAllegato.Width / (double)picBoxAnteprimaAllegato.Height;

                                    int w1 = 0; int h1 = 0;
                                    // Same fit-to-box calculation as in SetOggetto.
                                    if (aspectRatioOrig <= aspectRatioBox) {
                                        h1 = picBoxAnteprimaAllegato.Height;
                                        w1 = Convert.ToInt32(h1 * aspectRatioOrig);
                                    } else {
                                        w1 = picBoxAnteprimaAllegato.Width;
                                        h1 = Convert.ToInt32(w1 / aspectRatioOrig);
                                    }

                                    /// Ridimensiona le immagini di tipi non web-compatibili
                                    switch (allegatoNota.Tipo.ToLowerInvariant().Trim()) {
                                        // Same split as in SetOggetto: raster types are redrawn
                                        // into a 24-bit bitmap, and the default branch uses
                                        // GetThumbnailImage.
                                        case "jpeg":
                                        case "tiff":
                                        case "png":
                                        case "gif":
                                        case "tif":
                                        case "jpg":
                                        case "bmp":
                                            Bitmap bitm = new Bitmap(w1, h1, PixelFormat.Format24bppRgb);
                                            bitm.SetResolution(imageOrig.HorizontalResolution, imageOrig.VerticalResolution);
                                            Graphics g = Graphics.FromImage(bitm);
                                            g.DrawImage(imageOrig, new Rectangle(0, 0, w1, h1),
                                                new Rectangle(0, 0, wOrig, hOrig), GraphicsUnit.Pixel);
                                            picBoxAnteprimaAllegato.Image = bitm;
                                            break;
                                        default:
                                            picBoxAnteprimaAllegato.Image = imageOrig.GetThumbnailImage(w1, h1, null, IntPtr.Zero);
                                            break;
                                    }
                                }
                            }
                        } else {
                            // Types outside the preview list show the message with Tipo
                            // lowercased.
                            SetDisplay(DisplayType.NoAnteprima, allegatoNota.Tipo);
                        }
                    } catch {
                        SetDisplay(DisplayType.ViewNull, "");
                    }
                }
            } catch {
                // An outer failure also skips the loadNota call below.
                return;
            } finally {
                if (!String.IsNullOrEmpty(removeFile)) {
                    try {
                        File.Delete(removeFile);
                    } catch { }
                }
            }
            // Reached after blank, no-preview, ViewNull and successful displays alike, since the
            // inner catch does not return.
            _library.TGeoDA.loadNota(allegatoNota.IdNota);
        }

        public void DebugNavigate(String url) {
            webBrowserPreview.Navigate(url);
            SetDisplay(DisplayType.ViewBrowser, String.Empty);
        }

        /// <summary>
        /// Resets every child first: disposes the PDF document, clears the image, empties the
        /// embedded panel, points the browser at about:blank and hides the labels and error panel.
        /// It then shows the control for dType; msg is used only by NoAnteprima.
        /// </summary>
        private void SetDisplay(DisplayType dType, String msg) {
            // Document is null when no PDF has been loaded, hence the null-conditional call.
            pdfViewer1.Document?.Dispose();
            pdfViewer1.Visible = false;
            
            picBoxAnteprimaAllegato.Image = null;
            picBoxAnteprimaAllegato.Visible = false;

            usrHoopsPanel.Empty();
            usrHoopsPanel.Visible = false;

            webBrowserPreview.Visible = false; 
            webBrowserPreview.Navigate("about:blank");

            labelNoAnteprima.Visible = false;

            PanelHoopsErrore.Visible = false;

            switch (dType) {
                case PanelAnteprima.DisplayType.ViewBrowser: 
                    picBoxAnteprimaAllegato.Image = null;

                    webBrowserPreview.Visible = true;
                    break;

                case PanelAnteprima.DisplayType.ViewImg:
                    picBoxAnteprimaAllegato.Visible = true;
                    break;

                case PanelAnteprima.DisplayType.ViewHSF:
                    usrHoopsPanel.Visible = true;
                    break;

                // For msg "DWG" the text becomes the translated form of "Anteprima per i file
                // '.dwg' non disponibile". Clearing the ids lets the same item load again, for
                // example after HoopsEnabled is switched on.
                case PanelAnteprima.DisplayType.NoAnteprima:
                    labelNoAnteprima.Visible = true;
                    labelNoAnteprima.Text = String.Format(TranslateManager.Traduci("Anteprima per i file '.{0}' non disponibile"), msg.ToLowerInvariant());
                    m_currentAllegato = -1;
                    m_currentAllegatoNota = Guid.Empty;
                    break;

                // Both controls are docked to fill, so the result is an empty area with an empty
                // label.
                case PanelAnteprima.DisplayType.ViewBlank:
                    picBoxAnteprimaAllegato.Visible = true;
                    picBoxAnteprimaAllegato.Image = null;
                    labelNoAnteprima.Visible = true;
                    labelNoAnteprima.Text = String.Empty;
                    m_currentAllegato = -1;
                    m_currentAllegatoNota = Guid.Empty;
                    break;

                // Nothing is left visible. The ids are cleared so reselecting the same item tries
                // the load again.
                case PanelAnteprima.DisplayType.ViewNull:
                    m_currentAllegato = -1;
                    m_currentAllegatoNota = Guid.Empty;
                    break;

                case PanelAnteprima.DisplayType.ViewPdf:
                    pdfViewer1.Visible = true;
                    break;

            }
        }

        private void webBrowserPreview_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e) {
            String s = webBrowserPreview.Url.ToString();
        }

        /// <summary>
        /// Wired to both the picture box and the message label.
        /// </summary>
        private void picBoxAnteprimaAllegato_DoubleClick(object sender, EventArgs e) {
            if (AnteprimaDoppioClick != null) AnteprimaDoppioClick();
        }

        /// <summary>
        /// Deletes the file at the path given by HoopsPanel.GetNomeFileDebug if it exists, then
        /// asks the user to restart. Nothing in this control is switched back on.
        /// </summary>
        private void BTRipristinaErroreHoops_Click(object sender, EventArgs e) {
            if (File.Exists(JaldaTor.TGeO.GUI.Hoops.HoopsPanel.GetNomeFileDebug())) {
                File.Delete(JaldaTor.TGeO.GUI.Hoops.HoopsPanel.GetNomeFileDebug());
            }
            MessageBox.Show(TranslateManager.Traduci("Riavviare TGEO per verificare se i problema si è risolto"));
        }
    }
}
