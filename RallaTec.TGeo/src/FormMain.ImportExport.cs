/*
 * Handles the main window's menu and toolbar actions. These cover configuration changes,
 * attachment deletion, export and preview choice, search-mode entry and exit, emptying the trash,
 * copying quotes, imports from earlier versions, database backup export and import, language
 * switching, customer list export and opening the manual. State is shared through _library and
 * CurrentConnectionString, through _formRicercaAvanzata, which marks search mode, and through
 * preccartella, which holds the folder to return to after a search. Most handlers catch exceptions
 * and pass them to ErrorMng.ShowError under a translated title. Several reset the process working
 * directory to GlobalHelper.TGeoStartDir after dialogs or plugin forms have run.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Forms;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Plugin.ArchivioADOImport;
using RallaTec.TGeo.Plugin.DatabaseBackup;
using RallaTec.TGeo.Plugin.XMLImportExport;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeO.GUI.Preview;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo
{
    public partial class FormMain : Form
    {
        #region GUI
        /// <summary>
        /// Builds the context the attachment panel needs. It combines the start directory, feature
        /// flags from Settings, the Metron working directory, the shared _library, this form as
        /// parent, and a map from special folder kinds to folder ids. Folders are read from the
        /// database on every call, so the ids reflect the current archive.
        /// </summary>
        private FormMainDetailsContext getPanelAllegatiConfiguration()
        {
            // Impostazione del context del controllo panelAllegati - parte delicata: richiede i vari riferimenti a servizi del DataLibrary e a variabili di configurazione
            FormMainDetailsContext context = new FormMainDetailsContext();

            context.CurrentDirectory = GlobalHelper.TGeoStartDir;

            context.EnableAttachFiles = Settings.Default.EnableAttachFiles;
            context.EnableCollezioni = Settings.Default.EnableCollezioni;

            // The configured Metron directory is the fallback. The scan below replaces it with the
            // starting path of the first valid environment whose folder exists and contains
            // M4.ini.
            var metronWorkingDirectory = MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, Settings.Default.MetronWorkingDirectory);

            try
            {
                // Any exception during the scan is swallowed by the empty catch, so a failing
                // environment leaves the fallback or an earlier match in place.
                foreach (Ambiente a in AmbientiManager.Manager.AmbientiValidi)
                    if (a.isValid() && Directory.Exists(a.Metron.StartingPath.FullName) && File.Exists(Path.Combine(a.Metron.StartingPath.FullName, "M4.ini")))
                    {
                        metronWorkingDirectory = a.Metron.StartingPath.FullName;
                        break;
                    }
            }
            catch { }

            context.MetronWorkingDirectory = metronWorkingDirectory;

            context.PwdsCollezioni = null;
            context.ShowHiddenAttachments = Settings.Default.ShowHiddenAttachments;

            context.Library = _library;

            context.ParentForm = this;

            context.EnableButtonAnswerNote = true;
            context.EnableButtonCreateNote = true;
            context.EnableProjectsMode = true;
            // Solo il tipo invio mail
            context.TipoInvioAllegati = FormMainDetailsContext.TipoInvioAllegatiEn.SoloMail;


            // The root folder is registered with the fixed id 1, not looked up like the system
            // folders below.
            context.AddCartellaSpeciale(FormMainDetailsContext.CartelleSpeciali.Radice, 1);

            // Only system folders are mapped, and only by their exact stored name. A system folder
            // with any other name, or a renamed one, is not registered as special.
            foreach (Cartella c in _library.TGeoDA.GetCartelle())
            {
                if (c.IsSistema)
                {
                    switch (c.Nome)
                    {
                        case "Statistiche":
                            context.AddCartellaSpeciale(FormMainDetailsContext.CartelleSpeciali.Statistiche, c.Id);
                            break;
                        case "Scadenzario per invio ordine":
                            context.AddCartellaSpeciale(FormMainDetailsContext.CartelleSpeciali.ScandeziarioInvio, c.Id);
                            break;
                        case "Clienti da richiamare":
                            context.AddCartellaSpeciale(FormMainDetailsContext.CartelleSpeciali.ClientiDaRichiamare, c.Id);
                            break;
                        case "Preventivi con note aperte":
                            context.AddCartellaSpeciale(FormMainDetailsContext.CartelleSpeciali.PreventiviNoteAperte, c.Id);
                            break;
                        case "Attività":
                            context.AddCartellaSpeciale(FormMainDetailsContext.CartelleSpeciali.Attivita, c.Id);
                            break;

                    }

                }
            }
            return context;
        }

        /// <summary>
        /// Refuses to open the configuration dialog while any Metron instance has a quote open.
        /// This keeps the setup from changing under an edit in progress.
        /// </summary>
        private void tsmConfigurazione_Click(object sender, EventArgs e)
        {
            if (MetronHelperFactory.Instance.HoAlmenoUnMetronOccupato())
            {
                MessageBox.Show(TranslateManager.Traduci("C'e' un preventivo attualmente aperto in Metron. Terminare le modifiche in corso per variare la configurazione"));
                return;
            }

            try
            {
                var formConf = new FormConfigurazione(GlobalHelper.TGeoStartDir, _library);
                DialogResult res = formConf.ShowDialog();

                // OK applies the new connection in place, Abort reloads the settings and restarts
                // the program, and any other result changes nothing.
                if (res == DialogResult.OK)
                {
                    // When the dialog returns no connection string, the settings are not reloaded
                    // and the current library and connection stay in use.
                    if (string.IsNullOrEmpty(formConf.CheckedConnectionString)) return;
                    Settings.Default.Reload();
                    CurrentConnectionString = formConf.CheckedConnectionString;
                    AfterUpdateConfiguration();
                }
                else if (res == DialogResult.Abort)
                {
                    Settings.Default.Reload();
                    Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                    AmbientiManager.RestartTGEO();
                }

            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore configurazione"), this, ex);
            }

        }



        /// <summary>
        /// Rebuilds the form for the current connection in a fixed order: database check, library
        /// and variables, custom controls, bindings, then translation. Then it selects the first
        /// child of the root node and expands the fifth. These index lookups throw if the tree has
        /// fewer nodes.
        /// </summary>
        private void AfterUpdateConfiguration()
        {
            VerificaDatabase(CurrentConnectionString);
            CreaLibraryEVariabili();

            InizializzazioneControlliCustom();
            AddBindings();

            TraduciForm();

            treeViewArchivio.SelectedNode = treeViewArchivio.Nodes[0].Nodes[0];
            treeViewArchivio.Nodes[0].Nodes[4].Expand();
        }

        /// <summary>
        /// Deletes the selected attachments after confirmation. Link objects are filtered out
        /// first, so a selection made only of links returns without a prompt.
        /// </summary>
        private void tsmOggettoCancella_Click(object sender, EventArgs e)
        {
            try
            {
                var tmpOggetti = panelAnteprimeNote1.OggettiSelezionati.Where(o => !o.IsTipo("_link"));
                if (!tmpOggetti.Any())
                {
                    return;
                }
                // If any selected object is of type rit, a single warning about losing the Metron
                // composition replaces the generic question for the whole batch.
                if (tmpOggetti.Any(o => o.IsTipo("rit")))
                {
                    if (MessageBox.Show(this, TranslateManager.Traduci("La cancellazione dell'allegato RIT eliminera' la composizione creata con Metron, confermi?"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                }
                else
                {
                    if (MessageBox.Show(this, TranslateManager.Traduci("Si e' proprio sicuri di voler cancellare gli allegati selezionati?"), TranslateManager.Traduci("Cancellazione allegato"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }

                // Each object is deleted on its own. A failure shows an error and the loop goes on
                // with the rest, so a batch can end partly deleted. The PDF history is removed
                // through a helper built on the current connection string.
                foreach (var o in tmpOggetti)
                {
                    try
                    {
                        _library.TGeoDA.OggettoCancella(o.iId, null);
                        new JaldaTor.TGeo.Righe.Library.Helpers(CurrentConnectionString).CancellaStoricoPdf(o.iId);
                    }
                    catch (Exception EX)
                    {
                        ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, EX);
                    }
                }
                RefreshAllegatiCorrenti();
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);

            }
        }

        private void tsmOggettoEsporta_Click(object sender, EventArgs e)
        {
            try
            {

                var tmpOggetti = panelAnteprimeNote1.OggettiSelezionati;
                if (tmpOggetti.Count == 0) { return; }

                // The count includes links. One file plus one link therefore takes this folder
                // branch, and the link is skipped later.
                if (tmpOggetti.Count > 1)
                {
                    // A SaveFileDialog serves as a folder picker. The placeholder name and
                    // ValidateNames false let the user confirm inside a folder, and only the
                    // directory part of the returned path is used.
                    var saveFolderDialog = new SaveFileDialog() { FileName = "Select Folder", ValidateNames = false, CheckFileExists = false, CheckPathExists = true, Filter = " | Select Folder " };

                    if (saveFolderDialog.ShowDialog() != DialogResult.OK) return;

                    string folderPath = Path.GetDirectoryName(saveFolderDialog.FileName);

                    foreach (var o in tmpOggetti.Where(p => !string.Equals("_link", p.sFileTipo, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        // Each object is written into the folder under its stored file name
                        // sFileNome.
                        _library.TGeoDA.OggettoEsporta(Path.Combine(folderPath, o.sFileNome), o.iId);
                    }

                    System.Windows.Forms.MessageBox.Show(TranslateManager.Traduci("Files esportati in:") + folderPath, "TGeo");
                    return;
                }
                else
                {
                    // A single selected link returns silently with no dialog.
                    Oggetto tmpOggetto = tmpOggetti[0];
                    if (string.Equals("_link", tmpOggetto.sFileTipo, StringComparison.InvariantCultureIgnoreCase)) return;

                    string sFileName = "";

                    saveFileDialog.FileName = tmpOggetto.sFileNome;
                    if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                    sFileName = saveFileDialog.FileName;

                    _library.TGeoDA.OggettoEsporta(sFileName, tmpOggetto.iId);
                    System.Windows.Forms.MessageBox.Show(TranslateManager.Traduci("Esportato file: ") + sFileName, "TGeo");
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            finally
            {
                // Runs on every exit path, early returns included, to restore the working
                // directory after the dialogs.
                Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
            }
        }

        /// <summary>
        /// Marks the selected attachment as the preview of the selected quote. Links and hsf files
        /// cannot be chosen.
        /// </summary>
        private void tsmOggettoImpostaAnteprima_Click(object sender, EventArgs e)
        {
            try
            {
                Preventivo prev;
                if (!GetPreventivoSelezionatoPrev(false, out prev)) return;

                if (panelAnteprimeNote1.OggettoSelezionatoOgg == null) return;
                if (string.Equals("_link", panelAnteprimeNote1.OggettoSelezionatoOgg.sFileTipo, StringComparison.InvariantCultureIgnoreCase) ||
                   string.Equals("hsf", panelAnteprimeNote1.OggettoSelezionatoOgg.sFileTipo, StringComparison.InvariantCultureIgnoreCase)) return;

                // The preview flag is cleared for the quote before it is set on the chosen object.
                _library.TGeoDA.ResetAnteprimaOggetto(prev.Key);
                _library.TGeoDA.TblAdapterOggettiUpdateQuerySetAnteprima(true, panelAnteprimeNote1.OggettoSelezionatoOgg.iId);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, ex);
            }
            finally
            {
                // In a finally block, so the list is refreshed even after the early returns above.
                RefreshAllegatiCorrenti();
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region Griglia Ricerca
        /// <summary>
        /// Search mode is active exactly while _formRicercaAvanzata holds a form.
        /// </summary>
        private bool SearchModeActive()
        {
            return _formRicercaAvanzata != null;
        }

        private void usrGrigliaPreventivi_EnterRicercaAvanzata(object sender, EventArgs e)
        {
            // Saves the current folder so that leaving search mode can return to it.
            preccartella = IdCartellaSelezionata;
            // The search form the grid has just opened, owned by this form, holds search mode.
            _formRicercaAvanzata = OwnedForms.OfType<JaldaTor.TGeO.GUI.RicercaAvanzata.FormRicercaAvanzata>().LastOrDefault();
            treeViewArchivio.CollapseAll();
        }

        /// <summary>
        /// Leaves search mode: it reselects the saved folder, clears the search form, then runs the
        /// tree selection handler by hand. The field is cleared first, so SearchModeActive already
        /// returns false during that handler.
        /// </summary>
        private void usrGrigliaPreventivi_ExitRicercaAvanzata(object sender, EventArgs e)
        {
            SelezionaCartella(preccartella);
            _formRicercaAvanzata = null;
            treeViewArchivio_AfterSelect(treeViewArchivio, new TreeViewEventArgs(treeViewArchivio.SelectedNode));
            
            menuStrip.Enabled = true;
            toolStripButtonNuovoPreventivo.Enabled = true;
        }

        private void treeViewArchivio_MouseClick(object sender, MouseEventArgs e)
        {
            // On right click the node under the cursor is selected, so context actions work on it.
            // Clicking empty space gives a null node and clears the selection.
            if (e.Button == MouseButtons.Right)
            {
                TreeViewHitTestInfo info = treeViewArchivio.HitTest(e.X, e.Y);
                treeViewArchivio.SelectedNode = info.Node;
            }
        }
        #endregion

        private void usrGrigliaPreventivi_GrigliaRefresh(object sender, EventArgs e)
        {
            RicaricaGriglia();
        }

        private void usrTreeViewArchivio_CartelleRefresh(object sender, EventArgs e)
        {
            treeViewArchivio_LoadFromDB();
            // The folder is reselected only when its id is above 1, the fixed id of the root.
            if (IdCartellaSelezionata > 1) SelezionaCartella(IdCartellaSelezionata);
        }

        private void emptyTrashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the quotes of folder 5, leaving out projects.
            var prevs = _library.TGeoDA.GetListaPreventiviFromCartellaID(5, 0, 0).Where(p => !p.Progetto);
            if (!prevs.Any())
            {
                MessageBox.Show(TranslateManager.Traduci("Non vi sono preventivi da eliminare nel cestino"), TranslateManager.Traduci("Cestino"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            if (MessageBox.Show(TranslateManager.Traduci("Attenzione: si intendere procedere con lo svuotamento del cestino?"), TranslateManager.Traduci("Cestino"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            // The emptiness check above counts every non-project quote in the folder. Permanent
            // deletion takes only those whose state is exactly Cancellato, so quotes in other
            // states stay in the folder.
            foreach (Preventivo prevDaCancell in prevs.Where(p => p.sStato == "Cancellato"))
                _library.TGeoDA.EliminaPreventivoDefinitivamente(prevDaCancell.Key);

            // Removes orphan projects once the quotes are gone, then reselects folder 5 and
            // reloads the grid.
            _library.TGeoDA.EliminaProgettiOrfani();

            SelezionaCartella(5);
            RicaricaGriglia();
        }

        private void pnlPreventivi_VisibleChanged(object sender, EventArgs e)
        {
            // These quote actions are enabled only while the quote panel is visible.
            toolStripButtonGraficaPreventivo.Enabled = this.pnlPreventivi.Visible;
            toolStripButtonModificaPreventivo.Enabled = this.pnlPreventivi.Visible;
            toolStripSplitButtonInviaPreventivo.Enabled = this.pnlPreventivi.Visible;
            toolStripButtonPrintTots.Enabled = this.pnlPreventivi.Visible;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormSplash at = new FormSplash(true))
                at.ShowDialog(this);

        }

        /// <summary>
        /// Copies the selected quote. InEdit stays true for the whole operation, and the finally
        /// block resets it and reloads the grid even when the user cancels the parent choice.
        /// </summary>
        private void CopiaPreventivo()
        {
            try
            {
                Preventivo prev;
                if (!GetPreventivoSelezionatoPrev(true, out prev)) return;

                InEdit = true;

                PreventivoKey progKey;
                if (!ChiediProgettoPadreCopia(out progKey)) return;

                // The target is the chosen parent project's folder, or the current folder when no
                // parent was chosen.
                int idCart = progKey == PreventivoKey.Empty ? IdCartellaSelezionata : _library.TGeoDA.GetCartellaFromPreventivo(progKey);

                // The check uses the current folder, not idCart. If the current folder's root is
                // not Cartella.Preventivi, the target becomes folder 2 even when a parent project
                // was chosen.
                if (_library.TGeoDA.CartellaRoot(IdCartellaSelezionata) != Cartella.Preventivi)
                    idCart = 2;

                SelezionaCartella(idCart);

                // The copy receives IdCartellaSelezionata after SelezionaCartella has run, so it
                // lands in the folder just selected.
                PreventivoHelper.PreventivoCopia(prev, progKey, _library, this, IdCartellaSelezionata);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            finally
            {
                InEdit = false;
                RicaricaGriglia();
            }
        }

        /// <summary>
        /// Asks for the parent project of a copy. It returns false when no quote is selected or the
        /// user cancels. It returns true with PreventivoKey.Empty when neither projects mode nor
        /// MultiIni mode is on, which means a copy with no parent.
        /// </summary>
        private bool ChiediProgettoPadreCopia(out PreventivoKey progKey)
        {
            progKey = PreventivoKey.Empty;
            string progNumero = string.Empty;

            if (
                 Settings.Default.EnableProjectsMode ||
                 (Settings.Default.MetronMode == MetronMode.MultiIni))
            {
                Preventivo prev;
                if (!GetPreventivoSelezionatoPrev(false, out prev)) return false;

                // Prefills the choice with the currently selected project, if any, and its
                // reference number.
                if (ProgettoSelezionatoPrev != null)
                {
                    progKey = ProgettoSelezionatoPrev.Key;
                    progNumero = ProgettoSelezionatoPrev.sRiferimento;
                }

                if (!FormSceltaPadrePreventivo.ShowForm(this, ref progKey, _library, progNumero, FormSceltaPadrePreventivo.Tipo.Copia)) return false;

            }

            return true;
        }
        #region importazione/esportazione        
        /// <summary>
        /// True when at least one valid environment has an import class name that ImportForm
        /// accepts.
        /// </summary>
        private bool ImportaDaVersionePrecedenteEnabled()
        {
            foreach (Ambiente a in AmbientiManager.Manager.AmbientiValidi)
            {
                if (ImportForm.IsValidClassName(a.getSettings().ImportClassName)) return true;
            }

            return false;
        }

        /// <summary>
        /// Sets up the import-from-earlier-version menu. Under MetronOne it adds one subitem per
        /// importable environment, and the parent item is visible only if at least one subitem was
        /// added. Otherwise the single item is visible when any environment can import, and its
        /// click handler imports them all.
        /// </summary>
        private void SistemaImportazionePreventiviDaVersionePrecedente()
        {
            if (GlobalHelper.IsMetronOne())
            {
                int numPluginAttivi = 0;
                foreach (Ambiente amb in AmbientiManager.Manager.AmbientiValidi)
                {
                    if (ImportForm.IsValidClassName(amb.getSettings().ImportClassName))
                    {
                        ToolStripMenuItem tsmi = new ToolStripMenuItem();
                        tsmi.Text = TranslateManager.Traduci("Importa da versione precedente") + " : " + amb.NomeVisibile;
                        // Each iteration has its own amb variable, so every menu item imports from
                        // its own environment.
                        tsmi.Click += (object sender, EventArgs e) => { ImportaDaVersionePrecedenteAmb(amb, false); };
                        this.importaPreventiviDaVersionePrecedenteToolStripMenuItem.DropDownItems.Add(tsmi);
                        ++numPluginAttivi;
                    }
                }

                this.importaPreventiviDaVersionePrecedenteToolStripMenuItem.Visible = numPluginAttivi > 0;
            }
            else
                this.importaPreventiviDaVersionePrecedenteToolStripMenuItem.Visible = ImportaDaVersionePrecedenteEnabled();

        }

        /// <summary>
        /// Runs the automatic import for each importable environment that ImportForm reports as
        /// having quotes to import.
        /// </summary>
        public void ControlloAutomaticoImportazioniDaVersionePrecedente()
        {
            foreach (Ambiente amb in AmbientiManager.Manager.AmbientiValidi)
            {
                if (ImportForm.IsValidClassName(amb.getSettings().ImportClassName) &&
                ImportForm.HaPreventiviDaImportare(CurrentConnectionString, amb)) ImportaDaVersionePrecedenteAmb(amb, true);
            }
        }

        /// <summary>
        /// Imports quotes for one environment. A null server manager returns silently in both
        /// modes. In automatic mode it also returns silently when the environment code is listed in
        /// ImportazioniVersionePrev, when the connection failed, or when the manager reports an
        /// agent. Only manual mode shows the connection message.
        /// </summary>
        private void ImportaDaVersionePrecedenteAmb(Ambiente amb, bool isauto)
        {
            if (isauto && Settings.Default.ImportazioniVersionePrev.Contains(amb.CodAmbiente)) return;

            ServerManager mgr = amb.GetServerManager(JaldaTor.TGeo.NetClient.DestinazioneConnessione.Pareri);
            if (mgr == null) return;

            if (!mgr.SuccessConnect)
            {
                if (isauto) return;
                MessageBox.Show(TranslateManager.Traduci("Importazione non possibile. Verificare di essere connessi a Internet"), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK);
                return;
            }

            if (isauto && mgr.IsAgente) return;

            if (!PreventivoHelper.PreventiviImporta(CurrentConnectionString, this, amb))
            {
                // The main window is brought to the front so the failure message is seen, then the
                // splash window is brought back in front.
                ProcessUtils.MandaInPrimoPiano(this.Handle);
                MessageBox.Show(TranslateManager.Traduci("Importazione fallita. Verificare che tutti i parametri di configurazione siano impostati correttamente."), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK);
                ProcessUtils.MandaInPrimoPiano(FormSplash.GetHandle());
            }
            else
            {
                RicaricaGriglia();
            }
        }

        private void importaPreventiviDaVersionePrecedenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalHelper.IsMetronOne())
                return;//solo MetronOne ha un sottomenu a meno di 1 solo amb importabile

            try
            {
                // Imports from every importable environment in turn. An exception from any of them
                // ends the loop and is shown, and the final grid reload is skipped.
                foreach (Ambiente amb in AmbientiManager.Manager.AmbientiValidi)
                {
                    if (ImportForm.IsValidClassName(amb.getSettings().ImportClassName))
                    {
                        ImportaDaVersionePrecedenteAmb(amb, false);
                    }

                }
                RicaricaGriglia();
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Attenzione!"), this, ex);
            }
        }

        private void importaOrdiniToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region database export/import
        private void esportaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the backup export form on a new OleDbConnection for the current connection
                // string.
                FormExportBackup.PopUp(new OleDbConnection(CurrentConnectionString), false);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            // Placed after the try/catch, so the working directory is restored whether the export
            // succeeded or failed.
            Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
        }

        private void importaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the backup import form on a new connection for the current connection
                // string. The working directory is restored afterwards, whatever the outcome.
                FormImportBackup.popUp(new OleDbConnection(CurrentConnectionString));
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
        }
        #endregion

        #region menu tools
        private void terminaMetronToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the factory to close every Metron instance. Errors are shown, not rethrown.
                MetronHelperFactory.Instance.CloseAll(false);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
        }

        /// <summary>
        /// Lets the user pick a language from TGeOLanguage.sqlite next to the executable. Only when
        /// InitTraduzioni returns true is the code it put into lang saved and the form refreshed.
        /// </summary>
        private void languageItem_Click(object sender, EventArgs e)
        {
            try
            {
                string lang = Settings.Default.LanguageCode;

                string tFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TGeOLanguage.sqlite");
                if (TranslateManager.InitTraduzioni(tFile, ref lang, true))
                {
                    Settings.Default.LanguageCode = lang;
                    Settings.Default.Save();

                    TraduciForm();
                    treeViewArchivio_LoadFromDB();
                    treeViewArchivio.Nodes[0].Expand();

                    // Selects root child 1 when drafts are enabled, otherwise child 0.
                    int IdGruppo = (Settings.Default.EnableDrafts == false) ? 0 : 1;
                    treeViewArchivio.SelectedNode = treeViewArchivio.Nodes[0].Nodes[IdGruppo];

                    toolStripStatusLabels_Refresh();
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore"), this, ex);
            }
        }

        /// <summary>
        /// Exports the customer list to an XML file chosen by the user. The dialog starts on the
        /// desktop with a translated default name and asks before overwriting.
        /// </summary>
        private void esportaListaClientiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.CheckFileExists = false;
            sf.CheckPathExists = true;
            sf.OverwritePrompt = true;
            sf.DefaultExt = "xml";
            sf.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            sf.FileName = TranslateManager.Traduci("Clienti") + ".xml";
            sf.ValidateNames = true;
            sf.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
            sf.Title = TranslateManager.Traduci("Esporta clienti...");
            if (sf.ShowDialog(this) == DialogResult.OK)
            {
                // The working directory is reset after the dialog and before the export runs, and
                // again at the end whether or not the user confirmed.
                Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);

                try
                {
                    XMLClientiImporter xmlci = new XMLClientiImporter();
                    xmlci.doExport(_library, sf.FileName);
                    MessageBox.Show(this, TranslateManager.Traduci("Esportazione conclusa"));
                }
                catch (Exception ex)
                {
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore nell'esportazione lista clienti"), this, ex);
                }
            }
            Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
        }
        #endregion

        /// <summary>
        /// Opens the manual next to the executable through the shell, so the associated program
        /// opens it maximized. A missing file does nothing, and a failed start shows an
        /// unrecognized-extension error.
        /// </summary>
        private void toolStripMenuItemManual_Click(object sender, EventArgs e)
        {
            FileInfo fi = new FileInfo(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), _manualeFileName));
            if (fi.Exists)
            {
                Process proc = new Process();
                proc.StartInfo.FileName = fi.FullName;
                proc.StartInfo.UseShellExecute = true;
                proc.StartInfo.RedirectStandardOutput = false;
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                try { proc.Start(); }
                catch
                {
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore anteprima: estensione non riconosciuta"), this, new Exception(TranslateManager.Traduci("Impossibile aprire il file poiche' l'estensione non e' riconosciuta")));
                }
            }
        }
    }
}
