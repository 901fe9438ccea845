/*
 * Partial form code that computes and shows the totals of a quote or of a project made of quotes,
 * and reacts to the buttons that edit discounts, charges, credits, currency and categories. Every
 * editing handler opens a modal dialog, writes its result into the shared `current.cTotale` object
 * when there is one, and then calls `aggiorna_totali_prev` or `aggiorna_totali_proj`, which run
 * `Ricalcolo` and copy the figures into the summary controls. `updateOpzioni` reloads the flag
 * rows before recomputing, so option changes reach the totals. `readOnly` and `getProgetto` set up
 * the screen from server flags and project mode, and `Dispose` releases the tables the form holds.
 */
#region Using
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Data.DataSetAnagTableAdapters;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using Newtonsoft.Json;
using DevExpress.XtraTreeList;
using System.Threading.Tasks;
using DevExpress.XtraLayout.Utils;
using JaldaTor.TGeo.Righe.Library;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System.Data.SqlClient;
#endregion Using

namespace JaldaTor.TGeo.Righe
{
    public partial class fRighe : fBase
    {
        /// <summary>
        /// Enables or disables the editing buttons from the server flags, and rewrites the saved
        /// default flags to match the locked settings. The work runs inside `act`, which is
        /// marshalled to the UI thread because it touches controls.
        /// </summary>
        async Task readOnly()
        {
            Action act = delegate
            {
                // With no current quote loaded there are no flags to read, so nothing changes.
                if (current == null) return;
                // When new articles are forbidden, every entry point that could add or import an
                // article is turned off together.
                bAggArticolo.Enabled = !current.ServerFlags.RigheNoNewArt;
                btAnagArticoli.Enabled = !current.ServerFlags.RigheNoNewArt;
                btAnagFornitori.Enabled = !current.ServerFlags.RigheNoNewArt;
                btImpXml.Enabled = !current.ServerFlags.RigheNoNewArt;

                // The same flag locks both the maintenance buttons and the button part of each
                // summary box, on both the quote page and the project page.
                bAccrediti.Enabled = !current.ServerFlags.RigheReadOnlyScontiMagg;
                bAddebiti.Enabled = !current.ServerFlags.RigheReadOnlyScontiMagg;
                bSconti.Enabled = !current.ServerFlags.RigheReadOnlyScontiMagg;
                uSconto.Bottone = !current.ServerFlags.RigheReadOnlyScontiMagg;
                uAddebiti.Bottone = !current.ServerFlags.RigheReadOnlyScontiMagg;
                uAccrediti.Bottone = !current.ServerFlags.RigheReadOnlyScontiMagg;
                uProjAccrediti.Bottone = !current.ServerFlags.RigheReadOnlyScontiMagg;
                uProjAddebiti.Bottone = !current.ServerFlags.RigheReadOnlyScontiMagg;
                uProjSconto.Bottone = !current.ServerFlags.RigheReadOnlyScontiMagg;

                bCategorie.Enabled = !current.ServerFlags.RigheReadOnlyCateg;
                uTotArticoli.ExtraLabelVisible = !current.ServerFlags.RigheReadOnlyCateg;
                // The category column needs both the unlocked flag and `colcatevis`, so either one
                // alone can hide it.
                colCategoria.Visible = !current.ServerFlags.RigheReadOnlyCateg && colcatevis;

                bValute.Enabled = !current.ServerFlags.RigheReadOnlyValuta;
                uTotValuta.Bottone = !current.ServerFlags.RigheReadOnlyValuta;
                uProjTotValuta.Bottone = !current.ServerFlags.RigheReadOnlyValuta;

                // With discounts locked, the stored default line discount for this environment is
                // reset to 0 and saved, so new lines do not start with a discount the user cannot
                // change.
                if (current.ServerFlags.RigheReadOnlyScontiMagg)
                {
                    using (PreventivoDefaultFlagsTable pdf = new PreventivoDefaultFlagsTable(connectionString, current.Ambiente.CodAmbiente))
                    {
                        pdf.DatiRow.sconto_riga = 0;
                        pdf.Update();
                    }
                }
                // With currency locked, the defaults are forced to the price-list currency: the
                // exchange rate becomes 1 and the currency code is taken from the first currency
                // flagged valuta_listino, or left empty when none is flagged.
                if (current.ServerFlags.RigheReadOnlyValuta)
                {
                    using (AnagValuteTable avt = new AnagValuteTable(connectionString))
                    {
                        using (PreventivoDefaultFlagsTable pdf = new PreventivoDefaultFlagsTable(connectionString, current.Ambiente.CodAmbiente))
                        {
                            // FirstOrDefault returns null when no currency has valuta_listino set.
                            var av = avt.DataTable.FirstOrDefault(i => i.valuta_listino);
                            pdf.DatiRow.cambio_valuta = 1;
                            pdf.DatiRow.sigla_valuta = av?.c_sigla ?? "";
                            pdf.Update();
                        }
                    }
                }
            };

            // From the pool thread `InvokeRequired` is normally true, so `act` is posted with
            // `BeginInvoke`. The awaited task then ends once `act` is queued, not once it has run.
            await Task.Run(() =>
            {
                if (InvokeRequired)
                    BeginInvoke(act);
                else
                    act();
            });
        }

        /// <summary>
        /// Turns the project label into title case using Italian rules, for example "progetto casa"
        /// becomes "Progetto Casa".
        /// </summary>
        private void lbProgetto_TextChanged(object sender, EventArgs e)
        {
            // The handler unsubscribes itself before setting `Text`, so the assignment below
            // cannot call it again recursively. After this, later text changes are no longer
            // title-cased.
            lbProgetto.TextChanged -= lbProgetto_TextChanged;
            System.Globalization.TextInfo myTI = new System.Globalization.CultureInfo("it-IT", false).TextInfo;
            lbProgetto.Text = myTI.ToTitleCase(lbProgetto.Text);
        }

        /// <summary>
        /// Recomputes the current quote and fills the quote summary boxes. The running partials in
        /// `eSconto`, `eAddebiti`, `eAccrediti` and `eIva` show the amount after each step.
        /// </summary>
        private void aggiorna_totali_prev()
        {
            if (current == null) return;

            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The focus handler is detached and the tree unbound so that recomputing the rows
                // does not fire variant reloads midway. The `finally` block restores both, even if
                // the recompute throws.
                tv.FocusedNodeChanged -= tv_FocusedNodeChanged;
                tv.DataSource = null;

                // `Ricalcolo` must run first, because every value read below comes from the totals
                // it refreshes.
                current.cTotale.Ricalcolo();

                // With more than one VAT rate there is no single percentage to show, so the
                // caption shows "***" instead of the rate.
                if (current.cTotale.MultiIva)
                    uTotIva.Caption = TranslateManager.Traduci("Importo IVA") + " ( <color=85,169,199>***</color> )";
                else
                    uTotIva.Caption = String.Format("{0} ( <color={1}>{2:0.00} %</color> )", TranslateManager.Traduci("Importo IVA"),
                                                                                             COLOR,
                                                                                             current.cTotale.Flags.DatiRow.valore_iva);

                // The currency code is prefixed to the number format, so an amount of 1234.5 in a
                // currency coded X is shown as "X 1,234.50", using the current culture's
                // separators.
                uTotValuta.Format = current.cTotale.Flags.DatiRow.sigla_valuta + " #,###,##0.00";
                uTotValuta.Caption = TranslateManager.Traduci("Totale in valuta") + " ( <color=85,169,199>" + current.cTotale.Flags.DatiRow.ds_valuta + "</color> )";

                uTotValuta.ValueDecimal = current.cTotale.TotValuta;
                uTot.ValueDecimal = current.cTotale.Totale;
                uTotIva.ValueDecimal = current.cTotale.TotaleIva;
                uTotIva.ExtraLabelVisible = current.cTotale.MultiIva;

                // With `fg_iva_su_tot` set, the boxes show the gross amounts. Otherwise they show
                // the `...Imp` variants and the caption says VAT excluded.
                if (current.cTotale.Flags.DatiRow.fg_iva_su_tot)
                {
                    uTotArticoli.Caption = TranslateManager.Traduci("Totale articoli");
                    uSconto.ValueDecimal = current.cTotale.Sconti;
                    uAccrediti.ValueDecimal = current.cTotale.Accrediti;
                    uAddebiti.ValueDecimal = current.cTotale.Addebiti;
                    uTotArticoli.ValueDecimal = current.cTotale.TotArticoli;

                    // Running partial, for example: articles 1000, minus discounts 100 gives 900,
                    // plus charges 50 gives 950, minus credits 20 gives 930.
                    decimal parziale = current.cTotale.TotArticoli;
                    parziale -= current.cTotale.Sconti;
                    eSconto.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale += current.cTotale.Addebiti;
                    eAddebiti.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale -= current.cTotale.Accrediti;
                    eAccrediti.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale -= current.cTotale.TotaleIva;
                    // In this branch the VAT box shows the label "Imponibile" with `Imponibile`
                    // taken directly from the totals object.
                    eIva.Text = string.Format("{0}\r\n{1:#,###,##0.00}", TranslateManager.Traduci("Imponibile"), current.cTotale.Imponibile);
                }
                else
                {
                    uTotArticoli.Caption = TranslateManager.Traduci(TranslateManager.Traduci("Totale articoli") + " (" + TranslateManager.Traduci("iva esclusa")+")");
                    uSconto.ValueDecimal = current.cTotale.ScontiImp;
                    uAccrediti.ValueDecimal = current.cTotale.AccreditiImp;
                    uAddebiti.ValueDecimal = current.cTotale.AddebitiImp;
                    uTotArticoli.ValueDecimal = current.cTotale.TotArticoliImp;

                    // Discounts, charges and credits are divided by the price-list VAT before use.
                    // For example, a discount of 122 at 22% removes 100, so 1000 becomes 900. The
                    // VAT total is then added back for the last box.
                    decimal parziale = current.cTotale.TotArticoliImp;
                    parziale -= senzaIva(current.cTotale.ScontiImp, current.cTotale.Flags.DatiRow.valore_iva_listino);
                    eSconto.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale += senzaIva(current.cTotale.AddebitiImp, current.cTotale.Flags.DatiRow.valore_iva_listino);
                    eAddebiti.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale -= senzaIva(current.cTotale.AccreditiImp, current.cTotale.Flags.DatiRow.valore_iva_listino);
                    eAccrediti.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale += current.cTotale.TotaleIva;
                    eIva.Text = string.Format("{0:#,###,##0.00}", parziale);
                }

                // After the totals are shown, `AggiornaDati` is called on the current object. In
                // project mode the project-wide total is also recomputed for the extra box.
                current.AggiornaDati();
                if (proj)
                    uTotProgetto.ValueDecimal = ricalcoloProgetto();
            }
            finally
            {
                tv.FocusedNodeChanged += tv_FocusedNodeChanged;
                // The tree is rebound to the rows table held by the quote totals, which the
                // recompute above works on.
                tv.DataSource = (current.cTotale as TotaliPreventivo).Righe.DataTable;
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Fills the project page from the totals of the current object. It has the same structure
        /// as `aggiorna_totali_prev` but writes to the `uProj...` and `eJ...` controls.
        /// </summary>
        private void aggiorna_totali_proj()
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Leaving early still runs `finally`, so the cursor is restored and the project
                // grid is refreshed even when not in project mode.
                if (!proj) return;
                ricalcoloProgetto();

                uProjTotValuta.Format = current.cTotale.Flags.DatiRow.sigla_valuta + " #,###,##0.00";
                uProjTotValuta.Caption = TranslateManager.Traduci("Totale in valuta") + " ( <color=85,169,199>" + current.cTotale.Flags.DatiRow.ds_valuta + "</color> )";

                if (current.cTotale.MultiIva)
                    uProjIva.Caption = TranslateManager.Traduci("Importo IVA") + " ( <color=85,169,199>***</color> )";
                else
                    uProjIva.Caption = String.Format("{0} ( <color={1}>{2:0.00} %</color> )", TranslateManager.Traduci("Importo IVA"),
                                                                                                            COLOR,
                                                                                                            current.cTotale.Flags.DatiRow.valore_iva);

                // The combined charges and credits of the member quotes exist only on
                // `TotaliProgetto`, hence the cast.
                uProjAccAdd.ValueDecimal = (current.cTotale as TotaliProgetto).TotaleAccAddPreventivi;
                uProjIva.ValueDecimal = current.cTotale.TotaleIva;
                uProjTotValuta.ValueDecimal = current.cTotale.TotValuta;
                uProjTotScontato.ValueDecimal = current.cTotale.Totale;
                uProjIva.ExtraLabelVisible = current.cTotale.MultiIva;

                // The grid columns are pointed at the gross or the net fields, so the per-quote
                // grid matches the basis of the summary boxes.
                if (current.cTotale.Flags.DatiRow.fg_iva_su_tot)
                {
                    uProjSconto.ValueDecimal = current.cTotale.Sconti;
                    uProjAccrediti.ValueDecimal = current.cTotale.Accrediti;
                    uProjAddebiti.ValueDecimal = current.cTotale.Addebiti;
                    uProjTotale.Caption = TranslateManager.Traduci("Totale preventivi");
                    uProjTotale.ValueDecimal = current.cTotale.TotArticoli;

                    decimal parziale = current.cTotale.TotArticoli;
                    parziale -= current.cTotale.Sconti;
                    eJSconto.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale += current.cTotale.Addebiti;
                    eJAddebiti.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale -= current.cTotale.Accrediti;
                    eJAccrediti.Text = string.Format("{0:#,###,##0.00}", parziale);
                    // Here the IVA box shows the last partial after VAT is removed, for example
                    // 930 minus 130 VAT gives "Imponibile 800.00".
                    parziale -= current.cTotale.TotaleIva;
                    eJIva.Text = string.Format("{0}\r\n{1:#,###,##0.00}", TranslateManager.Traduci("Imponibile"), parziale);

                    colTotaliPrevArt.FieldName = "TotaleArticoli";
                    colTotaliPrev.FieldName = "Totale";
                }
                else
                {
                    uProjSconto.ValueDecimal = current.cTotale.ScontiImp;
                    uProjAccrediti.ValueDecimal = current.cTotale.AccreditiImp;
                    uProjAddebiti.ValueDecimal = current.cTotale.AddebitiImp;
                    uProjTotale.Caption = TranslateManager.Traduci("Totale preventivi") + "<br>(" + TranslateManager.Traduci("iva esclusa") + ")";
                    uProjTotale.ValueDecimal = current.cTotale.TotArticoliImp;

                    decimal parziale = current.cTotale.TotArticoliImp;
                    parziale -= senzaIva(current.cTotale.ScontiImp, current.cTotale.Flags.DatiRow.valore_iva_listino);
                    eJSconto.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale += senzaIva(current.cTotale.AddebitiImp, current.cTotale.Flags.DatiRow.valore_iva_listino);
                    eJAddebiti.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale -= senzaIva(current.cTotale.AccreditiImp, current.cTotale.Flags.DatiRow.valore_iva_listino);
                    eJAccrediti.Text = string.Format("{0:#,###,##0.00}", parziale);
                    parziale += current.cTotale.TotaleIva;
                    eJIva.Text = string.Format("{0:#,###,##0.00}", parziale);

                    colTotaliPrevArt.FieldName = "TotaleArticoliImp";
                    colTotaliPrev.FieldName = "Imponibile";
                }
            }
            finally
            {
                // The grid is refreshed so that column field names switched above take effect on
                // the bound rows.
                gProj.RefreshDataSource();
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Removes VAT given as a percentage: 122 at 22 gives 122 / 1.22 = 100. An `iva` of -100
        /// would divide by zero.
        /// </summary>
        private static decimal senzaIva(decimal val, decimal iva)
        {
            return val / (1 + (iva / 100));
        }

        /// <summary>
        /// Adds VAT given as a percentage: 100 at 22 gives 100 × 1.22 = 122.
        /// </summary>
        private static decimal conIva(decimal val, decimal iva)
        {
            return val * (1 + (iva / 100));
        }

        /// <summary>
        /// Finds the first entry in `listprev` whose totals are a project, recomputes it and
        /// returns its total. It returns 0 when no project entry exists.
        /// </summary>
        private decimal ricalcoloProgetto()
        {
            var tmp = listprev.FirstOrDefault(i => i.cTotale.IsProgetto);
            if (tmp == null) return 0;
            var tp = tmp.cTotale as TotaliProgetto;
            tp.Ricalcolo();
            return tp.Totale;
        }

        /// <summary>
        /// Switches the form into project mode on the UI thread, binds the member quotes and shows
        /// the project totals.
        /// </summary>
        async Task getProgetto()
        {
            Action act = delegate
            {
                Cursor oc = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    campiLayout(true);
                    btImpXml.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                    // The grid gets the non-project entries of `listprev` as a deferred query, so
                    // it reads the list's contents at the time it enumerates.
                    gProj.DataSource = listprev.Where(i => !i.cTotale.IsProgetto);

                    aggiorna_totali_proj();

                    // `visPrjIva` is computed by `updateOpzioni`, so its value here reflects the
                    // last call to that method.
                    if (visPrjIva)
                    {
                        lyPrjIVA.Visibility = LayoutVisibility.Always;
                        eJIva.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lyPrjIVA.Visibility = LayoutVisibility.Never;
                        eJIva.Visibility = LayoutVisibility.Never;
                    }
                }
                finally
                {
                    Cursor.Current = oc;
                }
            };

            await Task.Run(() =>
            {
                if (InvokeRequired)
                    BeginInvoke(act);
                else
                    act();
            });
        }

        /// <summary>
        /// Selects the project or the quote page and sets the buttons that apply only to single
        /// quotes.
        /// </summary>
        private void campiLayout(bool progetto)
        {
            if (progetto)
            {
                navigationFrame1.SelectedPage = npProj;
                bAlles.Enabled = false;
                bAggArticolo.Enabled = false;
            }
            else
            {
                // On the quote page the project total box and its layout item are shown only when
                // the quote belongs to a project.
                uTotProgetto.Visible = proj;
                lcTotProj.Visibility = proj ? LayoutVisibility.Always : LayoutVisibility.Never;

                bAlles.Enabled = true;
                // Adding articles follows the server flag here, as in `readOnly`, rather than
                // being simply re-enabled.
                bAggArticolo.Enabled = !current.ServerFlags.RigheNoNewArt;
                navigationFrame1.SelectedPage = npPrev;
            }
        }

        /// <summary>
        /// Releases the designer components and the tables and totals objects owned by the form
        /// before the base class disposes. The table and current-object fields are set to null
        /// after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                if (tvarianti != null)
                {
                    tvarianti.Dispose();
                    tvarianti = null;
                }
                if (current != null)
                {
                    current.Dispose();
                    current = null;
                }
                // Every non-null entry of `listprev` is disposed here.
                foreach (var tmp in listprev)
                    if (tmp != null)
                        tmp.Dispose();
                if (tcate != null)
                {
                    tcate.Dispose();
                    tcate = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the variants of the focused line into `gVar`, querying again only when the line id
        /// differs from the last one loaded.
        /// </summary>
        private void tv_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The previous variants table is disposed before the new focus is inspected.
                if (tvarianti != null)
                    tvarianti.Dispose();

                try
                {
                    // The focused node is mapped back to its data row to read the line id.
                    string riga_id = (tv.GetDataRow(e.Node.Id) as DataSetRighe.preventivi_righeRow).riga_id;
                    // `old_riga_id` caches the last loaded line, so refocusing the same line does
                    // not reload its variants.
                    if (riga_id != old_riga_id)
                    {
                        old_riga_id = riga_id;
                        tvarianti = new VariantiRigaTable(connectionString, current.Preventivo.sId, current.Preventivo.sPostazioneId, riga_id);
                        gVar.DataSource = tvarianti.DataTable;
                    }
                }
                catch
                {
                    // Any failure while reading the row or loading variants, such as no focused
                    // node or a row of another type, leaves the variants grid empty instead of
                    // raising an error.
                    gVar.DataSource = null;
                }
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Closes the form under a wait cursor, because closing runs the disposal of the held
        /// tables.
        /// </summary>
        private void btChiudi_Click(object sender, EventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Close();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Opens the quote discount dialog and stores whatever data it returns into the totals,
        /// then recomputes. The dialog result is not checked, so `f.Dati` is applied after any
        /// closing.
        /// </summary>
        private void uSconto_ButtonClick(object sender, EventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fPrevBase f = new fPrevBase(connectionString, current.Preventivo, fPrevBase.tipo.PrevSconti, current.ServerFlags))
                {
                    f.ShowDialog();
                    current.cTotale.ScontiDati = f.Dati;
                }
                aggiorna_totali_prev();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        private void uAddebiti_ButtonClick(object sender, EventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Charges and credits dialogs also receive the quote VAT rate, which the discount
                // dialog does not.
                using (fPrevBase a = new fPrevBase(connectionString, current.Preventivo, fPrevBase.tipo.PrevAddebiti, current.ServerFlags, current.cTotale.Flags.DatiRow.valore_iva))
                {
                    a.ShowDialog();
                    current.cTotale.AddebitiDati = a.Dati;
                }
                aggiorna_totali_prev();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Same flow as the charges handler, but edits the quote credits and stores them in
        /// `AccreditiDati`.
        /// </summary>
        private void uAccrediti_ButtonClick(object sender, EventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fPrevBase a = new fPrevBase(connectionString, current.Preventivo, fPrevBase.tipo.PrevAccrediti, current.ServerFlags, current.cTotale.Flags.DatiRow.valore_iva))
                {
                    a.ShowDialog();
                    current.cTotale.AccreditiDati = a.Dati;
                }
                aggiorna_totali_prev();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Opens the quote options from the currency box. Cancel returns before `updateOpzioni`, so
        /// nothing is reloaded, while `finally` still restores the cursor.
        /// </summary>
        private void uTotValuta_ButtonClick(object sender, EventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fOpzioni f = new fOpzioni(connectionString, current, fOpzioni.pagina.preventivo))
                    if (f.ShowDialog() == DialogResult.Cancel) return;
                updateOpzioni();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Shows the fittings dialog for the current quote. No totals are recomputed afterwards.
        /// </summary>
        private void bAlles_Click(object sender, EventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fAllestimenti f = new fAllestimenti(connectionString, current.Preventivo))
                    f.ShowDialog();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Same flow as the currency box button: Cancel skips `updateOpzioni`, and any other result
        /// reloads the flags and recomputes.
        /// </summary>
        private void btOpzioni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fOpzioni f = new fOpzioni(connectionString, current, fOpzioni.pagina.preventivo))
                    if (f.ShowDialog() == DialogResult.Cancel) return;
                updateOpzioni();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Reloads the flag rows and redraws the totals, then sets the visibility of the VAT areas
        /// on both pages.
        /// </summary>
        private void updateOpzioni()
        {
            tv.FocusedNodeChanged -= tv_FocusedNodeChanged;
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Both the quote flags and the default flags are re-read from the database,
                // because the options dialog may have saved changes to them.
                current.cTotale.Flags.RefreshData();
                current.cTotale.FlagsDefault.RefreshData();

                if (current.cTotale.IsProgetto)
                    aggiorna_totali_proj();
                else
                {
                    // The tree update is batched so the rebinding done inside
                    // `aggiorna_totali_prev` repaints once.
                    tv.BeginUpdate();
                    aggiorna_totali_prev();
                    tv.EndUpdate();
                }

                // `fg_visualizza_iva` of the current quote decides whether its VAT box and item
                // appear.
                if (!current.cTotale.Flags.DatiRow.fg_visualizza_iva)
                {
                    lyIVA.Visibility = LayoutVisibility.Never;
                    eIva.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    lyIVA.Visibility = LayoutVisibility.Always;
                    eIva.Visibility = LayoutVisibility.Always;
                }

                // The project VAT area is shown when any non-project quote in `progetto` has
                // `fg_visualizza_iva` set. The loop stops at the first match.
                visPrjIva = false;
                if (progetto != null)
                {
                    // Each quote's flags are read with its own id, workstation id and environment
                    // code. A null `Ambiente` passes a null code.
                    foreach (var pro in progetto.Where(i => !i.Preventivo.Progetto))
                        using (var ptp = new PreventivoFlagsTable(connectionString, pro.Preventivo.sId, pro.Preventivo.sPostazioneId, pro.Ambiente?.CodAmbiente))
                            if (ptp.DatiRow.fg_visualizza_iva)
                            {
                                visPrjIva = true;
                                break;
                            }

                    if (visPrjIva)
                    {
                        lyPrjIVA.Visibility = LayoutVisibility.Always;
                        eJIva.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        lyPrjIVA.Visibility = LayoutVisibility.Never;
                        eJIva.Visibility = LayoutVisibility.Never;
                    }
                }
            }
            finally
            {
                // aggiorna_totali_prev attaches the handler again in its own finally, so it is
                // detached first to keep a single subscription.
                tv.FocusedNodeChanged -= tv_FocusedNodeChanged;
                tv.FocusedNodeChanged += tv_FocusedNodeChanged;
                Cursor.Current = oc;
            }
        }

        private void bConfigurazioni_Click(object sender, EventArgs e)
        {
            // Opens the configuration menu just below the button's lower left corner, converted to
            // screen coordinates.
            popupMenu1.ShowPopup(PointToScreen(new Point(bConfigurazioni.Left, bConfigurazioni.Bottom)));
        }

        /// <summary>
        /// Opens the credit register dialog with the quote VAT rate. Only the register is edited,
        /// so the totals are not recomputed.
        /// </summary>
        private void bAccrediti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fAnagBase f = new fAnagBase(connectionString, fAnagBase.tipo.AnagAccrediti, current.ServerFlags, current.cTotale.Flags.DatiRow.valore_iva))
                    f.ShowDialog();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        private void bAddebiti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fAnagBase f = new fAnagBase(connectionString, fAnagBase.tipo.AnagAddebiti, current.ServerFlags, current.cTotale.Flags.DatiRow.valore_iva))
                    f.ShowDialog();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// After the categories are edited, they are reloaded before the totals are recomputed, so
        /// category figures use the new list.
        /// </summary>
        private void bCategorie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fAnagBase f = new fAnagBase(connectionString, fAnagBase.tipo.AnagCategorie, current.ServerFlags))
                    f.ShowDialog();
                caricaCategorie();

                if (current.cTotale.IsProgetto)
                    aggiorna_totali_proj();
                else
                {
                    tv.BeginUpdate();
                    aggiorna_totali_prev();
                    tv.EndUpdate();
                }
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Opens the discount register. As with the other registers, the current totals are left
        /// unchanged.
        /// </summary>
        private void bSconti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fAnagBase f = new fAnagBase(connectionString, fAnagBase.tipo.AnagSconti, current.ServerFlags))
                    f.ShowDialog();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }

        /// <summary>
        /// Opens the currency register. A new currency reaches the totals only through the options
        /// dialog and `updateOpzioni`.
        /// </summary>
        private void bValute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor oc = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (fAnagBase f = new fAnagBase(connectionString, fAnagBase.tipo.AnagValute, current.ServerFlags))
                    f.ShowDialog();
            }
            finally
            {
                Cursor.Current = oc;
            }
        }
    }
}
