/*
 * Handles the form's quote ("preventivo") actions: opening the graphics editor, sending,
 * verifying, returning, deleting, printing, exporting and syncing IDs, plus the archive folder
 * context menu and opening attachments by double-click. Most handlers read the current selection
 * from the grid or tree, hand the real work to PreventivoHelper, ProgettoHelper, Print or the
 * report factory, and then reload or refresh the grid. The shared InEdit flag is raised while an
 * operation runs and cleared in a finally block, so it is cleared on success, on failure and on
 * early return. Attachments are first exported from the data store into a per-quote or per-note
 * cache folder, then opened from there.
 */
using BrightIdeasSoftware;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Print;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeO.GUI.GrigliaPreventivi;
using JaldaTor.TGeO.GUI.Note;
using JaldaTor.TGeo.NetClient;
using TranslateManager = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager;

namespace RallaTec.TGeo
{
    public partial class FormMain : Form
    {

        private void toolStripButtonGraficaPreventivo_ButtonClick(object sender, EventArgs e)
        {
            // While another edit is in progress, the click is ignored rather than queued.
            if (InEdit)
            {
                return;
            }
            // A MaxIstances value of zero or less turns the licence check off. Otherwise the
            // number of locked quotes is compared against it: with a limit of 3 and 3 already
            // locked, the editor is refused.
            var maxistances = Properties.Settings.Default.MaxIstances;
            if (maxistances > 0)
            {
                var currentIstances = this._library.TGeoDA.TblAdapterPreventiviBloccatiCount();
                if (currentIstances >= maxistances)
                {
                    MessageBox.Show(this, TranslateManager.Traduci("Raggiunto limite licenze disponibili"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The flag is raised before the try so that the finally below always clears it,
            // including when the selection lookup returns early.
            this.InEdit = true;
            try
            {
                Preventivo preventivo;
                if (!this.GetPreventivoSelezionatoPrev(true, out preventivo))
                {
                    return;
                }
                PreventivoHelper.PreventivoGrafica(preventivo, MetronLaunchMode.FinestraPrincipale, this, false);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            finally
            {
                this.InEdit = false;
                // Reloads the current selection's attachments whether the graphics call finished,
                // threw or never ran.
                this.RefreshAllegatiCorrenti();
            }
        }

        private void sincroPrevIDtoolStripMenuItem_Click(
            object sender, EventArgs e
        )
        {
            // Each environment gets its own try block, so a failure in one environment is reported
            // with its visible name and the loop carries on with the rest.
            foreach (var a in AmbientiManager
                                  .Manager
                                  .AmbientiConUserIdentityValida
            )
            {
                try
                {
                    var srvManager = AmbientiManager
                                     .Manager
                                     .getServerManager(
                                          a, DestinazioneConnessione.TGeo
                                      );
                    // Environments without a server manager for the TGeo destination are skipped
                    // silently.
                    if (null == srvManager)
                        continue;
                    // Syncing only runs where the server manager has EnableSyncOrdersID switched
                    // on; the others are passed over without a message.
                    if (srvManager.EnableSyncOrdersID)
                        PreventivoHelper.PrevIDSincronizza(
                            this._library
                          , srvManager
                          , this
                        );
                }
                catch (Exception ex)
                {
                    ErrorMng.ShowError(
                        TranslateManager.Traduci("Errore operazione") + " "
                      + a.NomeVisibile,
                        this,
                        ex);
                }
            }
        }


        private void usrGrigliaPreventivi_PreventivoPrinting(object sender, GrigliaPreventivi.PrevPrjArgs ppa)
        {
            // The dealer data handed to the report comes from the selected environment, so nothing
            // is printed without one.
            if (this.AmbienteSelezionato == null)
            {
                MessageBox.Show(
                    TranslateManager.Traduci(
                        "L'ambiente del preventivo non risulta attivo o valido"
                    ),
                    TranslateManager.Traduci("Errore"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
                return;
            }
            DataSet ds;
            ds = new DataSet();
            dsPreventivi.preventiviDataTable prevDT = new dsPreventivi.preventiviDataTable();
            dsPreventivi.clientiDataTable cliDT = new dsPreventivi.clientiDataTable();
            // The report receives a DataSet holding two tables named "preventivi" and "clienti",
            // joined by the relation added below.
            prevDT.TableName = "preventivi";
            foreach (Preventivo prev in ppa.ListaPreventivi)
            {
                var r = prevDT.NewRow();
                DBConversion.FillDataRowDaClasse(prev, ref r);
                prevDT.Rows.Add(r);
            }
            // AcceptChanges marks the rows as unchanged, so the DataSet reaches the report as
            // plain loaded data rather than as pending inserts.
            prevDT.AcceptChanges();
            ds.Tables.Add(prevDT);
            cliDT.TableName = "clienti";
            // Each client is added once, even when several selected quotes share it. Quotes for
            // clients 5, 5 and 7 give two client rows, which keeps the parent column unique for
            // the relation.
            foreach (int id in ppa.ListaPreventivi.Select(c => c.iClienteId).Distinct())
            {
                var r = cliDT.NewRow();
                DBConversion.FillDataRowDaClasse(this._library.TGeoDA.GetClientePerId(id), ref r);
                cliDT.Rows.Add(r);
            }

            cliDT.AcceptChanges();
            ds.Tables.Add(cliDT);
            // Adding the relation links every quote row to its client row through cliente_id.
            // Client rows are the parent side.
            ds.Relations.Add(new DataRelation("preventivi_fk", cliDT.cliente_idColumn, prevDT.cliente_idColumn));

            // The using block disposes the report printer once the list has been printed.
            using (JaldaTor.TGeo.Reports.ITGeoReports rpt = JaldaTor.TGeo.Reports.TGeoReportsFactory.GetReportPrinter())
            {
                rpt.PrintListPreventivi(ds, this.AmbienteSelezionato.DatiRivenditore);
            }
        }

        private void usrGrigliaPreventivi_PreventivoExportExcel(object sender, GrigliaPreventivi.PrevPrjArgs ppa)
        {
            // Only the columns currently visible in the grid are written to the spreadsheet.
            Print.Print.EsportaPreventiviSuExcel(this._library, ppa.ListaPreventivi, this.usrGrigliaPreventivi.GetColonneVisibili());
        }
        private void StampaSingoloPreventivo(TipoProgetto projectType)
        {
            try
            {
                dsPreventivi.preventiviRow prevRow;
                dsPreventivi.clientiRow cliRow;
                // Both a selected quote row and its client row are required. Because of the
                // short-circuit, the client lookup is skipped when no quote is selected.
                if (!(this.GetPreventivoSelezionatoRow(true, out prevRow) && this.GetClienteSelezionatoRow(out cliRow)))
                {
                    return;
                }

                dsPreventivi.preventiviDataTable prevDT = new dsPreventivi.preventiviDataTable();
                dsPreventivi.clientiDataTable cliDT = new dsPreventivi.clientiDataTable();
                // ImportRow copies the rows into fresh tables, so the report works on its own
                // copies and not on the grid's data tables.
                cliDT.ImportRow(cliRow);//Clonare i row senza ricaricarli
                cliDT.AcceptChanges();
                prevDT.ImportRow(prevRow);
                prevDT.AcceptChanges();
                // The single-quote card is printed from one client table and one quote table, each
                // holding one row.
                using (JaldaTor.TGeo.Reports.ITGeoReports rpt = JaldaTor.TGeo.Reports.TGeoReportsFactory.GetReportPrinter())
                {
                    rpt.PrintCardPreventivo(cliDT, prevDT);
                }
            }
            catch (Exception ex)
            {
                string method = TranslateManager.Traduci("Errore operazione");
                ErrorMng.ShowError(method, this, ex);
            }
        }

        private void reportOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                Trace.WriteLine("ReportOrdini 1");
                FormReportOrdiniInviati frm = new FormReportOrdiniInviati(this._library);
                Trace.WriteLine("ReportOrdini 2");
                // The export runs only if the dialog is confirmed with OK. It uses the orders
                // chosen in the dialog together with the grid's visible columns.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Print.Print.EsportaPreventiviSuExcel(this._library, frm.OrdiniSelezionatiPrev, this.usrGrigliaPreventivi.GetColonneVisibili());
                }

            }
            catch (Exception ex)
            {
                string method = TranslateManager.Traduci("Errore operazione");
                ErrorMng.ShowError(method, this, ex);
            }
        }

        private void InviaProgetto()
        {
            // Refreshes the grid first so that ProgettoSelezionatoPrev reflects current data
            // before the project's quotes are looked up.
            RefreshGridKeepingSelection();
            if (null != this.ProgettoSelezionatoPrev)
            {
                var lstPrev = this._library.TGeoDA.GetPreventiviDelProgetto2(this.ProgettoSelezionatoPrev.Key).ToList();
                //sempre se progetto devo aggiungere anche questo
                lstPrev.Add(this.ProgettoSelezionatoPrev);
                // Invia runs its own empty-list check and its own InEdit handling on the combined
                // list.
                this.Invia(lstPrev);
            }
        }
        private void Verifica(List<Preventivo> preventiviSelezionati)
        {
            try
            {
                this.InEdit = true;
                // An empty list only shows a warning. ProgettoVerifica returning false counts as a
                // cancelled operation and shows a warning, not an error.
                if (preventiviSelezionati.Count >= 1)
                {

                    if (ProgettoHelper.ProgettoVerifica(preventiviSelezionati, this._library, null, this))
                    {
                        MessageBox.Show(this, TranslateManager.Traduci("Operazione completata"), TranslateManager.Traduci("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, TranslateManager.Traduci("Operazione annullata"), TranslateManager.Traduci("Info"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(this, TranslateManager.Traduci("Bisogna selezionare un preventivo per poterlo verificare"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore verifica preventivo"), this, ex);
            }
            finally
            {
                this.InEdit = false;
                // After verification, the grid is refreshed while keeping the selection. Invia and
                // RitornaRivenditore instead do a full reload.
                this.RefreshGridKeepingSelection();
            }

        }
        private void Invia(List<Preventivo> preventiviSelezionati)
        {
            this.InEdit = true;
            Trace.WriteLine(string.Format("Invio preventivi {0}", preventiviSelezionati == null ? 0 : preventiviSelezionati.Count));
            // This guard runs before the try/finally, so it has to clear InEdit itself before
            // returning.
            if (preventiviSelezionati == null || preventiviSelezionati.Count == 0)
            {
                this.InEdit = false;
                MessageBox.Show(this, TranslateManager.Traduci("Bisogna selezionare un preventivo per poterlo inviare"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The completion message appears only when ProgettoInvia returns true. A false
                // result ends quietly, and the grid is still reloaded in the finally block.
                if (ProgettoHelper.ProgettoInvia(preventiviSelezionati, this._library, this,
                    this.IdCartellaSelezionata))
                {
                    MessageBox.Show(this, TranslateManager.Traduci("Operazione completata"), TranslateManager.Traduci("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore invio preventivo"), this, ex);
            }
            finally
            {
                this.InEdit = false;
                this.RicaricaGriglia(null);
            }
        }
        private void RitornaRivenditore(
            List<Preventivo> preventiviSelezionati
        )
        {
            try
            {
                this.InEdit = true;
                if (preventiviSelezionati.Count >= 1)
                {
                    // Return goes ahead only when CheckProjSendConditions gives a non-null result,
                    // and the message appears only when PreventivoRitorna then reports success.
                    if (null != ProgettoHelper.CheckProjSendConditions(preventiviSelezionati, this._library, this, true))
                        if (PreventivoHelper.PreventivoRitorna(preventiviSelezionati, this._library, this, this.IdCartellaSelezionata)
                        )
                        {
                            MessageBox.Show(
                                this
                              , TranslateManager.Traduci("Operazione completata")
                              , TranslateManager.Traduci("Info")
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information);
                        }
                }
                else
                {
                    MessageBox.Show(this, TranslateManager.Traduci("Bisogna selezionare un preventivo per poterlo ritornare"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (SoapException ex)
            {
                ErrorMng.ShowSoapError(ex, this);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore ritorno preventivo"), this, ex);
            }
            finally
            {
                this.InEdit = false;
                this.RicaricaGriglia(null);
            }

        }

        /// <summary>
        /// Also called from the quote context menu with null sender and arguments, which this
        /// handler never reads.
        /// </summary>
        private void toolStripSplitButtonInviaPreventivo_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                var preventiviSelezionati = this.GetPreventiviSelezionatiPrev(true);
                this.Invia(preventiviSelezionati);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }

        }
        private void contextMenuArchivio_Opening(object sender, CancelEventArgs e)
        {
            // Menu rules depend on the root folder of the selected folder. If that root cannot be
            // loaded, the menu opens with whatever state it already has.
            int intIDcartellaRoot = this._library.TGeoDA.CartellaRoot(this.IdCartellaSelezionata);
            RallaTec.TGeo.Objects.Cartella ct = this._library.TGeoDA.GetCartella(intIDcartellaRoot);
            if (ct == null)
                return;
            //Cartelle traduzioni attività non sono modificabili
            if (ct.Is("Attività"))
            {
                e.Cancel = true;
                return;
            }
            bool isCestino;
            // The top-level node (level 0) gets no menu. Direct children can create subfolders and
            // set the review flags but cannot be deleted or renamed. Deeper folders have every
            // item enabled.
            if (this.treeViewArchivio.SelectedNode.Level > 0)
            {
                if (this.treeViewArchivio.SelectedNode.Level == 1)
                {
                    this.tsmCartellaInserisci.Enabled = true;
                    this.tsmCartellaCancella.Enabled = false;
                    this.tsmCartellaRinomina.Enabled = false;
                    this.toolStripMenuItemImpostaDaRivedere.Enabled = true;
                    this.toolStripMenuItemImpostaVisti.Enabled = true;
                }
                else
                {
                    foreach (ToolStripItem tsi in this.contextMenuArchivio.Items)
                    {
                        tsi.Enabled = true;
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }

            // In the trash folder every item is hidden, and then only "empty trash" is shown. The
            // loop has to run before svuotaCestino is made visible, or it would hide it again.
            isCestino = (this.IdCartellaSelezionata == Cartella.Cestino);
            foreach (ToolStripItem tsi in this.contextMenuArchivio.Items)
            {
                tsi.Visible = !isCestino;
            }
            this.svuotaCestinoToolStripMenuItem.Visible = isCestino;
            this.svuotaCestinoToolStripMenuItem.Enabled = true;
        }

        private void toolStripMenuItemImpostaDaRivedere_Click(object sender, EventArgs e)
        {
            // Sets the review flag on the quotes of the selected folder. Any error is ignored, and
            // the grid is reloaded either way.
            try
            {
                this._library.TGeoDA.SetFolderPreventiviDaRivedere(true, this.IdCartellaSelezionata);
            }
            catch
            {

            }
            finally
            {
                this.RicaricaGriglia(null);
            }

        }

        private void toolStripMenuItemImpostaVisti_Click(object sender, EventArgs e)
        {
            // Clears the review flag for the selected folder's quotes. As with the handler above,
            // errors are ignored and the grid is always reloaded.
            try
            {
                this._library.TGeoDA.SetFolderPreventiviDaRivedere(false, this.IdCartellaSelezionata);
            }
            catch
            {
            }
            finally
            {
                this.RicaricaGriglia(null);
            }

        }

        private void panelAnteprimeNote1_AllegatiGridMouseDoubleClick(object sender, NotaGridEvent e)
        {
            if (e.tipogriglia == NotaGridEvent.TipoGriglia.GrigliaAllegati)
            {
                // The hit test makes sure the double-click landed on a row and not on empty space
                // in the list.
                if (((ObjectListView)sender).HitTest(e.mouseEventArgs.X, e.mouseEventArgs.Y).Item != null)
                {
                    RallaTec.TGeo.Objects.Oggetto ogg = this.panelAnteprimeNote1.OggettoSelezionatoOgg;
                    Preventivo prev;
                    if (!GetPreventivoSelezionatoPrev(false, out prev))
                        return;
                    // Link-type objects and empty selections are not exported or opened.
                    if (ogg == null || ogg.IsTipo("_link"))
                        return;

                    // Each quote gets its own cache folder, named from its sId and sPostazioneId,
                    // and the attachment is written there under its stored file name.
                    DirectoryInfo di = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), prev.sId + prev.sPostazioneId));
                    FileInfo fi = new FileInfo(Path.Combine(di.FullName, ogg.sFileNome));

                    // Rejects a stored file name that would place the file anywhere other than
                    // directly in the cache folder, for example one containing a subfolder or
                    // "..".
                    if (!IsFileDirectlyInDirectory(di, fi))
                        return;

                    if (!di.Exists)
                        di.Create();

                    // The ReadOnly attribute is cleared so that the export can write into the
                    // folder and overwrite an earlier copy.
                    if (di.Attributes == System.IO.FileAttributes.ReadOnly)
                    {
                        di.Attributes = FileAttributes.Normal;
                        di.Refresh();
                    }
                    if (fi.Exists)
                    {
                        if (fi.Attributes == FileAttributes.ReadOnly)
                        {
                            fi.Attributes = FileAttributes.Normal;
                            fi.Refresh();
                        }
                        // When a copy already exists, a failed export is taken to mean the file is
                        // open in another program, and nothing is launched.
                        try
                        {
                            this._library.TGeoDA.OggettoEsporta(fi.FullName, ogg.iId, null);
                        }
                        catch
                        {
                            ErrorMng.ShowError(TranslateManager.Traduci("Errore anteprima: file gia' aperto"), this, new Exception(TranslateManager.Traduci("Impossibile aprire il file poiche' e' gia' in uso da un altro processo")));
                            return;
                        }
                    }
                    else
                    {
                        this._library.TGeoDA.OggettoEsporta(fi.FullName, ogg.iId, null);
                    }

                    // hsf files are passed to the notes panel instead of being opened through the
                    // shell.
                    if (ogg.IsTipo("hsf"))
                    {
                        this.panelAnteprimeNote1.HSFDoubleClick(fi);
                        return;
                    }

                    // The file is opened through the shell, so the program registered for its
                    // extension is used.
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = fi.FullName;
                    proc.StartInfo.UseShellExecute = true;
                    proc.StartInfo.RedirectStandardOutput = false;
                    proc.StartInfo.Verb = "open";
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    try
                    {
                        // If the "open" verb fails, the launch is retried with an empty verb,
                        // which lets the shell use the extension's default action. An error is
                        // shown only if both attempts fail.
                        proc.Start();
                    }
                    catch
                    {
                        //riprovo
                        proc.StartInfo.Verb = "";
                        try
                        {
                            proc.Start();
                        }
                        catch
                        {
                            ErrorMng.ShowError(TranslateManager.Traduci("Errore anteprima: estensione non riconosciuta"), this, new Exception(TranslateManager.Traduci("Impossibile aprire il file poiche' l'estensione non e' riconosciuta")));
                        }

                    }

                }
            }
            else if (e.tipogriglia == NotaGridEvent.TipoGriglia.GrigliaNote)
            {
                if (((ObjectListView)sender).HitTest(e.mouseEventArgs.X, e.mouseEventArgs.Y).Item != null)
                {
                    // Note attachments are cached per NotaChiarimentoID and named Nome plus "."
                    // plus Tipo: Nome "schema" with Tipo "pdf" gives "schema.pdf".
                    DirectoryInfo diAllegato = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), e.allegatoNota.NotaChiarimentoID.ToString()));
                    FileInfo fiAllegato = new FileInfo(Path.Combine(diAllegato.FullName
                     , e.allegatoNota.AllegatoNotaChiarimento.Nome + "." + e.allegatoNota.AllegatoNotaChiarimento.Tipo));

                    // The same containment check as for quote attachments, applied to the name
                    // built from the note's attachment fields.
                    if (!IsFileDirectlyInDirectory(diAllegato, fiAllegato))
                        return;

                    if (!diAllegato.Exists)
                        diAllegato.Create();

                    if (diAllegato.Attributes == System.IO.FileAttributes.ReadOnly)
                    {
                        diAllegato.Attributes = FileAttributes.Normal;
                        diAllegato.Refresh();
                    }
                    if (fiAllegato.Exists)
                    {
                        if (fiAllegato.Attributes == FileAttributes.ReadOnly)
                        {
                            fiAllegato.Attributes = FileAttributes.Normal;
                            fiAllegato.Refresh();
                        }
                        // An existing cached copy is overwritten. As above, a failed export is
                        // reported as the file being in use.
                        try
                        {
                            this._library.TGeoDA.AllegatoNotaEsporta(fiAllegato.FullName, e.allegatoNota.AllegatoNotaChiarimento.Id);
                        }
                        catch
                        {
                            ErrorMng.ShowError(TranslateManager.Traduci("Errore anteprima: file gia' aperto"), this, new Exception(TranslateManager.Traduci("Impossibile aprire il file poiche' e' gia' in uso da un altro processo")));
                            return;
                        }
                    }
                    else
                    {
                        this._library.TGeoDA.AllegatoNotaEsporta(fiAllegato.FullName, e.allegatoNota.AllegatoNotaChiarimento.Id);
                    }
                    // The type is trimmed and lower-cased before the comparison, so " HSF " is
                    // also treated as an hsf file.
                    if (e.allegatoNota.AllegatoNotaChiarimento.Tipo.Trim().ToLowerInvariant() == "hsf")
                    {
                        this.panelAnteprimeNote1.HSFDoubleClick(fiAllegato);
                        return;
                    }

                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = fiAllegato.FullName;
                    proc.StartInfo.UseShellExecute = true;
                    proc.StartInfo.RedirectStandardOutput = false;
                    proc.StartInfo.Verb = "open";
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    try
                    {
                        // Unlike the quote-attachment branch, there is no retry with an empty verb
                        // here; one failure shows the error.
                        proc.Start();
                    }
                    catch
                    {
                        ErrorMng.ShowError(TranslateManager.Traduci("Errore anteprima: estensione non riconosciuta"), this, new Exception(TranslateManager.Traduci("Impossibile aprire il file poiche' l'estensione non e' riconosciuta")));
                    }

                }
            }
        }

        /// <summary>
        /// Returns true only when the file's parent folder is the same as the given folder.
        /// Trailing separators are trimmed and case is ignored, so "C:\cache\X\" and "c:\Cache\x"
        /// match, while a file whose parent is "C:\cache\X\sub" does not.
        /// </summary>
        private static bool IsFileDirectlyInDirectory(DirectoryInfo dir, FileInfo file)
        {
            // A file path with no parent folder, such as a bare root, can never count as being
            // inside the folder.
            if (file.Directory == null)
                return false;
            string parent = file.Directory.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string expected = dir.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(parent, expected, StringComparison.OrdinalIgnoreCase);
        }

        private void toolStripMenuItemProgettoInvia_Click(object sender, EventArgs e)
        {
            try
            {
                this.InEdit = true;
                // Invia sets and clears InEdit on its own, so the flag is already false before
                // this finally clears it again.
                this.InviaProgetto();
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);

            }
            finally
            {
                this.InEdit = false;
            }
        }


        private void toolStripMenuItemProgettoCancella_Click(object sender, EventArgs e)
        {
            try
            {
                this.InEdit = true;
                var prjPrev = this.ProgettoSelezionatoPrev;
                if (null == prjPrev)
                    return;
                // In the trash folder the prompt asks about permanent deletion. Elsewhere it asks
                // about moving to the trash. The same delete call below is used in both cases.
                if (IdCartellaSelezionata == Cartella.Cestino)
                {
                    //cestino elimina davvero
                    if (MessageBox.Show(TranslateManager.Traduci("Si desidera cancellare definitivamente i preventivi del progetto selezionato?"),
                   TranslateManager.Traduci("Cancellazione preventivi"),
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question)
                   != DialogResult.Yes)
                        return;
                }
                else {                
                    if (MessageBox.Show(TranslateManager.Traduci("Si desidera spostare nel cestino i preventivi del progetto selezionato?"),
                    TranslateManager.Traduci("Cancellazione preventivi"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question)
                    != DialogResult.Yes)
                        return;
                }
               
                // Every quote of the project is loaded, and the loop below deletes them one at a
                // time, each as a single-key list.
                var lstPrev = this._library.TGeoDA.GetPreventiviDelProgetto2(prjPrev.Key, true);
                //Cancella il preventivo SOLO se si trova nella cartella selezionata
                foreach(var p in lstPrev)
                {
                    if (p.Cartella_id == IdCartellaSelezionata)
                    {
                        PreventivoHelper.PreventivoCancellaNoConferma(new List<PreventivoKey>(new[] { p.Key }), this._library, this);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"),this, ex);

            }
            finally
            {
                this.InEdit = false;
                // The grid is reloaded in the finally block, so it also runs after a declined
                // confirmation or when no project is selected.
                this.RicaricaGriglia(null);
            }

        }


        private void toolStripMenuItemPreventivoModifica_Click(object sender, EventArgs e)
        {
            this.ModificaPreventivo();
        }

        private void toolStripMenuItemPreventivoInvia_Click(object sender, EventArgs e)
        {
            // Sending from the menu reuses the toolbar handler, so the two paths share the same
            // selection and error handling.
            this.toolStripSplitButtonInviaPreventivo_ButtonClick(null, null);
        }

        private void toolStripMenuItemPreventivoRitorna_Click(object sender, EventArgs e)
        {
            try
            {
                this.InEdit = true;
                var prjPrev = this.GetPreventiviSelezionatiPrev(true);
                // RitornaRivenditore manages InEdit itself and reloads the grid in its own finally
                // block, before this handler clears the flag again.
                this.RitornaRivenditore(prjPrev);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);

            }
            finally
            {
                this.InEdit = false;
            }

        }

        private void toolStripMenuItemPreventivoVerifica_Click(object sender, EventArgs e)
        {
            // The count is checked here before the selection is built. Verifica checks the list
            // again, and after its refresh that keeps the selection, this handler does a full grid
            // reload.
            if (this.ContaPreventiviSelezionati >= 1)
            {
                try
                {
                    var prjPrev = this.GetPreventiviSelezionatiPrev(true);
                    this.Verifica(prjPrev);
                }
                catch (Exception ex)
                {
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore verifica preventivo"), this, ex);
                }
                finally
                {
                    this.RicaricaGriglia(null);
                }
            }
            else
            {
                MessageBox.Show(this, TranslateManager.Traduci("Bisogna selezionare un preventivo per poterlo verificare"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMenuItemPreventivoCopiaGrafica_Click(object sender, EventArgs e)
        {
            this.CopiaPreventivo();
        }
    }

}
