/*
 * Builds the data for a printed quote report from one or more quotes and passes it to a List &
 * Label engine, which then opens its designer, shows a preview or exports a PDF. Each of the three
 * public output methods picks a layout into Selected and resolves its .lst path with trovaLst. It
 * then creates the engine with initLL and fills the shared DataTables through calcoladati_Internal
 * or the overridable CalcolaDati before handing control to the engine. Loading copies rows from
 * database table wrappers into member tables, numbers and categorises lines, and writes totals
 * back to each quote's flags row. It then drops fittings that have no lines, links the tables with
 * DataRelations and binds them together with variables for dealer data, logo, settings and
 * translations.
 */
using combit.ListLabel24;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Properties;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Owns one engine, one logo bitmap and the DataTables inside one DataSet, and releases all of
    /// them in Dispose.
    /// </summary>
    public class PrintRighe : IDisposable
    {

        /// <summary>
        /// One selectable layout: Descrizione is the preview job title, Lst the layout path, and
        /// Default makes the entry points call calcoladati_Internal directly instead of the virtual
        /// CalcolaDati.
        /// </summary>
        public class lst
        {
            public string Descrizione { get; set; }
            public string Lst { get; set; }
            public bool Default { get; set; }
        }

        private readonly Cliente cliente;
        protected string connectionString;
        /// <summary>
        /// Layout used by the next design, print or export; when it is null, each entry point takes
        /// the first item of ElencoFileLst.
        /// </summary>
        public lst Selected { get; set; }
        /// <summary>
        /// Builds a new one-item list on every read, with the layout path taken from the
        /// ModelloRigheLst setting; subclasses can override it to offer other layouts.
        /// </summary>
        public virtual List<lst> ElencoFileLst => new List<lst>() { new lst() { Descrizione = "Default report", Lst = TGeo.Library.TGeoSettings.Default.ModelloRigheLst, Default = true } };
        protected ListLabel LL;
        /// <summary>
        /// When true, trovaLst falls back to paths under the working directory; when false, a
        /// missing layout file ends the lookup with false.
        /// </summary>
        protected virtual bool NomeFileLstDefault => true;

        /// <summary>
        /// Set only by the single-quote constructor; it makes calcoladati_Internal load the quote
        /// even when its flags row has stampa set to false.
        /// </summary>
        private readonly bool forza = false;
        /// <summary>
        /// Bitmap handed to the engine as variable "Logo"; it is replaced on each DatiRivenditore
        /// call and disposed in Dispose.
        /// </summary>
        private Bitmap logo;
        /// <summary>
        /// Limits used by DatiRivenditore to scale the logo: the height is fixed first, and the
        /// width is capped afterwards.
        /// </summary>
        private const int LogoMaxWidht = 60;
        private const int LogoHeigth = 35;

        /// <summary>
        /// Only valid after initLL has created LL, because it writes straight into the engine's
        /// variables.
        /// </summary>
        protected void AddVariabile(string nome, string valore)
        {
            LL.Variables.Add(nome, valore);
        }

        /// <summary>
        /// Every table below is added to data in the constructor, filled by calcoladati_Internal
        /// and linked by column name in Relazioni.
        /// </summary>
        protected dsPreventivi.preventiviDataTable prev = new dsPreventivi.preventiviDataTable();
        protected dsPreventivi.clientiDataTable clienti = new dsPreventivi.clientiDataTable();
        protected DataSetRighe.preventivi_righeDataTable righe = new DataSetRighe.preventivi_righeDataTable();
        protected DataSetRighe.preventivi_righe_variantiDataTable righe_var = new DataSetRighe.preventivi_righe_variantiDataTable();
        protected DataSetRighe.preventivi_allestimentiDataTable alle = new DataSetRighe.preventivi_allestimentiDataTable();
        protected DataSetRighe.preventivi_allestimenti_variantiDataTable alle_var = new DataSetRighe.preventivi_allestimenti_variantiDataTable();
        protected DataSetRighe.preventivi_accreditiDataTable acre = new DataSetRighe.preventivi_accreditiDataTable();
        protected DataSetRighe.preventivi_addebitiDataTable adde = new DataSetRighe.preventivi_addebitiDataTable();
        protected DataSetRighe.preventivi_scontiDataTable sconti = new DataSetRighe.preventivi_scontiDataTable();
        protected DataSetRighe.preventivi_flagsDataTable flags = new DataSetRighe.preventivi_flagsDataTable();
        protected DataSetAnag.anag_categorieDataTable cate = new DataSetAnag.anag_categorieDataTable();
        /// <summary>
        /// Untyped table, with columns defined in the constructor; it gets one row per VAT rate per
        /// printed quote.
        /// </summary>
        protected DataTable iva = new DataTable("IVA");
        /// <summary>
        /// One row per category per plain quote, or a single row with a blank code for a project,
        /// filled by totaliCategorie.
        /// </summary>
        protected DataTable tot_cate = new DataTable("TotaliCategorie");
        protected DataSet data = new DataSet();
        /// <summary>
        /// Quote and environment pairs to load; only the public constructors set it.
        /// </summary>
        protected readonly List<ProjAmb> progetto;
        protected Ambiente ambiente;

        public string Descrizione { get; set; } = "Report";

        /// <summary>
        /// Stores the inputs, loads the customer as the single row of clienti, defines the columns
        /// of iva and tot_cate, and puts all thirteen tables into data.
        /// </summary>
        private PrintRighe(string connectionstring, Cliente cliente, Ambiente ambiente)
        {
            this.connectionString = connectionstring;
            this.cliente = cliente;
            this.ambiente = ambiente;

            var a = DBConversion.CreateClienteRowFromCliente(cliente);
            // A detached row is first added to its own table, then copied into clienti;
            // AcceptChanges marks the copy as unchanged.
            if (a.RowState == DataRowState.Detached)
            {
                a.Table.Rows.Add(a);
            }

            clienti.ImportRow(a);
            clienti.AcceptChanges();

            iva.Columns.Add("preventivo_id", typeof(string));
            iva.Columns.Add("Valore", typeof(decimal));
            iva.Columns.Add("TotaleImp", typeof(decimal));
            iva.Columns.Add("TotaleIva", typeof(decimal));

            tot_cate.Columns.Add("preventivo_id", typeof(string));
            tot_cate.Columns.Add("Codice", typeof(string));
            tot_cate.Columns.Add("Descrizione", typeof(string));
            tot_cate.Columns.Add("Totale", typeof(decimal));
            tot_cate.Columns.Add("TotaleSconti", typeof(decimal));

            // Relazioni can only relate tables that sit in the same DataSet, so every table has to
            // be added here before any relation is built.
            data.Tables.Add(flags);
            data.Tables.Add(righe);
            data.Tables.Add(righe_var);
            data.Tables.Add(alle);
            data.Tables.Add(alle_var);
            data.Tables.Add(acre);
            data.Tables.Add(adde);
            data.Tables.Add(sconti);
            data.Tables.Add(cate);
            data.Tables.Add(clienti);
            data.Tables.Add(prev);
            data.Tables.Add(tot_cate);
            data.Tables.Add(iva);
        }
        /// <summary>
        /// Takes a list that may mix plain quotes and projects. When at least one item has Progetto
        /// set, clienti is emptied and filled again from the same Cliente, so it still ends with
        /// one row.
        /// </summary>
        public PrintRighe(string connectionstring, List<ProjAmb> progetto, Cliente cliente, Ambiente ambiente) : this(connectionstring, cliente, ambiente)
        {
            this.progetto = progetto;
            if (progetto.FirstOrDefault(i => i.Preventivo.Progetto) == null)
                return;
            clienti.Clear();
            var c = DBConversion.CreateClienteRowFromCliente(cliente);
            if (c.RowState == DataRowState.Detached)
            {
                c.Table.Rows.Add(c);
            }

            clienti.ImportRow(c);
            clienti.AcceptChanges();
        }
        /// <summary>
        /// Wraps a single quote and its environment in a one-item list and sets forza, so this
        /// quote prints regardless of its stampa flag.
        /// </summary>
        public PrintRighe(string connectionstring, Preventivo preventivo, Cliente cliente, Ambiente ambiente) : this(connectionstring, cliente, ambiente)
        {
            forza = true;
            progetto = new List<ProjAmb>() { { new ProjAmb() { Preventivo = preventivo, Ambiente = ambiente } } };
        }



        /// <summary>
        /// Opens the layout designer. trovaLst runs with no_msg and its result is ignored, so the
        /// designer opens with the last path tried even if no file exists there. A user abort is
        /// ignored, and any other error is shown as text.
        /// </summary>
        public void ShowDesign()
        {
            try
            {
                if (Selected == null)
                {
                    Selected = ElencoFileLst.FirstOrDefault();
                }

                if (Selected == null)
                {
                    // Reached only when ElencoFileLst is empty; the catch below shows the message.
                    throw new Exception("Errore nei dati di configurazione!");
                }

                string lstfile;
                trovaLst(out lstfile, no_msg: true);

                // initLL logs and swallows its own errors, leaving LL unchanged (null on the first
                // call); the calls that follow then fail and end up in the catch below.
                initLL();

                // Default layouts always use the built-in loader; other layouts go through the
                // virtual CalcolaDati, which subclasses can override.
                if (Selected.Default)
                {
                    calcoladati_Internal();
                }
                else
                {
                    CalcolaDati();
                }
                LL.Design("", LlProject.List, lstfile, false);
            }
            catch (LL_User_Aborted_Exception)
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Same steps as ShowDesign, but it returns silently when trovaLst finds no file (trovaLst
        /// shows the message when allowed), and it opens a preview.
        /// </summary>
        public void ShowPrint()
        {
            try
            {
                if (Selected == null)
                {
                    Selected = ElencoFileLst.FirstOrDefault();
                }

                if (Selected == null)
                {
                    throw new Exception("Errore nei dati di configurazione!");
                }

                // The description is the preview job title, so an empty one is replaced with
                // "Preview" on the selected item itself.
                if (string.IsNullOrEmpty(Selected.Descrizione))
                {
                    Selected.Descrizione = "Preview";
                }

                string lstfile;
                if (!trovaLst(out lstfile)) return;

                initLL();

                if (Selected.Default)
                {
                    calcoladati_Internal();
                }
                else
                {
                    CalcolaDati();
                }

                LL.Print(LlProject.List, lstfile, false, LlPrintMode.Preview, LlBoxType.EmptyWait, Selected.Descrizione, false, string.Empty);

            }
            catch (LL_User_Aborted_Exception)
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Resolves the layout path in up to three steps. For example, with Lst "L\a.lst" missing,
        /// it tries CurrentDirectory\L\a.lst; if NomeFileLstDefault is false it returns false
        /// there. Otherwise it tries CurrentDirectory\Print\LayoutRighe.lst and returns false only
        /// if that file is also missing. An absolute Lst comes back unchanged from Path.Combine, so
        /// the second check tests the same file again.
        /// </summary>
        private bool trovaLst(out string file_lst, bool no_msg = false)
        {
            file_lst = Selected.Lst;
            if (!File.Exists(file_lst))
            {
                Trace.TraceError("File " + file_lst + " non trovato!");
                file_lst = Path.Combine(
                Environment.CurrentDirectory,
                file_lst);
                // With a custom layout list the lookup ends at the first miss, so this is the only
                // place that reports it, unless no_msg is set.
                if (!NomeFileLstDefault && !no_msg)
                    XtraMessageBox.Show(
                            TranslateManager.Traduci("File lst non trovato!"),
                            "Print",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
            else return true;
            // Reached only after the first miss, with file_lst already rewritten to the
            // working-directory path.
            if (!NomeFileLstDefault)
                return false;
            if (!File.Exists(file_lst))
            {
                Trace.TraceError("File " + file_lst + " non trovato!");
                file_lst = Path.Combine(
                Environment.CurrentDirectory,
                "Print",
                "LayoutRighe.lst");
            }
            // Last check, shared by both fallbacks; file_lst keeps the last path tried even when
            // false is returned.
            if (!File.Exists(file_lst))
            {
                Trace.TraceError("File " + file_lst + " non trovato!");
                if (!no_msg)
                    XtraMessageBox.Show(
                        TranslateManager.Traduci("File lst non trovato!"),
                        "Print",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prepares data like ShowPrint, then exports to the PDF file named by nome. It returns
        /// true once Print returns, and false when the layout is missing (no message is shown), on
        /// user abort, or after showing any other error.
        /// </summary>
        public bool SalvaPdf(string nome)
        {
            try
            {
                if (Selected == null)
                {
                    Selected = ElencoFileLst.FirstOrDefault();
                }

                if (Selected == null)
                {
                    throw new Exception("Errore nei dati di configurazione!");
                }

                string lstfile;
                if (!trovaLst(out lstfile, no_msg: true)) return false;

                initLL();

                if (Selected.Default)
                {
                    calcoladati_Internal();
                }
                else
                {
                    CalcolaDati();
                }

                #region Export Settings
                LL.ExportOptions.Add(LlExportOption.ExportTarget, "PDF");
                // The path is split into folder and file name for the engine; a bare file name
                // gives an empty folder.
                LL.ExportOptions.Add(LlExportOption.ExportPath, Path.GetDirectoryName(nome));
                LL.ExportOptions.Add(LlExportOption.ExportFile, Path.GetFileName(nome));
                // Asks the engine to show the exported file once it has been written.
                LL.ExportOptions.Add(LlExportOption.ExportShowResult, "1");
                // Export mode with the fixed job title "Ordine"; the destination comes from the
                // options added above.
                LL.Print(LlProject.List, lstfile, false, LlPrintMode.Export, LlBoxType.EmptyWait, "Ordine", false, string.Empty);
                return true;
                #endregion Export Settings
            }
            catch (LL_User_Aborted_Exception)
            {
                return false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Hook for layouts that are not Default; the base version uses the same loader as Default
        /// layouts.
        /// </summary>
        protected virtual void CalcolaDati()
        {
            calcoladati_Internal();
        }

        /// <summary>
        /// Loads every printable quote into the member tables, writes its totals back to the
        /// database flags row, then links the tables and binds them and the report variables to LL.
        /// It must run after initLL, because it writes to LL at the end.
        /// </summary>
        private void calcoladati_Internal()
        {
            // The cursor in use before loading is saved here and restored in finally, even when
            // loading fails.
            var currency = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // All categories are loaded, not just those used, because rows in cate are looked
                // up through the preventivi_categorie_righe relation.
                using (var cat = new AnagCategorieTable(connectionString))
                {
                    foreach (DataSetAnag.anag_categorieRow r in cat.DataTable)
                    {
                        cate.ImportRow(r);
                    }
                }

                // Collects the totals of plain quotes, which TotaliProgetto later receives for the
                // project totals.
                var info = new List<TotaliBase>();


                // Gives righe the display numbering column that is also added to each quote's line
                // table before its rows are imported.
                righe.Columns.Add("ds_num_riga", typeof(string));

                // false sorts before true, so plain quotes are handled first and info is complete
                // before any project computes its totals.
                foreach (ProjAmb proj in progetto.OrderBy(i => i.Preventivo.Progetto))
                {
                    if (String.IsNullOrWhiteSpace(proj.Preventivo.sUtenteCreatore))
                    {
                        proj.Preventivo.sUtenteCreatore = Environment.UserName;
                    }

                    // Every quote is tied to this report's customer, which the preventivi_clienti
                    // relation needs to find a parent row in clienti.
                    proj.Preventivo.iClienteId = this.cliente.iId;

                    using (var ff = new PreventivoFlagsTable(connectionString, proj.Preventivo.sId, proj.Preventivo.sPostazioneId, proj.Ambiente.CodAmbiente))
                    {

                        // continue skips the rest of this quote entirely: no quote row, lines,
                        // credits or fittings are loaded for it.
                        if (!ff.DatiRow.stampa && !forza) continue;


                        TotaliBase tot = null;
                        // A project computes totals from the plain quotes already in info; a plain
                        // quote is recalculated in print mode and added to info for later
                        // projects.
                        if (proj.Preventivo.Progetto)
                        {
                            tot = new TotaliProgetto(connectionString, proj.Preventivo, info, proj.Ambiente.CodAmbiente);
                            tot.Ricalcolo();
                        }
                        else
                        {

                            tot = new TotaliPreventivo(connectionString, proj.Preventivo, proj.Ambiente.CodAmbiente) { Stampa = true };
                            tot.Ricalcolo();
                            info.Add(tot);
                        }

                        // The flags row is re-read before the totals are written and saved with
                        // Update.
                        ff.RefreshData();
                        ff.DatiRow.progetto = tot.IsProgetto;
                        ff.DatiRow.tot_accrediti = tot.AccreditiImp;
                        ff.DatiRow.tot_addebiti = tot.AddebitiImp;
                        ff.DatiRow.tot_sconti = tot.ScontiImp;
                        ff.DatiRow.tot_iva = tot.TotaleIva;
                        ff.DatiRow.tot_valuta = tot.TotValuta;
                        // With VAT on totals, the gross article total is stored; otherwise the net
                        // one (TotArticoliImp).
                        if (tot.Flags.DatiRow.fg_iva_su_tot)
                        {
                            ff.DatiRow.tot_articoli = tot.TotArticoli;
                        }
                        else
                        {
                            ff.DatiRow.tot_articoli = tot.TotArticoliImp;
                        }
                        ff.DatiRow.totale = tot.Totale;
                        ff.Update();

                        // multi_iva is set after Update, on the row that is imported into flags
                        // below.
                        ff.DatiRow.multi_iva = tot.MultiIva;
                        // One iva row per rate, keyed by quote id for the preventivi_iva relation.
                        foreach (var item in tot.ListIva.Values)
                        {
                            iva.Rows.Add(new object[] { proj.Preventivo.sId, item.ValoreIva, item.TotaleImpo, item.TotaleIva });
                        }
                        this.totaliCategorie(ref tot_cate, tot, ff.DatiRow.preventivo_id);

                        flags.ImportRow(ff.DatiRow);
                    }

                    // Selezione dei dati per il preventivo
                    var prevRow = DBConversion.CreatePreventivoRowFromPreventivo(proj.Preventivo);
                    // A detached row is added to its own table before being copied into prev.
                    if (prevRow.RowState == DataRowState.Detached)
                    {
                        prevRow.Table.Rows.Add(prevRow);
                    }
                    prev.ImportRow(prevRow);

                    using (var tt = new AccreditiTable(connectionString, proj.Preventivo.sId, proj.Preventivo.sPostazioneId))
                    {
                        foreach (var r in tt.DataTable)
                        {
                            acre.ImportRow(r);
                        }
                    }

                    using (var tt = new AddebitiTable(connectionString, proj.Preventivo.sId, proj.Preventivo.sPostazioneId))
                    {
                        foreach (var r in tt.DataTable)
                        {
                            adde.ImportRow(r);
                        }
                    }

                    using (var tt = new ScontiTable(connectionString, proj.Preventivo.sId, proj.Preventivo.sPostazioneId))
                    {
                        foreach (var r in tt.DataTable)
                        {
                            sconti.ImportRow(r);
                        }
                    }

                    using (var tt = new AllestimentiTable(connectionString, proj.Preventivo.sId, proj.Preventivo.sPostazioneId))
                    {
                        foreach (var r in tt.DataTable)
                        {
                            alle.ImportRow(r);
                        }
                    }

                    using (var tt = new AllestimentoVariantiTable(connectionString, proj.Preventivo.sId, proj.Preventivo.sPostazioneId))
                    {

                        // Only variants marked for print are kept, in n_pos order; the unfiltered
                        // table tt is still used further down to compare line variants.
                        foreach (var r in tt.DataTable.Where(i => i.stampa).OrderBy(i => i.n_pos))
                        {
                            alle_var.ImportRow(r);
                        }

                        // Carico tabelle d appoggio per accesso rapido ai file principali

                        using (var fo = new AnagFornitoriTable(connectionString))
                        using (var ord = new PreventivoDefaultFlagsTable(connectionString, proj.Ambiente.CodAmbiente))
                        using (var cc = new AnagCategorieTable(connectionString))
                        using (var rt = new RigheTable(connectionString, proj.Preventivo.sId, proj.Preventivo.sPostazioneId))
                        {
                            // ord_num_riga is used only for sorting below; ds_num_riga is imported
                            // into righe for display.
                            rt.DataTable.Columns.Add("ds_num_riga", typeof(string));
                            rt.DataTable.Columns.Add("ord_num_riga", typeof(string));

                            // Becomes true when any line resolves to a category, which switches on
                            // the "Senza categoria" grouping below.
                            var hasCatName = false;
                            foreach (DataSetRighe.preventivi_righeRow row in rt.DataTable)
                            {
                                row["ord_num_riga"] = GetNumeroRiga(row.riga_id, true, "", rt);
                                row["ds_num_riga"] = GetNumeroRiga(row.riga_id, rt: rt);

                                // Lines take the category of their top-level ancestor, so child
                                // lines group with their parent.
                                row.c_categoria = GetCategoria(row.riga_id, rt);

                                if (!String.IsNullOrEmpty(row.c_categoria))
                                {
                                    hasCatName = true;
                                }
                            }

                            // Left-joins lines with categories and imports them into righe in the
                            // resulting order. When the default flags sort by category, the first
                            // key is the category's st_sequenza, or 99999 when the category is
                            // unknown, which puts those lines last. Otherwise the first key is the
                            // padded line number. The padded number and num_riga break ties.
                            foreach (var item in
                                from row in rt.DataTable.AsEnumerable()
                                join rowc in cc.DataTable.AsEnumerable()
                                on (row.Isc_categoriaNull() ? "" : row.c_categoria) equals rowc.c_categoria into dept
                                from rr in dept.DefaultIfEmpty()
                                let index = ord.DatiRow.fg_st_ordina_categorie ? (object)(dept == null || rr == null ? 99999 : rr.st_sequenza) : row["ord_num_riga"]
                                orderby
                                    index ascending, row["ord_num_riga"] ascending, row.num_riga ascending
                                select row)
                            {
                                if (!item.Isc_categoriaNull())
                                {
                                    item.ds_categoria = cc.DataTable.FirstOrDefault(r => r.c_categoria == item.c_categoria)?.ds_categoria;
                                }

                                // Once any line has a category, lines whose category has no
                                // description lose their code and are grouped under the translated
                                // "Senza categoria".
                                if (hasCatName && String.IsNullOrEmpty(item.ds_categoria))
                                {
                                    item.c_categoria = null;
                                    item.ds_categoria = TranslateManager.Traduci("Senza categoria");
                                }

                                // Only lines whose graphic flag is present and false get a
                                // supplier heading. The name falls back to the supplier code, and
                                // it is added as the first line of the description, e.g.
                                // "Fornitore: X" followed by a line break and the article text.
                                if (!item.Isc_fornitoreNull() && !item.Isfg_graficaNull() && !item.fg_grafica)
                                {
                                    item.ds_fornitore = fo.DataTable.FirstOrDefault(r => r.c_fornitore == item.c_fornitore)?.ds_fornitore;
                                    if (String.IsNullOrWhiteSpace(item.ds_fornitore) && !String.IsNullOrWhiteSpace(item.c_fornitore))
                                    {
                                        item.ds_fornitore = item.c_fornitore;
                                    }

                                    if (!String.IsNullOrWhiteSpace(item.ds_fornitore))
                                    {
                                        item.ds_articolo = TranslateManager.Traduci("Fornitore") + ": " + item.ds_fornitore + "\r\n" + item.ds_articolo;
                                    }
                                }
                                righe.ImportRow(item);
                            }
                        }

                        // Line variants are imported only when they differ from the fitting. A
                        // variant whose value equals the fitting's variant is skipped, and a "MOD"
                        // variant equal to the fitting's model is skipped too. r1 comes from
                        // righe, which already holds this quote's lines.
                        using (var vv = new VariantiRigaTable(connectionString, proj.Preventivo.sId, proj.Preventivo.sPostazioneId))
                        {
                            foreach (var r in vv.DataTable)
                            {
                                DataSetRighe.preventivi_righeRow r1 = righe.FindBypreventivo_idpostazione_idriga_id(proj.Preventivo.sId, proj.Preventivo.sPostazioneId, r.riga_id);
                                DataSetRighe.preventivi_allestimenti_variantiRow r2 = tt.DataTable.FindBypreventivo_idpostazione_idc_allestimentoc_variante(proj.Preventivo.sId, proj.Preventivo.sPostazioneId, r1.c_allestimento, r.c_variante);
                                if (r2 != null && r2.c_valore == r.c_valore)
                                    continue;
                                if (r.c_variante == "MOD")
                                {
                                    DataSetRighe.preventivi_allestimentiRow r3 = alle.FindBypreventivo_idpostazione_idc_allestimento(proj.Preventivo.sId, proj.Preventivo.sPostazioneId, r1.c_allestimento);
                                    if (r3 != null && r.c_valore == r3.c_modello)
                                        continue;
                                }
                                righe_var.ImportRow(r);
                            }
                        }
                    }
                }

                // cancello gli allestimenti senza righe
                var rem = new List<string>();
                // Builds the keys of all fittings that have at least one line, e.g. "P1|S1|A" for
                // quote P1, station S1 and fitting A.
                foreach (DataSetRighe.preventivi_righeRow row in righe)
                {
                    if (!rem.Contains(row.preventivo_id + "|" + row.postazione_id + "|" + row.c_allestimento))
                        rem.Add(row.preventivo_id + "|" + row.postazione_id + "|" + row.c_allestimento);
                }
                // Fittings with no lines are deleted together with their variants;
                // alle.AcceptChanges after the loop commits the deletions, so the report never
                // shows empty fittings.
                foreach (DataSetRighe.preventivi_allestimentiRow row in alle)
                {
                    if (!rem.Contains(row.preventivo_id + "|" + row.postazione_id + "|" + row.c_allestimento))
                    {
                        foreach (DataSetRighe.preventivi_allestimenti_variantiRow AV in alle_var.Where(i => i.preventivo_id == row.preventivo_id && i.postazione_id == row.postazione_id && i.c_allestimento == row.c_allestimento))
                        {
                            AV.Delete();
                        }
                        alle_var.AcceptChanges();
                        row.Delete();
                    }
                }
                alle.AcceptChanges();

                // Commits the loaded rows so that the tables hold no pending changes when they are
                // bound.
                prev.AcceptChanges();
                righe.AcceptChanges();
                righe_var.AcceptChanges();

                // Relations are built only after loading, because those created with constraints
                // check the existing rows and throw when a child has no parent.
                Relazioni();

                SetDataLL(data);

                // The order matters: DatiRivenditore sets the logo size in ps before Flags
                // publishes ps as "Settings", and Traduzioni reads TestoIva, which Flags sets.
                var ps = new PrintSettings();
                DatiRivenditore(ps);
                Flags(alle, ps);
                Traduzioni(flags, ps);
            }
            // The error goes on to the print, design or export that asked for the data, which
            // shows it and stops instead of going on with incomplete data.
            catch (ArgumentException)
            {
                throw;
            }
            catch (OleDbException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = currency;
            }
        }

        /// <summary>
        /// Walks up riga_id_padre until it reaches a line without a parent and returns that line's
        /// category; it returns null when an id along the way is not in rt.
        /// </summary>
        private static string GetCategoria(string id, RigheTable rt)
        {
            var righeRow = rt.DataTable.AsEnumerable().Where(r => r.riga_id == id).Select(r => new { r.riga_id_padre, r.c_categoria }).FirstOrDefault();
            if (righeRow == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(righeRow.riga_id_padre))
            {
                return righeRow.c_categoria;
            }
            else
            {
                return GetCategoria(righeRow.riga_id_padre, rt);
            }
        }
        /// <summary>
        /// Builds a dotted number from the root down by recursing into the parent first. For child
        /// 13 of root 2 it returns "2.13", or "0002.0013" when order pads each part to four digits.
        /// rt is required despite its null default, and an id not found returns n_riga unchanged.
        /// </summary>
        private static string GetNumeroRiga(string id, bool order = false, string n_riga = "", RigheTable rt = null)
        {
            var testNumRiga = rt.DataTable.AsEnumerable().Where(r => r.riga_id == id).Select(r => new { r.riga_id_padre, r.num_riga }).FirstOrDefault();
            if (testNumRiga == null)
            {
                return n_riga;
            }

            if (!String.IsNullOrWhiteSpace(testNumRiga.riga_id_padre))
            {
                n_riga = GetNumeroRiga(testNumRiga.riga_id_padre, order, n_riga, rt);
            }

            var p = order ? 4 : 0;
            if (string.IsNullOrEmpty(n_riga))
            {
                return testNumRiga.num_riga.ToString().PadLeft(p, '0');
            }
            else
            {
                return n_riga + "." + testNumRiga.num_riga.ToString().PadLeft(p, '0');
            }
        }
        /// <summary>
        /// Relation names are what the layout uses to reach related tables. The three created with
        /// false add no constraints; all the others require every child key to match a parent row.
        /// </summary>
        protected void Relazioni()
        {
            DataRelation r;
            // Needs each quote's cliente_id to be in clienti; calcoladati_Internal sets it from
            // this report's customer.
            r = new DataRelation("preventivi_clienti", clienti.cliente_idColumn, prev.cliente_idColumn);
            data.Relations.Add(r);

            r = new DataRelation("preventivi_allestimenti", new DataColumn[] { prev.Columns["preventivo_id"], this.prev.Columns["postazione_id"] }, new DataColumn[] { alle.Columns["preventivo_id"], this.alle.Columns["postazione_id"] });
            data.Relations.Add(r);

            r = new DataRelation("preventivi_flags", new DataColumn[] { prev.Columns["preventivo_id"], this.prev.Columns["postazione_id"] }, new DataColumn[] { flags.Columns["preventivo_id"], this.flags.Columns["postazione_id"] });
            data.Relations.Add(r);

            r = new DataRelation("preventivi_allestimenti_varianti", new DataColumn[] { alle.Columns["preventivo_id"], alle.Columns["postazione_id"], alle.Columns["c_allestimento"] }, new DataColumn[] { alle_var.Columns["preventivo_id"], alle_var.Columns["postazione_id"], alle_var.Columns["c_allestimento"] });
            data.Relations.Add(r);

            r = new DataRelation("preventivi_allestimenti_righe", new DataColumn[] { alle.Columns["preventivo_id"], alle.Columns["postazione_id"], alle.Columns["c_allestimento"] }, new DataColumn[] { righe.Columns["preventivo_id"], righe.Columns["postazione_id"], righe.Columns["c_allestimento"] }, false);
            data.Relations.Add(r);

            r = new DataRelation("preventivi_sconti", new DataColumn[] { prev.Columns["preventivo_id"], this.prev.Columns["postazione_id"] }, new DataColumn[] { sconti.Columns["preventivo_id"], this.sconti.Columns["postazione_id"] });
            data.Relations.Add(r);

            r = new DataRelation("preventivi_addebiti", new DataColumn[] { prev.Columns["preventivo_id"], this.prev.Columns["postazione_id"] }, new DataColumn[] { adde.Columns["preventivo_id"], this.adde.Columns["postazione_id"] });
            data.Relations.Add(r);

            r = new DataRelation("preventivi_accrediti", new DataColumn[] { prev.Columns["preventivo_id"], this.prev.Columns["postazione_id"] }, new DataColumn[] { acre.Columns["preventivo_id"], this.acre.Columns["postazione_id"] });
            data.Relations.Add(r);

            r = new DataRelation("preventivi_righe", new DataColumn[] { prev.Columns["preventivo_id"], this.prev.Columns["postazione_id"] }, new DataColumn[] { righe.Columns["preventivo_id"], this.righe.Columns["postazione_id"] });
            data.Relations.Add(r);

            r = new DataRelation("preventivi_righe_varianti", new DataColumn[] { righe.Columns["preventivo_id"], righe.Columns["postazione_id"], righe.Columns["riga_id"] }, new DataColumn[] { righe_var.Columns["preventivo_id"], righe_var.Columns["postazione_id"], righe_var.Columns["riga_id"] });
            data.Relations.Add(r);

            r = new DataRelation("preventivi_categorie", new DataColumn[] { prev.Columns["preventivo_id"] }, new DataColumn[] { this.tot_cate.Columns["preventivo_id"] });
            data.Relations.Add(r);

            // Here the line table is the parent and categories the child; no constraints are
            // created, so unmatched codes on either side are allowed.
            r = new DataRelation("preventivi_categorie_righe", new DataColumn[] { righe.Columns["c_categoria"] }, new DataColumn[] { cate.Columns["c_categoria"] }, false);
            data.Relations.Add(r);

            r = new DataRelation("preventivi_iva", new DataColumn[] { prev.Columns["preventivo_id"] }, new DataColumn[] { this.iva.Columns["preventivo_id"] }, false);
            data.Relations.Add(r);
        }

        /// <summary>
        /// Publishes translated labels under the "Traduzioni" variable. The VAT label uses the
        /// custom text from PrintSettings when it is set, and includes the rate of the first flags
        /// row, e.g. "IVA (22.00 %)" for a rate of 22, or plain text when no flags rows were
        /// loaded.
        /// </summary>
        protected void Traduzioni(DataSetRighe.preventivi_flagsDataTable flags, PrintSettings ps)
        {
            string st_iva = string.IsNullOrEmpty(ps.TestoIva) ? TranslateManager.Traduci("IVA") : ps.TestoIva;
            string iva = TranslateManager.Traduci("IVA");

            var d = new Dictionary<string, string>();

            d.AddTraduzione("Preventivo");
            d.AddTraduzione("Progetto");
            d.AddTraduzione("Ragione Sociale");
            d.AddTraduzione("Spett.le");
            d.AddTraduzione("Numero:");
            d.AddTraduzione("Riferimento:");
            d.AddTraduzione("Venditore:");
            d.AddTraduzione("Allestimento:");
            d.AddTraduzione("Modello:");
            d.AddTraduzione("Data:");
            d.AddTraduzione("Pos.");
            d.AddTraduzione("Codice");
            d.AddTraduzione("Descrizione");
            d.AddTraduzione("UM");
            d.AddTraduzione("Qta");
            d.AddTraduzione("Prezzo");
            d.AddTraduzione("Sconto");
            if (flags.Count > 0)
            {
                d.Add("IVA", string.Format("{0} ({1:0.00} %)", st_iva, flags[0].valore_iva));
            }
            else
            {
                d.Add("IVA", st_iva);
            }
            d.AddTraduzione("Totale");
            d.AddTraduzione("Imponibile");
            d.AddTraduzione("Totale in valuta");
            d.AddTraduzione("Totale articoli");
            d.AddTraduzione("Totale accrediti");
            d.AddTraduzione("Totale sconti");
            d.AddTraduzione("Totale addebiti");
            d.AddTraduzione("Totali preventivo");
            d.AddTraduzione("Totali progetto");
            d.AddTraduzione("Totali per categoria");
            d.AddTraduzione("NB: La presente conferma d'ordine ha valore esclusivamente tecnico, le dimensioni sono nominali e i prezzi sono indicativi. Fare pertanto riferimento ai listini cartacei.");

            d.AddTraduzione("IVA in %", iva, st_iva);
            d.AddTraduzione("Importo IVA", iva, st_iva);
            d.AddTraduzione("Dettaglio IVA", iva, st_iva);

            LL.Variables.AddFromDictionary("Traduzioni", d);
        }

        /// <summary>
        /// Copies the environment's default print flags into ps and publishes ps as "Settings".
        /// Allestimento is true only when more than one fitting is left after empty ones are
        /// removed.
        /// </summary>
        protected void Flags(DataSetRighe.preventivi_allestimentiDataTable alle, PrintSettings ps)
        {
            using (var ff = new PreventivoDefaultFlagsTable(this.connectionString, this.ambiente.CodAmbiente))
            {
                ps.VisualizzaPrezziRiga = ff.DatiRow.fg_st_prezzi_righe;
                ps.VisualizzaSconti = ff.DatiRow.fg_st_tot_sconti;
                ps.VisualizzaCodici = ff.DatiRow.fg_st_codici;
                ps.VisualizzaTotCategoria = ff.DatiRow.fg_st_tot_categoria;
                ps.OrdinaPerCategoria = ff.DatiRow.fg_st_ordina_categorie;
                ps.TotaliConIva = ff.DatiRow.fg_iva_su_tot;
                ps.VisualizzaAllestimento = ff.DatiRow.fg_st_allestimenti;
                ps.VisualizzaRighe = ff.DatiRow.fg_st_righe;
                ps.PiePagina = ff.DatiRow.st_pie_pagina;
                ps.PiePaginaUltima = ff.DatiRow.fg_st_nota_ultima;
                ps.Intestazione = ff.DatiRow.st_intestazione;
                ps.IntestazionePrima = true;
                ps.Allestimento = alle.Count > 1;
                ps.VisualizzaIVA = ff.DatiRow.fg_visualizza_iva;
                ps.VisualizzaDistinta = ff.DatiRow.fg_st_vis_distinta;
                ps.TestoIva = ff.DatiRow.st_ds_iva;
                // For a project, VisualizzaIVA is recomputed: it becomes true as soon as one plain
                // quote in progetto has fg_visualizza_iva false, and stays false otherwise.
                if (ff.DatiRow.progetto)
                {
                    bool v = false;
                    foreach (var item in this.progetto.Where(i => !i.Preventivo.Progetto))
                    {
                        using (var f = new PreventivoFlagsTable(this.connectionString, item.Preventivo.sId, item.Preventivo.sPostazioneId, item.Ambiente?.CodAmbiente))
                        {
                            if (!f.DatiRow.fg_visualizza_iva)
                            {
                                v = true;
                                break;
                            }
                        }
                    }
                    ps.VisualizzaIVA = v;
                }
                using (var anag_valute = new AnagValuteTable(connectionString))
                {
                    ps.ValutaListino = anag_valute.ValutaListino();
                }
                LL.Variables.AddFromObject("Settings", ps);
            }
        }

        /// <summary>
        /// Publishes the customer row fields, the dealer data under "rivenditore" and the logo, and
        /// sets the logo size in ps. A dealer logo given as bytes is used if present, and the
        /// bundled resource image otherwise.
        /// </summary>
        protected void DatiRivenditore(PrintSettings ps)
        {
            var c = DBConversion.CreateClienteRowFromCliente(cliente);
            if (c.RowState == DataRowState.Detached)
            {
                c.Table.Rows.Add(c);
            }

            LL.Variables.AddFromDataRow(c);
            LL.Variables.AddFromObject("rivenditore", ambiente.DatiRivenditore);
            logo = null;
            if (ambiente.DatiRivenditore.RivenditoreLogo != null && ambiente.DatiRivenditore.RivenditoreLogo.Length > 0)
            {
                using (var stream = new MemoryStream(ambiente.DatiRivenditore.RivenditoreLogo))
                using (var letto = new Bitmap(stream))
                {
                    // A bitmap read from a stream needs it for as long as it lives, so the logo is
                    // a copy that does not.
                    logo = new Bitmap(letto);
                }
            }
            else
            {
                logo = Resources.LogoIxteria_500x163;
            }
            // LL draws the bitmap when the report is printed, so it is disposed with this object.
            LL.Variables.Add("Logo", logo);
            // Scales to a height of 35 keeping the aspect ratio, then caps the width at 60: a
            // 100x100 image gives 35x35, while 200x100 gives 70, so it becomes 60 wide and
            // 60/200*100 = 30 high.
            ps.LogoDimX = (int)(35d / logo.Size.Height * logo.Size.Width);
            ps.LogoDimY = LogoHeigth;
            if (ps.LogoDimX > LogoMaxWidht)
            {
                ps.LogoDimX = LogoMaxWidht;
                ps.LogoDimY = (int)(60d / logo.Size.Width * logo.Size.Height);
            }
        }

        /// <summary>
        /// A project gets one summary row with a blank code and the project totals. A plain quote
        /// gets one row per category, with gross values when VAT is on totals and net values
        /// otherwise.
        /// </summary>
        private void totaliCategorie(ref DataTable dt, TotaliBase t, string preventivo_id)
        {

            if (t.GetType() == typeof(TotaliProgetto))
            {
                DataRow r = dt.NewRow();
                r["preventivo_id"] = preventivo_id;
                r["Codice"] = "";
                r["Descrizione"] = "";
                if (t.Flags.DatiRow.fg_iva_su_tot)
                {
                    r["Totale"] = t.Totale;
                    r["TotaleSconti"] = t.ScontiImp;
                }
                else
                {
                    r["Totale"] = t.Totale;
                    r["TotaleSconti"] = t.ScontiImp;
                }
                dt.Rows.Add(r);
                return;
            }

            foreach (tCategoria c in (t as TotaliPreventivo).TotaliPerCategoria)
            {
                DataRow r = dt.NewRow();
                r["preventivo_id"] = preventivo_id;
                r["Codice"] = c.Codice;
                r["Descrizione"] = c.Descrizione;
                if (t.Flags.DatiRow.fg_iva_su_tot)
                {
                    r["Totale"] = c.Totale;
                    r["TotaleSconti"] = c.TotaleSconto;
                }
                else
                {
                    r["Totale"] = c.TotaleImpo;
                    r["TotaleSconti"] = c.TotaleScontoImpo;
                }
                dt.Rows.Add(r);
            }
        }
        protected void SetDataLL(DataSet data)
        {
            LL.SetDataBinding(data);
        }

        /// <summary>
        /// Creates a new engine for each output, with preview as default destination, table-schema
        /// design mode and no record limit. The auto project file is Selected.Lst itself, not the
        /// path resolved by trovaLst. Errors are only traced, and LL keeps its previous value.
        /// </summary>
        private void initLL()
        {
            try
            {
                LL = new ListLabel()
                {
                    LicensingInfo = "<LISTLABEL_LICENSING_INFO>",
                    AutoDestination = LlPrintMode.Preview,
                    DataBindingMode = DataBindingMode.Datasource,
                    DrilldownAvailable = true,
                    EMFResolution = 100,
                    GenericMaximumRecordCount = -1,
                    LockNextChar = 8288,
                    MaxRTFVersion = 65280,
                    PhantomSpace = 8203,
                    Unit = LlUnits.Millimeter_1_100,
                    UseHardwareCopiesForLabels = false,
                    UseTableSchemaForDesignMode = true,
                    AutoProjectFile = Selected.Lst,
                    AutoProjectType = LlProject.List | LlProject.FixedName,
                };
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
        }

        /// <summary>
        /// Releases the engine, the logo and every table; the tables are set to null so that a
        /// repeated call skips them.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (LL != null)
            {
                LL.Dispose();
            }
            logo?.Dispose();

            if (prev != null)
            {
                prev.Dispose();
                prev = null;
            }
            if (iva != null)
            {
                iva.Dispose();
                iva = null;
            }
            if (clienti != null)
            {
                clienti.Dispose();
                clienti = null;
            }

            if (righe != null)
            {
                righe.Dispose();
                righe = null;
            }

            if (righe_var != null)
            {
                righe_var.Dispose();
                righe_var = null;
            }

            if (alle != null)
            {
                alle.Dispose();
                alle = null;
            }

            if (alle_var != null)
            {
                alle_var.Dispose();
                alle_var = null;
            }
            if (acre != null)
            {
                acre.Dispose();
                acre = null;
            }
            if (adde != null)
            {
                adde.Dispose();
                adde = null;
            }

            if (sconti != null)
            {
                sconti.Dispose();
                sconti = null;
            }
            if (flags != null)
            {
                flags.Dispose();
                flags = null;
            }
            if (cate != null)
            {
                cate.Dispose();
                cate = null;
            }
            if (tot_cate != null)
            {
                tot_cate.Dispose();
                tot_cate = null;
            }

            if (data != null)
            {
                data.Dispose();
                data = null;
            }
        }

        /// <summary>
        /// Releases everything through Dispose(true) and skips finalization, since nothing is left
        /// to clean up.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
