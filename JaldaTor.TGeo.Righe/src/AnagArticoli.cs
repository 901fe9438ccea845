/*
 * Shows the article master table in an editable DevExpress grid, loading and saving it through an
 * AnagArticoliTable that InitData creates. The constructor's select flag picks one of two modes.
 * In select mode the grid is read-only and picking a row returns it as JSON. Otherwise the toolbar
 * offers Excel import, Excel export and the supplier registry. The campi list links each
 * translated header caption to a column name, type and default. Import fills each entry's column
 * position from a sheet's header row and upserts rows by supplier and article code. Export writes
 * one sheet per supplier in campi order. InitData must run before any other data method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Library;
using JaldaTor.TGeo.Righe.Properties;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

#nullable enable
namespace JaldaTor.TGeo.Righe;

internal class AnagArticoli : GridBase
{
    /// <summary>
    /// Created in InitData and used by every data method, so those methods need InitData to have
    /// run first; Dispose disposes it and sets it to null.
    /// </summary>
    private AnagArticoliTable? aat;
    /// <summary>
    /// Fixed at construction; when true the grid becomes a read-only picker and campi is never
    /// filled.
    /// </summary>
    private readonly bool select;
    /// <summary>
    /// Field descriptors in a fixed order: that order is the export column order, and on import
    /// campi.Count + 1 is the column that receives per-row error messages.
    /// </summary>
    private readonly List<item> campi = [];
    /// <summary>
    /// Stamped on the view as its layout version; view_BeforeLoadLayout refuses saved layouts that
    /// carry any other version.
    /// </summary>
    private const string VER_LAY = "1.2";

    /// <summary>
    /// Background fill used for header cells written by scriviIntestazione.
    /// </summary>
    private static Color colorExcel => Color.FromArgb(252, 213, 180);

    /// <summary>
    /// Kept only so anagFornitori can pass it to the supplier dialog.
    /// </summary>
    private ServerFlags? serverFlags;

    private IContainer? components = null;
    private CustomGrid grid;
    private CustomGridView view;
    private DataSetAnag dataSetAnag1;
    private GridColumn colc_articolo;
    private GridColumn colds_articolo;
    private GridColumn colc_um;
    private GridColumn colprezzo;
    private GridColumn colvalore_iva;
    private GridColumn colc_categoria;
    private GridColumn colalt;
    private GridColumn collarg;
    private GridColumn colprof;
    private GridColumn colpeso;
    private GridColumn colvolume;
    private GridColumn colnote;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCategorie;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repUpper;
    private GridColumn colc_fornitore;
    private GridColumn colfg_attivo;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repFornitori;
    private GridColumn coldt_modifica;

    /// <summary>
    /// Builds the designer components. Like the other methods here, it shows the wait cursor and
    /// restores the previous cursor in a finally block, even if initialization throws.
    /// </summary>
    public AnagArticoli()
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }

    /// <summary>
    /// The this() chain runs InitializeComponent first, so view already exists when its layout
    /// version is set.
    /// </summary>
    public AnagArticoli(bool select = false)
        : this()
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            this.select = select;
            view.OptionsLayout.LayoutVersion = VER_LAY;
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }

    /// <summary>
    /// Calls base.InitData first, then builds aat from the inherited connectionString and points
    /// the lookup editors and the grid at their data.
    /// </summary>
    public override bool InitData(string connectionstring)
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            base.InitData(connectionstring);

            if (!select)
            {
                // In select mode campi stays empty, since import and export are never offered
                // there.
                initCampi();
            }

            aat = new AnagArticoliTable(connectionString, select);

            // The category and supplier tables are read here only to supply the lookup editors'
            // DataSource.
            using (AnagCategorieTable ct = new(connectionstring))
            {
                repCategorie.DataSource = ct.DataTable;
                // Columns[0] is the single ds_categoria lookup column and Buttons[1] is the Delete
                // button, both defined in InitializeComponent.
                repCategorie.Columns[0].Caption = TranslateManager.Traduci("Categoria");
                repCategorie.Buttons[1].ToolTip = TranslateManager.Traduci("Cancella categoria");
            }

            using (AnagFornitoriTable ft = new(connectionstring))
            {
                repFornitori.DataSource = ft.DataTable;
            }

            // Replaces the designer binding to dataSetAnag1 with the live table held by aat.
            grid.DataSource = aat.DataTable;
            return true;
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }

    public override void SetServerFlags(ServerFlags serverFlags)
    {
        // Kept locally as well as in the base, because anagFornitori needs the flags for the
        // dialog it opens.
        this.serverFlags = serverFlags;
        base.SetServerFlags(serverFlags);
    }

    /// <summary>
    /// Dsc holds the translated caption that import matches against header text, ignoring case.
    /// Entries built with two arguments are strings defaulting to "". With these 13 entries, export
    /// fills columns 1 to 13 and import writes errors to column 14.
    /// </summary>
    private void initCampi()
    {
        campi.Add(new item("Codice Fornitore", "c_fornitore"));
        campi.Add(new item("Codice", "c_articolo"));
        campi.Add(new item("Descrizione", "ds_articolo"));
        campi.Add(new item("Unità misura", "c_um", typeof(string), "NR"));
        campi.Add(new item("Prezzo", "prezzo", typeof(decimal), 0));
        campi.Add(new item("Valore IVA", "valore_iva", typeof(decimal), 0));
        campi.Add(new item("Categoria", "c_categoria"));
        campi.Add(new item("Altezza", "alt", typeof(decimal), 0));
        campi.Add(new item("Larghezza", "larg", typeof(decimal), 0));
        campi.Add(new item("Profondità", "prof", typeof(decimal), 0));
        campi.Add(new item("Peso", "peso", typeof(decimal), 0));
        campi.Add(new item("Volume", "volume", typeof(decimal), 0));
        campi.Add(new item("Note", "note"));
    }

    /// <summary>
    /// Returns the toolbar items for the current mode: only a select button in select mode,
    /// otherwise the Excel submenu and the supplier button.
    /// </summary>
    public override List<BarItem> AddButtons()
    {
        List<BarItem> bi = [];

        if (select)
        {
            BarButtonItem bSeleziona = new()
            {
                Name = "btSelect",
                ImageOptions =
                {
                    Image = Resources.Articolo_black_24
                },
                PaintStyle = BarItemPaintStyle.CaptionGlyph,
                Caption = TranslateManager.Traduci("Seleziona articolo")
            };

            bSeleziona.ItemClick += (s, e) =>
            {
                seleziona();
            };

            // Every column is locked so a picker cannot edit data.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in view.Columns)
            {
                gc.OptionsColumn.AllowEdit = false;
                gc.OptionsColumn.ReadOnly = true;
            }

            // A double-click on the grid selects the row, the same as the button.
            view.DoubleClick += (s, e) =>
            {
                seleziona();
            };

            bi.Add(bSeleziona);

            return bi;
        }

        // The submenu's three entries are wired below by their index in LinksPersistInfo, so
        // reordering them here changes which action each one runs.
        var bs = new BarSubItem()
        {
            Caption = TranslateManager.Traduci("Dati Excel"),
            LinksPersistInfo =
            {
                new LinkPersistInfo(new BarButtonItem { Caption = TranslateManager.Traduci("Importa articoli da Excel"), Name = "btImportExcel", ImageOptions = { Image = Resources.Excel_export_black_24 } }),
                new LinkPersistInfo(new BarButtonItem { Caption = TranslateManager.Traduci("Esporta articoli su Excel"), Name = "btExportExcel", ImageOptions = { Image = Resources.excel_import_24 } }),
                new LinkPersistInfo(new BarButtonItem { Caption = TranslateManager.Traduci("Crea foglio Excel vuoto"), Name = "btExcelNew", ImageOptions = { Image = Resources.excel_file_black_24 } })
            },
            Name = "btExcel",
            ImageOptions =
            {
                Image = Resources.Excel_24
            },
            PaintStyle = BarItemPaintStyle.CaptionGlyph
        };

        bi.Add(bs);

        BarButtonItem bFornitori = new()
        {
            Caption = TranslateManager.Traduci("Anagrafica Fornitori"),
            ImageOptions =
            {
                Image = Resources.Fabbrica_24
            },
            PaintStyle = BarItemPaintStyle.CaptionGlyph
        };

        bi.Add(bFornitori);

        // Index 0 imports, index 2 writes an empty template (vuoto = true) and index 1 exports
        // every article.
        bs.LinksPersistInfo[0].Item.ItemClick += (s, e) =>
        {
            importExcel();
        };

        bs.LinksPersistInfo[2].Item.ItemClick += (s, e) =>
        {
            exportExcel(true);
        };

        bs.LinksPersistInfo[1].Item.ItemClick += (s, e) =>
        {
            exportExcel(false);
        };

        bFornitori.ItemClick += (s, e) =>
        {
            anagFornitori();
        };

        return bi;
    }

    /// <summary>
    /// Opens the supplier registry as a modal dialog over this control. The articles are reloaded
    /// after it closes, so the grid shows current data.
    /// </summary>
    private void anagFornitori()
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            using (fAnagBase fAnag = new(connectionString!, fAnagBase.tipo.AnagFornitori, serverFlags, decimal.Zero, "", ""))
            {
                _ = fAnag.ShowDialog(this);
            }
            aat.RefreshData();
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }

    /// <summary>
    /// Serializes the focused row with Json.NET into RetObject. With no data row focused (a
    /// negative handle, such as the auto-filter row or an empty grid), RetObject is left unchanged,
    /// but FireChiudi is still called.
    /// </summary>
    private void seleziona()
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            if (view.FocusedRowHandle >= 0)
            {
                RetObject = JsonConvert.SerializeObject(view.GetFocusedDataRow() as DataSetAnag.anag_articoliRow);
            }
            FireChiudi();
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }

    private void importExcel()
    {
        string pathFilePars = "";
        string codiceGenerico = "";
        using AnagFornitoriTable ft = new(connectionString);
        using (XtraOpenFileDialog fd = new())
        {
            fd.Filter = TranslateManager.Traduci("Excel Files") + "|*.xlsx;*.xls";
            fd.DefaultExt = "xlsx";
            fd.AddExtension = true;
            // DirExcel stores the last full file path, not a folder; the dialog is seeded from its
            // directory and file name.
            if (string.IsNullOrEmpty(Settings.Default.DirExcel))
            {
                fd.InitialDirectory = Environment.CurrentDirectory;
                fd.FileName = TranslateManager.Traduci("Articoli");
            }
            else
            {
                fd.InitialDirectory = Path.GetDirectoryName(Settings.Default.DirExcel);
                fd.FileName = Path.GetFileName(Settings.Default.DirExcel);
            }

            fd.Title = TranslateManager.Traduci("Import articoli");
            if (fd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            pathFilePars = fd.FileName;
            // Saved before the import runs, so the path is remembered even if the import then
            // fails.
            Settings.Default.DirExcel = pathFilePars;
            Settings.Default.Save();
        }

        SplashScreenManager.ShowForm(typeof(waitForm));
        waitForm.SendCommand(SplashScreenCommand.CambiaTitolo, TranslateManager.Traduci("Attendere..."));
        waitForm.SendCommand(SplashScreenCommand.CambiaLabel, TranslateManager.Traduci("Import articoli in corso..."));

        try
        {
            bool errorexcel = false;
            // Paired with EndDataUpdate in the finally block, which runs on every exit, including
            // the early return below.
            view.BeginDataUpdate();
            using (ExcelPackage pkg = new(new FileInfo(pathFilePars)))
            {
                foreach (ExcelWorksheet ws in pkg.Workbook.Worksheets)
                {
                    // A sheet with no cells has a null Dimension and is skipped.
                    if (ws.Dimension is null)
                    {
                        continue;
                    }

                    foreach (item i in campi)
                    {
                        i.Posizione = 0;
                    }

                    bool errWS = false;
                    // Scans header row 1. Each non-empty cell is compared, ignoring case, with
                    // every Dsc, and the first match records the column. Unknown headers are
                    // ignored, and a repeated header keeps its last column. For example, headers
                    // "Codice | PREZZO" give c_articolo = 1 and prezzo = 2, and leave every other
                    // field at 0.
                    for (int c = 1; c <= ws.Dimension.Columns; c++)
                    {
                        string? value = ws.Cells[1, c].Value?.ToString();
                        if (!string.IsNullOrEmpty(value))
                        {
                            foreach (item i in campi)
                            {
                                if (value.Equals(i.Dsc, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    i.Posizione = c;
                                    break;
                                }
                            }
                        }
                    }

                    // Positions are reset for every sheet, so a header absent from this sheet
                    // leaves its field at 0.
                    int colCODARTPB = campi.FirstOrDefault(i => i.Campo == "c_articolo").Posizione;
                    // Without an article code column the method returns at once. Later sheets are
                    // not processed and the workbook is not saved, but the finally block still
                    // refreshes the grid and closes the wait form.
                    if (colCODARTPB == 0)
                    {
                        XtraMessageBox.Show(this, TranslateManager.Traduci($"Formato campi Excel non corretto del foglio {ws.Name}!"), TranslateManager.Traduci("Import articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The supplier column is optional; 0 means every row falls back to the generic
                    // supplier.
                    int colCODFOR = campi.FirstOrDefault(i => i.Campo == "c_fornitore").Posizione;
                    // Data starts at row 2. Rows with an empty article code are skipped without
                    // any message.
                    for (int r = 2; r <= ws.Dimension.Rows; r++)
                    {
                        bool recErr = false;
                        // Updates the progress label every 10 rows instead of on every row.
                        if (r % 10 == 0)
                        {
                            waitForm.SendCommand(SplashScreenCommand.CambiaLabel, TranslateManager.Traduci("Import articoli") + $" {r}//{ws.Dimension.Rows}");
                        }

                        string? cp = ws.Cells[r, colCODARTPB].Value?.ToString();
                        if (string.IsNullOrEmpty(cp))
                        {
                            continue;
                        }

                        string? cf = null;
                        if (colCODFOR > 0)
                        {
                            // Upper-cased so the existence check and key lookup use the same form
                            // that is stored at the end of the row.
                            cf = ws.Cells[r, colCODFOR].Value?.ToString()?.ToUpper();
                        }

                        if (string.IsNullOrEmpty(cf))
                        {
                            // The generic supplier code is looked up once, on the first row that
                            // needs it, and reused for the rest of the import.
                            if (string.IsNullOrEmpty(codiceGenerico))
                            {
                                codiceGenerico = ft.CodiceGEN(TranslateManager.Traduci("Generico"));
                            }

                            cf = codiceGenerico;
                        }

                        // Unknown supplier: the message goes in the error column (campi.Count + 1)
                        // and the row is left alone.
                        if (!ft.Exists(cf))
                        {
                            errorexcel = true;
                            errWS = true;
                            recErr = true;
                            ws.Cells[r, campi.Count + 1].Value = TranslateManager.Traduci("Codice fornitore non trovato!");
                        }
                        else
                        {
                            bool isnew = false;
                            // Upsert keyed on (supplier, article). The field loop below overwrites
                            // c_fornitore with the raw cell, or with "" when the column is absent,
                            // which is why it is normalized after the loop.
                            DataSetAnag.anag_articoliRow? b = aat.DataTable.FindByc_fornitorec_articolo(cf, cp!);
                            if (b is null)
                            {
                                isnew = true;
                                b = aat.DataTable.Newanag_articoliRow();
                                // Only new rows get a modification date, since dt_modifica is not
                                // among the imported fields.
                                b.dt_modifica = Library.Utility.Truncate(DateTime.Now);
                            }
                            else
                            {
                                // Clears row errors left on an existing row before its fields are
                                // assigned again.
                                b.ClearErrors();
                            }

                            // Every field is assigned. A missing column gives the item's default,
                            // so on an existing row a sheet without a "Prezzo" header resets
                            // prezzo to 0 and one without "Unità misura" sets c_um to "NR".
                            foreach (item i in campi)
                            {
                                try
                                {
                                    if (i.Posizione > 0)
                                    {
                                        b[i.Campo] = i.Converti(ws.Cells[r, i.Posizione]?.Value);
                                    }
                                    else
                                    {
                                        b[i.Campo] = i.Converti(i.Default);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ws.Cells[r, campi.Count + 1].Value = ex.Message;
                                    errorexcel = true;
                                    errWS = true;
                                    recErr = true;
                                    b.CancelEdit();
                                    break;
                                }
                            }

                            // Changes already made to an existing row are rolled back. A new row
                            // was never added to the table, so it is simply dropped.
                            if (recErr)
                            {
                                if (!isnew)
                                {
                                    b.RejectChanges();
                                }
                                continue;
                            }

                            // An empty supplier, for example when the sheet has no supplier
                            // column, falls back to the generic code.
                            if (string.IsNullOrEmpty(b.c_fornitore?.ToString()))
                            {
                                b.c_fornitore = codiceGenerico;
                            }
                            b.c_fornitore = b.c_fornitore.ToUpper();

                            if (!recErr)
                            {
                                // Blanks any error message left in this cell by an earlier import
                                // of the same file.
                                ws.Cells[r, campi.Count + 1].Value = "";
                            }
                            if (isnew)
                            {
                                aat.DataTable.Rows.Add(b);
                            }
                            try
                            {
                                // Each row is saved immediately, so rows saved before a later
                                // failure stay in the database. A save error is written to the
                                // row's error cell.
                                aat.Update();
                            }
                            catch (Exception ex)
                            {
                                ws.Cells[r, campi.Count + 1].Value = ex.Message;
                                errorexcel = true;
                            }
                        }
                    }

                    // The error column header reads "Errori" only when a supplier or conversion
                    // error happened on this sheet; otherwise it is blanked.
                    if (errWS)
                    {
                        scriviIntestazione(ws, campi.Count + 1, TranslateManager.Traduci("Errori"));
                    }
                    else
                    {
                        scriviIntestazione(ws, campi.Count + 1, "");
                    }
                }

                try
                {
                    // Writes the error column back into the source file, so the user can open it
                    // and see which rows failed.
                    pkg.Save();
                    waitForm.CloseForm();
                }
                catch (IOException)
                {
                    // When saving fails, the file-in-use message appears only if there were errors
                    // to report; otherwise the method returns silently.
                    if (errorexcel)
                    {
                        XtraMessageBox.Show(this, TranslateManager.Traduci("Il file Excel potrebbe essere aperto in un altro programma, impossibile proseguire!"), TranslateManager.Traduci("Import articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    return;
                }

                if (errorexcel)
                {
                    if (DialogResult.Yes == XtraMessageBox.Show(TranslateManager.Traduci("Import articoli completato con errori! Aprire il foglio Excel per i dettagli?"), TranslateManager.Traduci("Import articoli"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        try
                        {
                            Process.Start(new ProcessStartInfo(pathFilePars) { UseShellExecute = true });
                        }
                        catch (IOException)
                        {
                            XtraMessageBox.Show(this, TranslateManager.Traduci("Il file Excel potrebbe essere aperto in un altro programma, impossibile proseguire!"), TranslateManager.Traduci("Import articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                else
                {
                    _ = XtraMessageBox.Show(this, TranslateManager.Traduci("Import articoli completato senza errori!"), TranslateManager.Traduci("Import articoli"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch (IOException)
        {
            XtraMessageBox.Show(this, TranslateManager.Traduci("Il file Excel potrebbe essere aperto in un altro programma, impossibile proseguire!"), TranslateManager.Traduci("Import articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception ex)
        {
            waitForm.CloseForm();
            // Save failures whose message starts with "Error saving file " get the file-in-use
            // text; any other exception shows its full text.
            if (ex.Message.StartsWith("Error saving file "))
            {
                _ = XtraMessageBox.Show(this, TranslateManager.Traduci("Il file Excel potrebbe essere aperto in un altro programma, impossibile proseguire!"), TranslateManager.Traduci("Import articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                _ = XtraMessageBox.Show(this, ex.ToString(), TranslateManager.Traduci("Import articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        finally
        {
            // Reloads the articles from the database and closes the wait form on every exit path.
            aat.RefreshData();
            view.EndDataUpdate();
            waitForm.CloseForm();
        }
    }

    /// <summary>
    /// Writes one sheet per supplier, with article rows when vuoto is false and only headers when
    /// it is true.
    /// </summary>
    private void exportExcel(bool vuoto)
    {
        string filepath = "";
        using (XtraSaveFileDialog sd = new())
        {
            sd.Filter = TranslateManager.Traduci("Excel Files") + "|*.xlsx";
            sd.DefaultExt = "xlsx";
            sd.AddExtension = true;
            // The dialog's own overwrite prompt is off because a translated prompt follows after
            // the dialog closes.
            sd.OverwritePrompt = false;

            if (string.IsNullOrEmpty(Settings.Default.DirExcel))
            {
                sd.InitialDirectory = Environment.CurrentDirectory;
                sd.FileName = TranslateManager.Traduci("Articoli.xlsx");
            }
            else
            {
                sd.InitialDirectory = Path.GetDirectoryName(Settings.Default.DirExcel);
                sd.FileName = Path.GetFileName(Settings.Default.DirExcel);
            }

            sd.Title = TranslateManager.Traduci("Export articoli");
            if (sd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            filepath = sd.FileName;
            Settings.Default.DirExcel = filepath;
            Settings.Default.Save();
        }

        if (File.Exists(filepath))
        {
            if (XtraMessageBox.Show(this, string.Format(TranslateManager.Traduci("Il file {0} è già esistente, sovrascriverlo?"), filepath), TranslateManager.Traduci("Export articoli"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }
        try
        {
            // The old file is removed so ExcelPackage starts a new workbook instead of loading the
            // existing one. File.Delete does nothing when the file is absent.
            File.Delete(filepath);
        }
        catch (IOException)
        {
            XtraMessageBox.Show(this, TranslateManager.Traduci("Il file Excel potrebbe essere aperto in un altro programma, impossibile proseguire!"), TranslateManager.Traduci("Export articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.ToString(), TranslateManager.Traduci("Export articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        SplashScreenManager.ShowForm(typeof(waitForm));
        waitForm.SendCommand(SplashScreenCommand.CambiaTitolo, TranslateManager.Traduci("Attendere..."));
        waitForm.SendCommand(SplashScreenCommand.CambiaLabel, TranslateManager.Traduci("Export articoli in corso..."));

        try
        {
            using ExcelPackage pkg = new(new FileInfo(filepath));
            // Maps a supplier code to its sheet and the next free row on that sheet.
            Dictionary<string, fogli> listaFornitori = [];

            using (AnagFornitoriTable ft = new AnagFornitoriTable(connectionString))
            {
                foreach (DataSetAnag.anag_fornitoriRow f in ft.DataTable.Rows)
                {
                    // One worksheet per supplier, named after its description; rows are routed to
                    // their sheet by supplier code through listaFornitori.
                    ExcelWorksheet ws = pkg.Workbook.Worksheets.Add(nomeFoglio(pkg.Workbook, f.ds_fornitore, f.c_fornitore));
                    // posizione starts at 2 because row 1 holds the headers.
                    listaFornitori[f.c_fornitore] = new fogli()
                    {
                        posizione = 2,
                        ws = ws
                    };
                    int x = 1;
                    foreach (item i in campi)
                    {
                        scriviIntestazione(ws, x, i.Dsc);
                        x++;
                    }
                }
            }

            // Rows are appended to their supplier's sheet in table order.
            if (!vuoto)
            {
                for (int row = 0; row < aat.DataTable.Rows.Count; row++)
                {
                    if (row % 10 == 0)
                    {
                        waitForm.SendCommand(SplashScreenCommand.CambiaLabel, TranslateManager.Traduci("Export articoli") + $" {row + 1}//{aat.DataTable.Rows.Count}");
                    }

                    int col = 1;
                    // A row whose supplier code has no sheet makes the indexer throw, which ends
                    // the export through the catch below.
                    fogli ws = listaFornitori[aat.DataTable.Rows[row]["c_fornitore"].ToString()!];
                    foreach (item i in campi)
                    {
                        // Values are written as text with ToString under the current culture, so
                        // numbers reach Excel as strings.
                        ws.ws.Cells[ws.posizione, col].Value = aat.DataTable.Rows[row][i.Campo].ToString();
                        col++;
                    }

                    ws.posizione++;
                }
            }
            foreach (fogli f in listaFornitori.Values)
            {
                // Every sheet has at least its header row, so Dimension is set and each sheet can
                // be auto-fitted.
                f.ws.Cells[f.ws.Dimension.Address].AutoFitColumns();
            }

            pkg.Save();
        }
        catch (Exception ex)
        {
            waitForm.CloseForm();
            XtraMessageBox.Show(this, ex.ToString(), TranslateManager.Traduci("Export articoli"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        waitForm.CloseForm();

        // Offers to open the new file with its default program through the shell.
        if (File.Exists(filepath))
        {
            if (XtraMessageBox.Show(this, TranslateManager.Traduci("Export completato, aprire il foglio Excel?"), TranslateManager.Traduci("Export articoli"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process.Start(new ProcessStartInfo(filepath) { UseShellExecute = true });
            }
        }
    }

    /// <summary>
    /// Builds a legal, unique sheet name. It removes the characters []:*?/\, trims spaces and
    /// apostrophes, falls back to the code when nothing is left, and cuts the name to 31
    /// characters. Clashes, ignoring case, get " (2)", " (3)" and so on, shortening the base to
    /// fit. For example, a second "ACME" becomes "ACME (2)", and a 35-character name that clashes
    /// becomes its first 27 characters plus " (2)".
    /// </summary>
    private static string nomeFoglio(ExcelWorkbook wb, string nome, string codice)
    {
        string b = new string(nome.Where(ch => "[]:*?/\\".IndexOf(ch) < 0).ToArray()).Trim().Trim('\'');
        if (b.Length == 0)
        {
            b = codice;
        }
        string n = b.Length > 31 ? b.Substring(0, 31).TrimEnd('\'') : b;
        for (int k = 2; wb.Worksheets.Any(w => w.Name.Equals(n, StringComparison.OrdinalIgnoreCase)); k++)
        {
            string s = $" ({k})";
            n = (b.Length + s.Length > 31 ? b.Substring(0, 31 - s.Length) : b) + s;
        }
        return n;
    }

    /// <summary>
    /// Writes a bold, filled header in row 1, column y; a null or "" dsc leaves the cell styled but
    /// blank.
    /// </summary>
    private static void scriviIntestazione(ExcelWorksheet ws, int y, string? dsc)
    {
        ws.Cells[1, y].Value = dsc;
        ws.Cells[1, y].Style.Fill.PatternType = ExcelFillStyle.Solid;
        ws.Cells[1, y].Style.Fill.BackgroundColor.SetColor(colorExcel);
        ws.Cells[1, y].Style.Font.Bold = true;
    }

    /// <summary>
    /// Reloads the table from the database through aat.
    /// </summary>
    public override void RefreshData()
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            aat.RefreshData();
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }

    /// <summary>
    /// Saves pending changes through aat. A failure is written to the trace log and reported as
    /// false, not thrown.
    /// </summary>
    public override bool UpdateData()
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            aat.Update();
            return true;
        }
        catch (Exception ex)
        {
            Trace.TraceError(ex.ToString());
            return false;
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }

    public override CustomGridView View => view;

    #region Eventi grid

    /// <summary>
    /// Defaults for a row added in the grid: the supplier is "GEN", the unit is "NR", text fields
    /// are empty and numbers are 0. The modification date is the truncated current time.
    /// </summary>
    private void view_InitNewRow(object? sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            view.SetRowCellValue(view.FocusedRowHandle, colc_fornitore, "GEN");
            view.SetRowCellValue(view.FocusedRowHandle, colds_articolo, "");
            view.SetRowCellValue(view.FocusedRowHandle, colc_um, "NR");
            view.SetRowCellValue(view.FocusedRowHandle, colnote, "");
            view.SetRowCellValue(view.FocusedRowHandle, coldt_modifica, Library.Utility.Truncate(DateTime.Now));
            view.SetRowCellValue(view.FocusedRowHandle, colalt, 0);
            view.SetRowCellValue(view.FocusedRowHandle, colprof, 0);
            view.SetRowCellValue(view.FocusedRowHandle, collarg, 0);
            view.SetRowCellValue(view.FocusedRowHandle, colpeso, 0);
            view.SetRowCellValue(view.FocusedRowHandle, colvolume, 0);
            view.SetRowCellValue(view.FocusedRowHandle, colprezzo, 0);
            view.SetRowCellValue(view.FocusedRowHandle, colvalore_iva, 0);
            view.SetRowCellValue(view.FocusedRowHandle, colc_categoria, "");
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }

    /// <summary>
    /// Checks the article code, description and unit, and adds a line to ErrorText for each one
    /// missing, so the user sees every problem at once.
    /// </summary>
    private void view_ValidateRow(object? sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        Cursor currentCursor = Cursor.Current;
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            DataSetAnag.anag_articoliRow? b = (e.Row as DataRowView)?.Row as DataSetAnag.anag_articoliRow;

            if (view.GetRowCellValue(e.RowHandle, "c_articolo")!.GetType() == typeof(DBNull) || b is null || string.IsNullOrWhiteSpace(b.c_articolo))
            {
                e.ErrorText = TranslateManager.Traduci("Inserire un codice articolo!") + Environment.NewLine;
                e.Valid = false;
            }

            if (string.IsNullOrWhiteSpace(b.ds_articolo))
            {
                e.ErrorText += TranslateManager.Traduci("Inserire una descrizione!") + Environment.NewLine;
                e.Valid = false;
            }

            if (string.IsNullOrWhiteSpace(b.c_um))
            {
                e.ErrorText += TranslateManager.Traduci("Inserire un'unità di misura!") + Environment.NewLine;
                e.Valid = false;
            }
        }
        finally
        {
            Cursor.Current = currentCursor;
        }
    }


    /// <summary>
    /// The Delete button clears the category to "" rather than to null.
    /// </summary>
    private void repCategorie_ButtonClick(object? sender, ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == ButtonPredefines.Delete)
        {
            view.SetFocusedRowCellValue(colc_categoria, "");
        }
    }


    private void view_BeforeLoadLayout(object? sender, LayoutAllowEventArgs e)
    {
        // Only a saved layout whose version equals VER_LAY is applied; any other falls back to the
        // designer layout.
        e.Allow = e.PreviousVersion == VER_LAY;
    }
    #endregion

    /// <summary>
    /// Disposes the designer components and aat; aat is set to null after disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
            if (aat is not null)
            {
                aat.Dispose();
                aat = null;
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-built layout. The grid starts bound to dataSetAnag1 until InitData rebinds it. Rows
    /// with fg_attivo &lt;&gt; 1 are shown in italics. The fg_attivo and dt_modifica columns have
    /// no visible index, so they start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new();
        FormatConditionRuleExpression formatConditionRuleExpression1 = new();
        EditorButtonImageOptions editorButtonImageOptions1 = new();
        SerializableAppearanceObject serializableAppearanceObject1 = new();
        SerializableAppearanceObject serializableAppearanceObject2 = new();
        SerializableAppearanceObject serializableAppearanceObject3 = new();
        SerializableAppearanceObject serializableAppearanceObject4 = new();
        grid = new CustomGrid();
        dataSetAnag1 = new DataSetAnag();
        view = new CustomGridView();
        colc_fornitore = new GridColumn();
        repFornitori = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        colc_articolo = new GridColumn();
        colds_articolo = new GridColumn();
        colc_um = new GridColumn();
        colprezzo = new GridColumn();
        colvalore_iva = new GridColumn();
        colc_categoria = new GridColumn();
        repCategorie = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        colalt = new GridColumn();
        collarg = new GridColumn();
        colprof = new GridColumn();
        colpeso = new GridColumn();
        colvolume = new GridColumn();
        colnote = new GridColumn();
        colfg_attivo = new GridColumn();
        coldt_modifica = new GridColumn();
        repUpper = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        ((ISupportInitialize)grid).BeginInit();
        ((ISupportInitialize)dataSetAnag1).BeginInit();
        ((ISupportInitialize)view).BeginInit();
        ((ISupportInitialize)repFornitori).BeginInit();
        ((ISupportInitialize)repCategorie).BeginInit();
        ((ISupportInitialize)repUpper).BeginInit();
        SuspendLayout();
        // 
        // grid
        // 
        grid.DataMember = "anag_articoli";
        grid.DataSource = dataSetAnag1;
        grid.Dock = DockStyle.Fill;
        grid.Location = new Point(0, 0);
        grid.MainView = view;
        grid.Name = "grid";
        grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repCategorie, repUpper, repFornitori });
        grid.Size = new Size(586, 332);
        grid.TabIndex = 5;
        grid.UseDirectXPaint = DefaultBoolean.True;
        grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
        // 
        // dataSetAnag1
        // 
        dataSetAnag1.DataSetName = "DataSetAnag";
        dataSetAnag1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        // 
        // view
        // 
        view.ColumnAutoWidth = false;
        view.Columns.AddRange(new GridColumn[] { colc_fornitore, colc_articolo, colds_articolo, colc_um, colprezzo, colvalore_iva, colc_categoria, colalt, collarg, colprof, colpeso, colvolume, colnote, colfg_attivo, coldt_modifica });
        gridFormatRule1.ApplyToRow = true;
        gridFormatRule1.Name = "NonAttivi";
        formatConditionRuleExpression1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
        formatConditionRuleExpression1.Appearance.Options.UseFont = true;
        formatConditionRuleExpression1.Expression = "[fg_attivo] <> 1";
        gridFormatRule1.Rule = formatConditionRuleExpression1;
        view.FormatRules.Add(gridFormatRule1);
        view.GridControl = grid;
        view.Name = "view";
        view.OptionsView.ColumnAutoWidth = false;
        view.OptionsView.ShowAutoFilterRow = true;
        view.OptionsView.ShowGroupPanel = false;
        view.SavePropName = null;
        view.InitNewRow += view_InitNewRow;
        view.ValidateRow += view_ValidateRow;
        view.BeforeLoadLayout += view_BeforeLoadLayout;
        // 
        // colc_fornitore
        // 
        colc_fornitore.Caption = "Fornitore";
        colc_fornitore.ColumnEdit = repFornitori;
        colc_fornitore.FieldName = "c_fornitore";
        colc_fornitore.Name = "colc_fornitore";
        colc_fornitore.Visible = true;
        colc_fornitore.VisibleIndex = 0;
        // 
        // repFornitori
        // 
        repFornitori.AutoHeight = false;
        repFornitori.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        repFornitori.Columns.AddRange(new LookUpColumnInfo[]
        {
            new LookUpColumnInfo("c_fornitore", "Codice", 50, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("ds_fornitore", "Descrizione", 150, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)
        });
        repFornitori.DisplayMember = "ds_fornitore";
        repFornitori.Name = "repFornitori";
        repFornitori.ValueMember = "c_fornitore";
        // 
        // colc_articolo
        // 
        colc_articolo.Caption = "Codice";
        colc_articolo.FieldName = "c_articolo";
        colc_articolo.Name = "colc_articolo";
        colc_articolo.Visible = true;
        colc_articolo.VisibleIndex = 1;
        colc_articolo.Width = 83;
        // 
        // colds_articolo
        // 
        colds_articolo.Caption = "Descrizione";
        colds_articolo.FieldName = "ds_articolo";
        colds_articolo.Name = "colds_articolo";
        colds_articolo.Visible = true;
        colds_articolo.VisibleIndex = 2;
        colds_articolo.Width = 145;
        // 
        // colc_um
        // 
        colc_um.Caption = "Unità misura";
        colc_um.FieldName = "c_um";
        colc_um.Name = "colc_um";
        colc_um.Visible = true;
        colc_um.VisibleIndex = 3;
        colc_um.Width = 71;
        // 
        // colprezzo
        // 
        colprezzo.Caption = "Prezzo";
        colprezzo.DisplayFormat.FormatString = "0.00";
        colprezzo.DisplayFormat.FormatType = FormatType.Numeric;
        colprezzo.FieldName = "prezzo";
        colprezzo.Name = "colprezzo";
        colprezzo.Visible = true;
        colprezzo.VisibleIndex = 4;
        // 
        // colvalore_iva
        // 
        colvalore_iva.Caption = "Valore IVA";
        colvalore_iva.DisplayFormat.FormatString = "0.00";
        colvalore_iva.DisplayFormat.FormatType = FormatType.Numeric;
        colvalore_iva.FieldName = "valore_iva";
        colvalore_iva.Name = "colvalore_iva";
        colvalore_iva.Visible = true;
        colvalore_iva.VisibleIndex = 5;
        colvalore_iva.Width = 132;
        // 
        // colc_categoria
        // 
        colc_categoria.Caption = "Categoria";
        colc_categoria.ColumnEdit = repCategorie;
        colc_categoria.FieldName = "c_categoria";
        colc_categoria.Name = "colc_categoria";
        colc_categoria.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
        colc_categoria.Visible = true;
        colc_categoria.VisibleIndex = 6;
        colc_categoria.Width = 116;
        // 
        // repCategorie
        // 
        repCategorie.AutoHeight = false;
        repCategorie.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Cancella categoria", null, null, ToolTipAnchor.Default)
        });
        repCategorie.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("ds_categoria", "Categoria") });
        repCategorie.DisplayMember = "ds_categoria";
        repCategorie.Name = "repCategorie";
        repCategorie.NullText = "";
        repCategorie.ValueMember = "c_categoria";
        repCategorie.ButtonClick += repCategorie_ButtonClick;
        // 
        // colalt
        // 
        colalt.Caption = "Altezza";
        colalt.DisplayFormat.FormatString = "0.00";
        colalt.DisplayFormat.FormatType = FormatType.Numeric;
        colalt.FieldName = "alt";
        colalt.Name = "colalt";
        colalt.Visible = true;
        colalt.VisibleIndex = 7;
        // 
        // collarg
        // 
        collarg.Caption = "Larghezza";
        collarg.DisplayFormat.FormatString = "0.00";
        collarg.DisplayFormat.FormatType = FormatType.Numeric;
        collarg.FieldName = "larg";
        collarg.Name = "collarg";
        collarg.Visible = true;
        collarg.VisibleIndex = 8;
        // 
        // colprof
        // 
        colprof.Caption = "Profondità";
        colprof.DisplayFormat.FormatString = "0.00";
        colprof.DisplayFormat.FormatType = FormatType.Numeric;
        colprof.FieldName = "prof";
        colprof.Name = "colprof";
        colprof.Visible = true;
        colprof.VisibleIndex = 9;
        // 
        // colpeso
        // 
        colpeso.Caption = "Peso";
        colpeso.DisplayFormat.FormatString = "0.00";
        colpeso.DisplayFormat.FormatType = FormatType.Numeric;
        colpeso.FieldName = "peso";
        colpeso.Name = "colpeso";
        colpeso.Visible = true;
        colpeso.VisibleIndex = 10;
        // 
        // colvolume
        // 
        colvolume.Caption = "Volume";
        colvolume.DisplayFormat.FormatString = "0.00";
        colvolume.DisplayFormat.FormatType = FormatType.Numeric;
        colvolume.FieldName = "volume";
        colvolume.Name = "colvolume";
        colvolume.Visible = true;
        colvolume.VisibleIndex = 11;
        // 
        // colnote
        // 
        colnote.Caption = "Note";
        colnote.FieldName = "note";
        colnote.Name = "colnote";
        colnote.Visible = true;
        colnote.VisibleIndex = 12;
        colnote.Width = 176;
        // 
        // colfg_attivo
        // 
        colfg_attivo.Caption = "Attivo";
        colfg_attivo.FieldName = "fg_attivo";
        colfg_attivo.Name = "colfg_attivo";
        colfg_attivo.OptionsColumn.ReadOnly = true;
        // 
        // coldt_modifica
        // 
        coldt_modifica.Caption = "Data modifica";
        coldt_modifica.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
        coldt_modifica.DisplayFormat.FormatType = FormatType.DateTime;
        coldt_modifica.FieldName = "dt_modifica";
        coldt_modifica.Name = "coldt_modifica";
        // 
        // repUpper
        // 
        repUpper.AutoHeight = false;
        repUpper.CharacterCasing = CharacterCasing.Upper;
        repUpper.Name = "repUpper";
        // 
        // AnagArticoli
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(grid);
        Name = "AnagArticoli";
        Size = new Size(586, 332);
        ((ISupportInitialize)grid).EndInit();
        ((ISupportInitialize)dataSetAnag1).EndInit();
        ((ISupportInitialize)view).EndInit();
        ((ISupportInitialize)repFornitori).EndInit();
        ((ISupportInitialize)repCategorie).EndInit();
        ((ISupportInitialize)repUpper).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Per-supplier export state: the sheet and the next row to write, starting at 2.
    /// </summary>
    private class fogli
    {
        public int posizione { get; set; }
        public ExcelWorksheet? ws { get; set; }
    }

    /// <summary>
    /// Describes one imported or exported field: the translated header, column name, target type,
    /// default value and 1-based column on the current sheet.
    /// </summary>
    private class item
    {
        public string Dsc { get; set; }
        public string Campo { get; set; }
        public Type Tipo { get; set; }
        public object? Default { get; set; }
        /// <summary>
        /// Set by the import's header scan; 0 means the current sheet has no matching header.
        /// </summary>
        public int Posizione { get; set; }

        public item(string dsc, string campo, Type tipo, object def)
        {
            // Translated once here, so header matching and exported captions both use the current
            // language.
            Dsc = TranslateManager.Traduci(dsc);
            Campo = campo;
            Tipo = tipo;
            Default = def;
        }

        /// <summary>
        /// Plain text field with "" as the default.
        /// </summary>
        public item(string dsc, string campo)
            : this(dsc, campo, typeof(string), "")
        {
        }

        /// <summary>
        /// A blank cell, whose Value is null, gets the default converted to Tipo, for example "NR"
        /// for c_um or 0m for decimals. Strings use ToString. Decimals go through
        /// Library.Utility.ToDecimal with zero as the fallback. Any other type uses
        /// Convert.ChangeType with the invariant culture, which throws on values it cannot convert;
        /// the import catches that.
        /// </summary>
        public object? Converti(object? value)
        {
            if (value == null)
            {
                return Convert.ChangeType(Default, Tipo, CultureInfo.InvariantCulture);
            }

            if (Tipo == typeof(string))
            {
                return value.ToString();
            }
            if (Tipo == typeof(decimal))
            {
                return Library.Utility.ToDecimal(value, decimal.Zero);
            }

            return Convert.ChangeType(value, Tipo, CultureInfo.InvariantCulture);
        }
    }

}
