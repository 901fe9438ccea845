/*
 * Event handlers for the quote grid control. They refresh the summary tab's panels when the main
 * panel becomes visible, load the folder's quotes in blocks, count sent quotes per calendar week,
 * and keep the to-send grid grouped by quote. Clicks, double-clicks and export requests are passed
 * to subscribers through the control's events. The block loader shares _PrevCaricati,
 * _listaPreventivi and _TotaleCartella: when _PrevCaricati is zero, the first block replaces the
 * list instead of being appended.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using System.Collections;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using JaldaTor.TGeO.GUI.CustomControls;
using JaldaTor.TGeO.GUI.Error;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi {
    public partial class GrigliaPreventivi : UserControl {

        /// <summary>
        /// Refreshes only while the summary tab is selected and a library is set. The outer catch
        /// silently ends the refresh at the first exception, so panels filled before that step show
        /// new data and the later ones keep their old content.
        /// </summary>
        private void pnlMain_VisibleChanged(object sender, EventArgs e) {
            if (wizardPages2.SelectedTab != tabPageRiassunti) return;

            if (_library == null) return;
            try {
                if (_library != null) {
                    var ll = GetStatistiche();
                    // Statistics are shown sorted by their Ordine value.
                    dataGridViewStatistichePreventivi.SetObjects(ll.OrderBy(a => a.Ordine));

                    dataGridViewClientiDaRichiamare2.AutoGenerateColumns = false;
                    // Lists customers to recall from today up to ggClientiDaRichiamare days ahead.
                    dataGridViewClientiDaRichiamare2.SetObjects(
                        _library.TGeoDA.GetClientiDaRichiamare(DateTime.Today, DateTime.Today.AddDays(ggClientiDaRichiamare)));

                    AggiornaConteggiDaInviare();

                    // Clearing before the fill keeps rows from an earlier refresh out of the new
                    // data. A failed fill is ignored, which leaves the table empty and hides the
                    // label.
                    _library.DsPreventivi.preventiviConNoteAperte.Clear();
                    try {
                        _library.TGeoDA.TblAdapterPreventiviConNoteAperteFill(_library.DsPreventivi.preventiviConNoteAperte);
                    } catch {
                    }

                    // The binding source is pointed at the refilled table by name and sorted by
                    // insertion date, oldest first.
                    bindingSourcePreventiviConNoteAperte.DataSource = _library.DsPreventivi;
                    bindingSourcePreventiviConNoteAperte.DataMember = "preventiviConNoteAperte";
                    bindingSourcePreventiviConNoteAperte.Sort = "data_inserimento ASC";
                    dataGridViewPreventiviConNoteAperte.AutoGenerateColumns = false;
                    dataGridViewPreventiviConNoteAperte.DataSource = bindingSourcePreventiviConNoteAperte;
                    dataGridViewPreventiviConNoteAperte.ClearSelection();
                    // The label appears only when at least one quote has open notes.
                    labelPreventiviConNoteAperte.Visible = _library.DsPreventivi.preventiviConNoteAperte.Count > 0;
                }
            } catch {

            }
        }
    
        /// <summary>
        /// Returns one row per (year, week) pair with the number of quotes whose DataInvioMassimo
        /// falls in that week. Quotes dated before today are skipped unless checkBoxMostaPassati is
        /// checked. Three quotes in week 10 and one in week 11 of the same year give two rows, with
        /// counts 3 and 1. Any exception is swallowed and the table built so far is returned.
        /// </summary>
        DataTable BuildTableSettimanePreventivi(IEnumerable<Preventivo> prevInviati) {
            DataTable table = new DataTable();
            try {

                DataColumn columSett = new DataColumn("Settimane",
                                                      typeof(int));
                DataColumn columAnno = new DataColumn("Anno",
                                                      typeof(int));
                DataColumn columPreventivi = new DataColumn("Preventivi",
                                                            typeof(int));
                table.Columns.Add(columSett);
                table.Columns.Add(columAnno);
                table.Columns.Add(columPreventivi);
                // The key on year and week makes each pair unique, so the Select below finds at
                // most one row.
                table.PrimaryKey = new DataColumn[] { table.Columns["Anno"], table.Columns["Settimane"] };
                foreach (Preventivo pre in prevInviati) {
                    if (checkBoxMostaPassati.Checked || pre.DataInvioMassimo >= DateTime.Today) {
                        int sett = WeekOfYear(pre.DataInvioMassimo);
                        int anno = pre.DataInvioMassimo.Year;
                        var fil = String.Format("Settimane = {0} AND Anno = {1}", sett, anno);
                        DataRow[] find = table.Select(fil);
                        if (find.Length != 0) {
                            DataRow righeg = find[0];
                            // A repeated week increments the existing count. AcceptChanges keeps
                            // the table free of pending row changes.
                            righeg["Preventivi"] = ((int)righeg["Preventivi"]) + 1;
                            righeg.AcceptChanges();
                        } else {
                            DataRow righeg = table.NewRow();
                            righeg["Settimane"] = sett;
                            righeg["Anno"] = anno;
                            righeg["Preventivi"] = 1;
                            table.Rows.Add(righeg);
                            table.AcceptChanges();
                        }
                    }
                }
            } catch {
            }
            return table;
        }

        /// <summary>
        /// Uses the current thread culture's calendar, week rule and first day of week, so the same
        /// date can get a different week number under another culture. Early January dates can get
        /// week 52 or 53 and are then grouped with that number under the new year.
        /// </summary>
        int WeekOfYear(DateTime date) {
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            System.Globalization.Calendar cal = ci.Calendar;
            CalendarWeekRule cwr = ci.DateTimeFormat.CalendarWeekRule;
            DayOfWeek fdw = ci.DateTimeFormat.FirstDayOfWeek;
            return cal.GetWeekOfYear(date, cwr, fdw);
        }

        private void GrigliaPreventivi_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Toggling the past-quotes option recounts the to-send totals.
        /// </summary>
        private void checkBoxMostaPassati_CheckedChanged(object sender, EventArgs e) {
            AggiornaConteggiDaInviare();
        }

        private void toolStripButtonElFiltri_Click(object sender, EventArgs e) {
            ResettaFiltriSuColonnaCombi(dataListViewPreventivi);
        }
        
        /// <summary>
        /// Right-clicking a header opens the column editor on a copy of all columns. The grid is
        /// then rebuilt, and so are the combo filters.
        /// </summary>
        private void dataListViewPreventivi_ColumnRightClick(object sender, ColumnClickEventArgs e) {
            EditColonne.ModificaColonne(new List<OLVColumn>(dataListViewPreventivi.AllColumns));
            dataListViewPreventivi.RebuildColumns();
            RicostruisciCombi(false);
        }

        /// <summary>
        /// Acts only when PreventivoExportExcel has subscribers, and uses only the rows that pass
        /// the grid's current filter. RiempiClientiPrev runs on that list before either event is
        /// raised. The export button raises the export event, while any other sender raises
        /// PreventivoPrinting with an empty customer list. Errors are shown through ErrorMng.
        /// </summary>
        private void BTEsportaExcel_Click(object sender, EventArgs e) {
            try {
                if (PreventivoExportExcel != null) {
                    var cliNormali = new List<dsPreventivi.clientiRow>();
                    var newList = dataListViewPreventivi.FilteredObjects.Cast<Preventivo>().ToList();
                    _library.TGeoDA.RiempiClientiPrev(newList);
                    if (sender == BTEsportaExcel) {
                        PreventivoExportExcel(this, new PrevPrjArgs() { ListaPreventivi = newList });
                    } else {
                        PreventivoPrinting(this, new PrevPrjArgs() { ListaPreventivi = newList, ListaClienti = cliNormali });
                    }
                }
            } catch (Exception ex) {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), null, ex);
            }
        }

        private void BTLoadMore_Click(object sender, EventArgs e) {
            CaricaGriglia();
        }
        /// <summary>
        /// forzato zero means one _BlockSize block; any other value is the number of quotes to
        /// fetch. Frozen is held true during the load and then set back to its previous value.
        /// </summary>
        private void CaricaGriglia(int forzato = 0) { 
            bool oldFrozen = Frozen;
            Frozen = true;

            var newBlock = forzato == 0 ? _BlockSize : forzato;

            // The first block starts the list, which the folder load hands to the grid once its
            // columns are set; each next block joins the rows already shown.
            var blocco = _library.TGeoDA.GetListaPreventiviFromCartellaID(cartellaAttuale, _PrevCaricati, newBlock);
            if (_PrevCaricati == 0)
            {
                _listaPreventivi = blocco.ToList();
            }
            else
            {
                _listaPreventivi.AddRange(blocco);
                dataListViewPreventivi.SetObjects(_listaPreventivi);
            }

            // Advances by the requested size, not by the count returned. With a block of 50 and
            // 120 quotes, the label reads 50 su 120, then 100 su 120 with 20 more offered. A third
            // call reaches 150 and hides the buttons.
            _PrevCaricati += newBlock;

            Frozen = oldFrozen;

            // Both buttons hide once everything is loaded or when the block size is not positive.
            BTLoadMore.Visible = BTCaricaTutti.Visible = _PrevCaricati < _TotaleCartella && _BlockSize > 0;
            BTLoadMore.Text = string.Format("{0} su {1} preventivi. Carica altri {2}", _PrevCaricati, _TotaleCartella, Math.Min(_TotaleCartella - _PrevCaricati, newBlock));
        }

        private void BTCaricaTutti_Click(object sender, EventArgs e) {
            // Passing the folder total as the block size fetches every remaining quote in one
            // call.
            CaricaGriglia(_TotaleCartella);
        }


        /// <summary>
        /// Grouping is forced onto PrevIDDaInviareColumn whatever column the user picks. Turning
        /// off sorting by the primary column keeps the item order within each group.
        /// </summary>
        private void dataGridViewPreventiviDaInviare_BeforeCreatingGroups(object sender, CreateGroupsEventArgs e) {
            if (e.Parameters.GroupByColumn != this.PrevIDDaInviareColumn) {
                e.Parameters.GroupByColumn = this.PrevIDDaInviareColumn;
                e.Parameters.ListView.PrimarySortColumn = e.Parameters.GroupByColumn;
                e.Parameters.SortItemsByPrimaryColumn = false;
            }
        }
        /// <summary>
        /// Nothing happens without a subscriber or a selected customer to recall. Otherwise the
        /// customer's Key is raised.
        /// </summary>
        private void dataGridViewClientiDaRichiamare2_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (PreventivoShowRequest != null) {
                var cliRich = dataGridViewClientiDaRichiamare2.SelectedObject as ClienteDaRichiamare;
                if (cliRich != null) {
                    PreventivoShowRequest(this, cliRich.Key);
                }
            }
        }
        public string LastValueRighClicked { get; private set; }
        private void dataListViewPreventivi_CellRightClick(object sender, CellRightClickEventArgs e) {
            // Keeps the clicked cell's text for the context menu commands. It is null when the
            // click is not on a column.
            LastValueRighClicked = e.Column?.GetStringValue(e.Model);
            e.MenuStrip = dataListViewPreventivi.ContextMenuStrip;
        }

        private void dataListViewPreventivi_CellToolTipShowing(object sender, ToolTipShowingEventArgs e) {
            var prevv = e.Model as Preventivo;
            // On the status column of a quote locked for this station, the tooltip shows the
            // station holding the lock.
            if (prevv != null && prevv.TipoBlocco(_stationUID) > 0 && e.Column.AspectName == "sStato") {
                e.Text = prevv.PostazioneBlocco;
            }
        }

        private void dataListViewPreventivi_MouseClick(object sender, MouseEventArgs e) {
            GrigliaMouseClick?.Invoke(e);
        }

        /// <summary>
        /// A mouse down is forwarded only while PreventivoSelezionatoPrev is null.
        /// </summary>
        private void dataListViewPreventivi_MouseDown(object sender, MouseEventArgs e) {
            if (PreventivoSelezionatoPrev == null) 
                GrigliaMouseClick?.Invoke(e);
        }

        /// <summary>
        /// The designer components are disposed before the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
