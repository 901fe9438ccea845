/*
 * Runs the quote editing screen's actions on the shared current quote. These cover the option,
 * credit, discount and charge dialogs that feed project totals, the tree list tv of quote rows,
 * print flags, an image preview, extra header fields and report output. Row changes follow one
 * order: edit rows in ((TotaliPreventivo)current.cTotale).Righe.DataTable, save them with
 * Righe.Update(), then call aggiorna_totali_prev between tv.BeginUpdate and tv.EndUpdate.
 * Project-level dialogs instead write their data into cTotale or reload its flags, then call
 * aggiorna_totali_proj. Most handlers read connectionString and current, show the wait cursor, and
 * restore the saved cursor in a finally block.
 */
namespace JaldaTor.TGeo.Righe
{
    #region --- Using directives ---

    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using RallaTec.TGeo.DataLibrary;
    using RallaTec.TGeo.DataLibrary.DataAccess;
    using RallaTec.TGeo.DataLibrary.Utils.Translate;
    using RallaTec.TGeo.Objects;
    using JaldaTor.TGeo.Library;
    using JaldaTor.TGeo.Righe.Data;
    using static RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager;
    #endregion

    public partial class fRighe : fBase
    {
        #region --- Opzioni ---

        /// <summary>
        /// Opens the options dialog on the quote page for the current item. On Cancel it returns
        /// without calling updateOpzioni; otherwise updateOpzioni runs after the dialog is
        /// disposed. The finally block restores the cursor on both paths.
        /// </summary>
        private void uTotIva_ButtonClick(object sender, EventArgs e)
        {
            // Saved so the finally block can put back whatever cursor was showing, including after
            // the early Cancel return.
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var f = new fOpzioni(this.connectionString, this.current, fOpzioni.pagina.preventivo))
                    if (f.ShowDialog() == DialogResult.Cancel) return;

                this.updateOpzioni();
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        #endregion

        #region --- Progetto detail ---

        /// <summary>
        /// Shows the credits dialog for the current quote, stores its Dati in cTotale.AccreditiDati
        /// and recomputes project totals. The two handlers below follow the same path for discounts
        /// and charges.
        /// </summary>
        private void uProjAccrediti_ButtonClick(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var f = new fPrevBase(this.connectionString, current.Preventivo, fPrevBase.tipo.PrevAccrediti, current.ServerFlags))
                {
                    f.ShowDialog();

                    // Read inside the using block, before the dialog is disposed. The dialog
                    // result is not checked, so closing the dialog in any way still writes f.Dati
                    // back.
                    this.current.cTotale.AccreditiDati = f.Dati;
                }

                // Runs after the new data is stored, so project totals include the credits just
                // entered.
                this.aggiorna_totali_proj();
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        /// <summary>
        /// Same flow as the credits handler, but with the PrevSconti dialog type and writing into
        /// ScontiDati.
        /// </summary>
        private void uProjSconto_ButtonClick(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var f = new fPrevBase(this.connectionString, current.Preventivo, fPrevBase.tipo.PrevSconti, current.ServerFlags))
                {
                    f.ShowDialog();

                    // Like the credits case, this is assigned whatever the dialog result was.
                    this.current.cTotale.ScontiDati = f.Dati;
                }

                this.aggiorna_totali_proj();
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        /// <summary>
        /// Same flow again with PrevAddebiti, writing into AddebitiDati before totals are
        /// recomputed.
        /// </summary>
        private void uProjAddebiti_ButtonClick(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var f = new fPrevBase(this.connectionString, current.Preventivo, fPrevBase.tipo.PrevAddebiti, current.ServerFlags))
                {
                    f.ShowDialog();

                    this.current.cTotale.AddebitiDati = f.Dati;
                }

                this.aggiorna_totali_proj();
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        /// <summary>
        /// Unlike uTotIva_ButtonClick, this ignores the dialog result. It always reloads both flag
        /// sets and recomputes project totals.
        /// </summary>
        private void uProjTotValuta_ButtonClick(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var f = new fOpzioni(this.connectionString, this.current, fOpzioni.pagina.preventivo))
                    f.ShowDialog();

                // Both the current and the default flag rows are reloaded because the dialog may
                // have changed either one. Totals are computed afterwards from the reloaded
                // values.
                this.current.cTotale.Flags.RefreshData();
                this.current.cTotale.FlagsDefault.RefreshData();

                this.aggiorna_totali_proj();
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        /// <summary>
        /// Same sequence as uProjTotValuta_ButtonClick: options dialog, reload Flags and
        /// FlagsDefault, recompute project totals.
        /// </summary>
        private void uProjIva_ButtonClick(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var f = new fOpzioni(this.connectionString, this.current, fOpzioni.pagina.preventivo))
                    f.ShowDialog();

                this.current.cTotale.Flags.RefreshData();
                this.current.cTotale.FlagsDefault.RefreshData();

                this.aggiorna_totali_proj();
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        /// <summary>
        /// Saves the print flag of the focused project grid row into that quote's flags record,
        /// then reloads the project. Any exception is only traced, and in that case getProgetto is
        /// skipped.
        /// </summary>
        private void vProj_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // Reads the focused row rather than e.Row. The cast expects the grid's rows to be
                // prevgrid objects.
                prevgrid v = (prevgrid)this.vProj.GetFocusedRow();

                // The flags record is keyed by the row's quote id, station id and the current
                // environment code. The table is disposed as soon as Update returns.
                using (PreventivoFlagsTable tbl = new PreventivoFlagsTable(this.connectionString,
                    v.preventivo_id, v.postazione_id, current.Ambiente.CodAmbiente))
                {
                    tbl.DatiRow.stampa = v.Stampa;
                    tbl.Update();
                }

                // Runs after the save, so the grid shows the stored state of the flag.
                this.getProgetto();
            }
            catch (Exception ex) { Trace.TraceError(ex.ToString()); }
        }

        #endregion

        #region --- aggiungi/modifica articoli ---

        /// <summary>
        /// Builds a new quote row with defaults and lets the user edit it. Only on OK is the row
        /// added to Righe.DataTable, saved and counted in the totals. Errors are traced, and the
        /// cursor is restored in every case.
        /// </summary>
        private void btAggArticolo_Click(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Created from the table but left detached until Rows.Add below, which is why a
                // Cancel needs no undo.
                DataSetRighe.preventivi_righeRow r = ((TotaliPreventivo)current.cTotale).Righe.DataTable.Newpreventivi_righeRow();
                r.preventivo_id = current.preventivo_id;
                r.postazione_id = current.postazione_id;
                r.c_articolo = "";
                r.ds_articolo = "";
                r.qta = 1;
                r.prezzo_base = 0;
                // The key and the row number are chosen before the row joins the table.
                // id_riga_unico probes the keys already used for this quote and station, and
                // num_riga_new looks only at top-level rows.
                r.riga_id = id_riga_unico();
                r.c_um = "";
                r.num_riga = num_riga_new();
                r.fg_tipo = 0; // Articolo
                r.fg_stampa = true;
                r.fg_prz_nel_padre = false;
                // The new article starts with the VAT value of the quote's current flags.
                r.valore_iva = current.cTotale.Flags.DatiRow.valore_iva;
                r.c_fornitore = "";
                r.fg_grafica = false;

                using (var f = new fEditArticolo(connectionString,
                    current.cTotale as TotaliPreventivo, r,
                    current.ServerFlags, current.Ambiente))
                {
                    // The dialog is owned by this form. Cancel returns before Rows.Add, so the
                    // table is untouched.
                    if (f.ShowDialog(this) == DialogResult.Cancel) return;

                    ((TotaliPreventivo)current.cTotale).Righe.DataTable.Rows.Add(r);
                    ((TotaliPreventivo)current.cTotale).Righe.Update();

                    // Locks tree repainting while totals are recomputed; EndUpdate redraws the
                    // tree once.
                    tv.BeginUpdate();
                    this.aggiorna_totali_prev();
                    tv.EndUpdate();
                }
            }
            catch (Exception ex) { Trace.TraceError(ex.ToString()); }
            finally { Cursor.Current = old; }
        }

        /// <summary>
        /// Returns the first key of the form M_1, M_2, … with no row for the current quote and
        /// station. Example: if M_1 and M_2 exist but M_3 does not, the loop returns M_3. The loop
        /// has no upper bound and ends only when a free key is found.
        /// </summary>
        private string id_riga_unico()
        {
            for (int i = 1; ; i++)
            {
                string id = string.Format("M_{0}", i);

                if (((TotaliPreventivo)current.cTotale).Righe.DataTable.FindBypreventivo_idpostazione_idriga_id(
                    current.preventivo_id, current.postazione_id, id) == null)
                    return id;
            }
        }

        /// <summary>
        /// Returns one more than the highest num_riga among rows whose riga_id_padre is null or
        /// empty, so child rows do not count. Example: top-level numbers 1, 2 and 5 give 6; with no
        /// top-level rows the result is 1.
        /// </summary>
        private int num_riga_new()
        {
            int rnew = 0;

            foreach (DataRow item in ((TotaliPreventivo)current.cTotale).Righe.DataTable.Select("ISNULL(riga_id_padre,'') = ''"))
                rnew = Math.Max(rnew, ((DataSetRighe.preventivi_righeRow)item).num_riga);

            return rnew += 1;
        }

        /// <summary>
        /// Opens the article editor on an existing row. On OK it saves the rows, sets
        /// PrezzoModificato on the flags and recomputes totals. On Cancel it returns without
        /// saving, and the finally block restores the cursor.
        /// </summary>
        private void modifica_riga(DataSetRighe.preventivi_righeRow r)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var f = new fEditArticolo(this.connectionString,
                    (TotaliPreventivo)current.cTotale, r, current.ServerFlags, current.Ambiente))
                {
                    if (f.ShowDialog(this) == DialogResult.Cancel) return;

                    ((TotaliPreventivo)current.cTotale).Righe.Update();
                    ((TotaliPreventivo)current.cTotale).Flags.PrezzoModificato = true;

                    tv.BeginUpdate();
                    this.aggiorna_totali_prev();
                    tv.EndUpdate();
                }
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        #endregion

        #region --- tv stuff ---

        /// <summary>
        /// Opens the editor for the row under the mouse. A click outside any node, or on a node
        /// whose record is not a quote row, does nothing.
        /// </summary>
        private void tv_DoubleClick(object sender, EventArgs e)
        {
            // The event args are cast to DXMouseEventArgs to get the click position for the hit
            // test.
            TreeListHitInfo hi = tv.CalcHitInfo(((DXMouseEventArgs)e).Location);

            if (hi.Node == null) return;

            DataSetRighe.preventivi_righeRow r = (tv.GetDataRecordByNode(hi.Node) as DataRowView)
                .Row as DataSetRighe.preventivi_righeRow;

            if (r == null) return;

            this.modifica_riga(r);
        }

        /// <summary>
        /// Adds row commands to the node context menu: edit, change category, delete, expand all
        /// and collapse all. Edit is disabled for a multiple selection. Delete is enabled only when
        /// every affected row has fg_tipo 0. The handlers capture r and multi as they were when the
        /// menu opened.
        /// </summary>
        private void tv_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            // Only node menus are extended. Other tree menus are left unchanged.
            if (!(e.Menu is DevExpress.XtraTreeList.Menu.TreeListNodeMenu m)) return;

            // Right-clicking a node outside the selection moves focus to it, so the commands act
            // on that node. Right-clicking inside a multi-selection keeps the selection.
            if (!tv.Selection.Contains(m.Node)) tv.FocusedNode = m.Node; // seleziona nodo focused

            // Computed once, when the menu opens. The delete handler uses this value to choose
            // between the single row and the selection.
            bool multi = tv.Selection.Count > 1;
            DataSetRighe.preventivi_righeRow r = (tv.GetDataRecordByNode(m.Node) as DataRowView)
                .Row as DataSetRighe.preventivi_righeRow;

            #region --- Modifica riga ---

            // Edit works only on the node under the menu, so it is disabled when more than one
            // node is selected.
            var mi = new DXMenuItem(Traduci("Modifica dati"), (object source, EventArgs arg) =>
            {
                this.modifica_riga(r);
            }) { Image = Properties.Resources.ModificaWhite_16, Enabled = !multi };

            m.Items.Add(mi);

            #endregion

            #region --- Modifica categoria ---

            // Asks for a category and writes it to every selected row. A non-empty category is
            // also recorded in the category history for each article. The rows are then saved and
            // totals recomputed. The item is disabled when the server flags make categories
            // read-only.
            mi = new DXMenuItem(Traduci("Modifica categoria"), (object source, EventArgs arg) =>
            {
                StoricoCategorieTable t = new StoricoCategorieTable(connectionString);

                using (var f = new fCategorie(connectionString))
                {
                    if (f.ShowDialog() == DialogResult.Cancel) return;

                    Cursor old = Cursor.Current;

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        tv.BeginUpdate();

                        // salvo la selezione perche' cambiando la categoria 
                        // non sara' coerente alla fine
                        var sel = new List<DataSetRighe.preventivi_righeRow>();

                        foreach (TreeListNode tvnode in tv.Selection)
                            sel.Add((tv.GetDataRecordByNode(tvnode) as DataRowView).Row as DataSetRighe.preventivi_righeRow);

                        foreach (DataSetRighe.preventivi_righeRow item in sel)
                        {
                            // An empty category still clears the row's value, but it is not
                            // written to the history.
                            item.c_categoria = f.Categoria;

                            if (!string.IsNullOrEmpty(f.Categoria))
                            {
                                // Rows with fg_tipo 1 are keyed in the history by c_marchio and
                                // c_linea_prodotto joined with an underscore. Other rows use the
                                // quote's CodiceMarchio.
                                if (item.fg_tipo == 1)
                                    t.SetCategoria(item.c_marchio + "_" + item.c_linea_prodotto,
                                        item.c_articolo, item.c_categoria);
                                else
                                    t.SetCategoria(current.Preventivo.CodiceMarchio, item.c_articolo, item.c_categoria);
                            }
                        }

                        ((TotaliPreventivo)current.cTotale).Righe.Update();
                    }
                    finally
                    {
                        // The first EndUpdate closes the lock opened before the changes. A new
                        // lock then wraps the totals recomputation, which also runs when saving
                        // throws.
                        tv.EndUpdate();
                        tv.BeginUpdate();
                        this.aggiorna_totali_prev();
                        tv.EndUpdate();
                        Cursor.Current = old;
                    }
                }
            })
            {
                Image = Properties.Resources.flag2_16,
                Enabled = !this.current.ServerFlags.RigheReadOnlyCateg
            };

            m.Items.Add(mi);

            #endregion

            #region --- Elimina riga ---

            // Asks for confirmation, deletes the single row or every selected row, and saves. If
            // saving fails, rows still in Deleted state are restored and the error message is
            // shown. Totals are recomputed in every case.
            mi = new DXMenuItem(Traduci("Elimina"), (object source, EventArgs arg) =>
            {
                Cursor old = Cursor.Current;

                try
                {
                    // The lock is taken before the question, so the EndUpdate in finally also
                    // balances the No path.
                    tv.BeginUpdate();

                    string msg = multi ?
                        Traduci("Eliminare le righe selezionate?")
                        : Traduci("Eliminare la riga selezionata?");

                    if (XtraMessageBox.Show(this, msg, Traduci("Elimina"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.No)
                        return;

                    Cursor.Current = Cursors.WaitCursor;

                    if (multi)
                    {
                        // The rows are gathered before any is deleted, so the deletions do not run
                        // while the tree's selection is being enumerated.
                        var sel = new List<DataSetRighe.preventivi_righeRow>();

                        foreach (TreeListNode tvnode in tv.Selection)
                            sel.Add((tv.GetDataRecordByNode(tvnode) as System.Data.DataRowView)
                                .Row as DataSetRighe.preventivi_righeRow);

                        foreach (DataSetRighe.preventivi_righeRow item in sel) item.Delete();
                    }
                    else
                        r.Delete();

                    ((TotaliPreventivo)current.cTotale).Righe.Update();
                }
                catch (Exception ex)
                {
                    // RejectChanges on a Deleted row brings it back to its earlier state, so a
                    // failed save does not leave rows missing from the table.
                    foreach (DataRow dr in ((TotaliPreventivo)current.cTotale).Righe.DataTable.Select(null, null, DataViewRowState.Deleted))
                        dr.RejectChanges();

                    XtraMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Also runs after a No answer or a failed save, so totals are recomputed from
                    // whatever the table now holds.
                    this.aggiorna_totali_prev();
                    tv.EndUpdate();
                    Cursor.Current = old;
                }
            })
            {
                Image = Properties.Resources.DeleteWhite_16,
                BeginGroup = true
            };

            m.Items.Add(mi);

            // Delete stays enabled only if every selected row has fg_tipo 0, the type given to new
            // articles. Example: two articles plus one row with fg_tipo 1 disable Elimina.
            if (multi)
            {
                foreach (TreeListNode tvnode in tv.Selection)
                {
                    if ((((System.Data.DataRowView)tv.GetDataRecordByNode(tvnode)).Row
                        as DataSetRighe.preventivi_righeRow).fg_tipo != 0)
                    {
                        mi.Enabled = false;
                        break;
                    }
                }
            }
            else
                mi.Enabled = (r.fg_tipo == 0);

            // Expand and collapse act on the whole tree, not just the clicked node.
            mi = new DXMenuItem(Traduci("Espandi tutto"), (object source, EventArgs arg) =>
            {
                tv.ExpandAll();
            }) { BeginGroup = true };
            m.Items.Add(mi);

            mi = new DXMenuItem(Traduci("Comprimi tutto"), (object source, EventArgs arg) =>
            {
                tv.CollapseAll();
            });

            m.Items.Add(mi);

            #endregion
        }

        #endregion

        #region --- grid prev stuff ---

        /// <summary>
        /// Runs after the layout is loaded. It shows the report-edit items only to users listed in
        /// AdminUsers, sets the field layout, recomputes totals and starts building the extra
        /// fields. Errors are traced, not shown to the user.
        /// </summary>
        protected override void OnLoadLayoutEnd()
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                List<string> adminUsers = new List<string>();

                // The list is split on commas without trimming. Each entry must therefore match
                // the Windows user name exactly, apart from letter case, which both sides lower.
                adminUsers.AddRange(TGeoSettings.Default.AdminUsers.ToLower().Split(','));

                lcModificaRep.Visibility = adminUsers.Contains(Environment.UserName.ToLower()) ?
                    LayoutVisibility.Always : LayoutVisibility.Never;
                lcModificaRep2.Visibility = adminUsers.Contains(Environment.UserName.ToLower()) ?
                    LayoutVisibility.Always : LayoutVisibility.Never;

                campiLayout(false);

                tv.BeginUpdate();
                this.aggiorna_totali_prev();
                tv.EndUpdate();

                // This call is not awaited. The fields are built in the background and appear
                // after this method has returned.
                this.carica_campi_pers();
            }
            catch (Exception ex) { Trace.TraceError(ex.ToString()); }
            finally { Cursor.Current = old; }
        }

        /// <summary>
        /// Opens the category totals on a new TotaliPreventivo, loaded for the current quote and
        /// environment, rather than on current.cTotale.
        /// </summary>
        private void uTotArticoli_LinkClick(object sender, EventArgs e)
        {
            using (var f = new fTotCategoria(new TotaliPreventivo(this.connectionString, this.current.Preventivo, this.current.Ambiente.CodAmbiente)))
                f.ShowDialog();
        }

        /// <summary>
        /// Clears the picture first, then shows the first image attachment of the newly focused
        /// quote. Any failure leaves the picture empty.
        /// </summary>
        private void vProj_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            pe.Image = null;

            try
            {
                string prev_id = this.vProj.GetRowCellValue(e.FocusedRowHandle, "preventivo_id").ToString();
                string post_id = this.vProj.GetRowCellValue(e.FocusedRowHandle, "postazione_id").ToString();

                pe.Image = this.caricaImmagine(prev_id, post_id);
            }
            catch { }
        }

        /// <summary>
        /// Returns the first attached object whose type matches one of the listed image extensions,
        /// ignoring case, and whose blob exists. Returns null when no object qualifies or when any
        /// step throws.
        /// </summary>
        private Image caricaImmagine(string prev_id, string post_id)
        {
            try
            {
                MSSQLTgeoDataAccess d = new MSSQLTgeoDataAccess(this.connectionString, null);
                dsPreventivi.oggettiDataTable t = new dsPreventivi.oggettiDataTable();
                d.TblAdapterOggettiFillByPreventivoId(t, prev_id, post_id, false, false);

                foreach (dsPreventivi.oggettiRow item in t)
                {
                    if (new[] { "bmp", "jpg", "jpeg", "gif", "png", "tif", "tiff", "emf", "wmf" }.Any(i => Library.Utility.EqualsCI(item.tipo, i)))
                    {
                        OggettoBlobStreamNew bs = new OggettoBlobStreamNew(d, item.oggetto_id, null);

                        if (bs.OggettoExists)
                        {
                            Stream s2 = bs;
                            // Blobs stored compressed are wrapped in a GZip decompressor, so
                            // Image.FromStream reads the plain image bytes.
                            if (bs.OggettoCompresso) s2 = new GZipStream(bs, CompressionMode.Decompress);
                            return Image.FromStream(s2);
                        }
                    }
                }
            }
            catch { return null; }

            //  En: We default returns null
            //  Es: retorna nulo como default
            return null;
        }

        #endregion

        #region --- Check stampa ---

        /// <summary>
        /// Flips the print flag of the focused tree row, posts the editor, saves the rows and
        /// recomputes totals. The new value is the inverse of the stored flag, not the editor's
        /// value.
        /// </summary>
        private void repRCheck_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView rowView = tv.GetDataRecordByNode(tv.FocusedNode) as DataRowView;

            if (rowView == null) return;

            DataSetRighe.preventivi_righeRow r = rowView.Row as DataSetRighe.preventivi_righeRow;

            if (r == null) return;

            r.fg_stampa = !r.fg_stampa;

            // Posts the check editor so the editor's pending value is committed to the row.
            tv.PostEditor();

            ((TotaliPreventivo)current.cTotale).Righe.Update();
            tv.BeginUpdate();
            this.aggiorna_totali_prev();
            tv.EndUpdate();
        }

        /// <summary>
        /// Clears the print flag on every row in the table, child rows included. It then saves and
        /// recomputes totals while the tree is locked.
        /// </summary>
        private void tv_StampaNiente(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tv.BeginUpdate();

                foreach (DataSetRighe.preventivi_righeRow item in
                         ((TotaliPreventivo)current.cTotale).Righe.DataTable)
                    item.fg_stampa = false;

                ((TotaliPreventivo)current.cTotale).Righe.Update();

                this.aggiorna_totali_prev();
                tv.EndUpdate();
            }
            finally { Cursor.Current = old; }
        }

        /// <summary>
        /// Mirror of tv_StampaNiente that sets the print flag on every row.
        /// </summary>
        private void tv_StampaTutto(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tv.BeginUpdate();

                foreach (DataSetRighe.preventivi_righeRow item in
                        ((TotaliPreventivo)current.cTotale).Righe.DataTable)
                    item.fg_stampa = true;

                ((TotaliPreventivo)current.cTotale).Righe.Update();

                this.aggiorna_totali_prev();
                tv.EndUpdate();
            }
            finally { Cursor.Current = old; }
        }

        /// <summary>
        /// For the project grid's check column. If posting the editor succeeds, the row is
        /// committed so vProj_RowUpdated can store the flag. Project totals are recomputed either
        /// way.
        /// </summary>
        private void repCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.vProj.PostEditor())
                this.vProj.UpdateCurrentRow();

            this.aggiorna_totali_proj();
        }

        #endregion

        #region --- Dettaglio Iva rapp ---

        /// <summary>
        /// Shows the VAT breakdown of the current totals in a dialog owned by this form.
        /// </summary>
        private void dettaglioIva_LinkClick(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var f = new fElencoIva(this.current.cTotale))
                    f.ShowDialog(this);
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        #endregion

        /// <summary>
        /// Before the base closing logic runs, removes the extra-field items, hides their tab and
        /// sets the category column's visibility from colcatevis.
        /// </summary>
        protected override void OnClosing(ref bool cancel)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //  En: If put lgCampiExtra.Visibility to Never raise Exception, so we only clear Items
                //  Es: Si ponemos lgCampiExtra.Visibility a Never da un error, por tanto limpiamos Items
                lgCampiExtra.Items.Clear();
                lgTabExtra.Visibility = LayoutVisibility.Never;

                // Lets pending window messages run after the layout change, before the column
                // visibility and base closing proceed.
                Application.DoEvents();
                colCategoria.Visible = colcatevis;

                base.OnClosing(ref cancel);
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        /// <summary>
        /// Loads the extra header fields of the current quote through PlugInHelper and edits them
        /// in a modal dialog.
        /// </summary>
        private void btCExtraTestata_Click(object sender, EventArgs e)
        {
            CampiExtraTestata cExtraTestata = PlugInHelper.GetCampiExtraTestata(this.connectionString, this.current.Preventivo, this.current.Ambiente);

            using (fCampiExtraTestata f = new fCampiExtraTestata(this.connectionString, this.current.Preventivo, this.current.Ambiente, cExtraTestata))
                f.ShowDialog(this);
        }

        /// <summary>
        /// Builds one hidden "Campi extra" item plus one labelled text editor for each name in
        /// CampiExtraEtichetteProva. Each label is the name passed through Traduci. The items are
        /// then handed to the UI thread, which adds them to lgCampiExtra and shows the extra tab.
        /// </summary>
        private async Task carica_campi_pers()
        {
            await Task.Run(() =>
            {
                List<string> campiExtra = new List<string>(
                    TGeoSettings.Default.CampiExtraEtichetteProva.Split(','));

                List<LayoutControlItem> controls = new List<LayoutControlItem>();

                //  En: Extra Campo Tab
                //  Es: Etiqueta Campo Extra
                LayoutControlItem layoutControlItemExtra = new LayoutControlItem()
                {
                    Name = "lcExtra",
                    Text = "Campi extra",
                    TextLocation = DevExpress.Utils.Locations.Left,
                    Visibility = LayoutVisibility.Never,
                    Tag = null
                };
                controls.Add(layoutControlItemExtra);

                // Split from the same setting as campiExtra, so both arrays have the same length
                // and the Math.Min bound equals that count.
                string[] campiExtraEtiquetas = TGeoSettings.Default.CampiExtraEtichetteProva.Split(',').Select(i => Traduci(i)).ToArray();

                for (int i = 0; i < Math.Min(campiExtra.Count(), campiExtraEtiquetas.Count()); i++)
                {
                    LayoutControlItem layoutControlItem = new LayoutControlItem()
                    {
                        Name = "lc" + campiExtra[i],
                        Text = campiExtraEtiquetas[i],
                        Visibility = LayoutVisibility.Always
                    };

                    // The editor name is the field name followed by "Edit".
                    // etichettaText_TextChanged removes this suffix to recover the field.
                    TextEdit editEtiqueta = new TextEdit()
                    {
                        Name = campiExtra[i] + "Edit",
                        CausesValidation = false,
                    };

                    layoutControlItem.Control = editEtiqueta;
                    editEtiqueta.TextChanged += new EventHandler(this.etichettaText_TextChanged);

                    // Labels alternate position. Example: with fields A, B and C, A and C get
                    // their labels on top and B on the left.
                    if (i % 2 == 0)
                        layoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
                    else
                        layoutControlItem.TextLocation = DevExpress.Utils.Locations.Left;

                    controls.Add(layoutControlItem);
                }

                // The layout changes are marshalled to the control's thread with BeginInvoke. The
                // background task does not wait for them.
                layoutControlGroup1.BeginInvoke(new Action(() =>
                {
                    ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
                    layoutControlGroup1.BeginUpdate();

                    this.lgCampiExtra.AddRange(controls.ToArray());
                    this.lgTabExtra.Visibility = LayoutVisibility.Always;
                    // The item takes the larger of the two width settings and keeps its current
                    // height.
                    this.layoutControlItem1.Size = new Size(
                        Math.Max(TGeoSettings.Default.WidthDefCampiExtraPrev, TGeoSettings.Default.FixedWidthCCopertina), this.layoutControlItem1.Size.Height);
                    ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
                    layoutControlGroup1.EndUpdate();
                }));
            });
        }

        /// <summary>
        /// Saves the text of an extra field of the current quote; the editor is named after the
        /// field with "Edit" appended.
        /// </summary>
        private void etichettaText_TextChanged(object sender, EventArgs e)
        {
            if (!(sender is TextEdit edit) || current == null) return;

            // Example: an editor named NoteEdit saves field Note. A name that is exactly "Edit"
            // gives an empty field, which the next line skips.
            string campo = edit.Name.Substring(0, edit.Name.Length - "Edit".Length);
            if (campo.Length == 0) return;
            // Every text change is written at once through a short-lived table keyed by the quote
            // and station ids.
            using (var cet = new CampiExtraTestaTable(connectionString, current.preventivo_id, current.postazione_id))
                cet.SetData(campo, edit.Text);
        }

        #region --- Report ---

        /// <summary>
        /// Gets the print object for this project. With more than one report file, the user picks
        /// one in fReport; otherwise the single report is saved directly. Errors are shown in a
        /// message box.
        /// </summary>
        private void btSalva2_Click(object sender, EventArgs e)
        {
            Cursor old = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (PrintRighe pr = PlugInHelper.GetPrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente))
                {
                    if (pr.ElencoFileLst.Count > 1)
                    {
                        using (var f = new fReport(pr.ElencoFileLst))
                        {
                            // Runs when the user picks a report. It closes the picker, then builds
                            // a PrintRighe: the built-in one for the default entry, the plug-in
                            // one otherwise. It selects the entry, saves the report and disposes
                            // the object.
                            f.Report += (object sr, fReport.event_rep er) =>
                            {
                                f.Close();
                                Application.DoEvents();

                                PrintRighe prSel = null;

                                if (er.Lst.Default)
                                    prSel = new PrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente);
                                else
                                    prSel = PlugInHelper.GetPrintRighe(this.connectionString, this.progetto, this.cliente, this.current.Ambiente);

                                Cursor oldRep = Cursor.Current;

                                try
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    prSel.Selected = er.Lst;
                                    this.salva_report(prSel);
                                }
                                finally
                                {
                                    Cursor.Current = oldRep;

                                    if (prSel != null)
                                    {
                                        prSel.Dispose();
                                        prSel = null;
                                    }
                                }
                            };

                            f.ShowDialog(this);
                        }

                        // Returns so the outer pr is not saved a second time after the picker
                        // closes.
                        return;
                    }

                    this.salva_report(pr);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { Cursor.Current = old; }
        }

        /// <summary>
        /// Opens the report history for the current quote. btArcRep_Click below does the same from
        /// a button.
        /// </summary>
        private void btStorico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var f = new fStoricoReport(this.connectionString, this.current))
                f.ShowDialog();
        }

        private void btArcRep_Click(object sender, EventArgs e)
        {
            using (var f = new fStoricoReport(this.connectionString, this.current))
                f.ShowDialog();
        }

        #endregion
    }
}
