/*
 * Handles the main window's document menu, toolbar and preview-panel events for the selected
 * preventivo, project and environment. These cover refreshing from each environment, delivery,
 * export and import, attaching files, launching graphics and external tools, editing rows and
 * extra fields, and building the dynamic support and language menus. Most handlers get the
 * selection through GetPreventivoSelezionatoPrev or GetClienteSelezionatoCli, call a
 * PreventivoHelper or _library.TGeoDA method, and route exceptions to ErrorMng.ShowError. InEdit
 * is raised around operations that change data, so the refresh handler defers its grid reload
 * through RefreshRequestPending. The waiting window lives in the single _formAttesa field and is
 * opened and closed only on the UI thread.
 */
namespace RallaTec.TGeo
{
	#region using directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Net.Http;
    using System.Windows.Forms;

    using RallaTec.TGeo.DataLibrary;
    using RallaTec.TGeo.DataLibrary.Cloud;
    using RallaTec.TGeo.DataLibrary.Utils;
    using RallaTec.TGeo.DataLibrary.Utils.Translate;
    using RallaTec.TGeo.Forms;
    using RallaTec.TGeo.Helpers;
    using RallaTec.TGeo.Helpers.Metron;
    using RallaTec.TGeo.Objects;
    using RallaTec.TGeo.Properties;
    using JaldaTor.TGeO.GUI.Error;
    using JaldaTor.TGeO.GUI.Preview;
    using JaldaTor.TGeO.GUI.Properties;
    using JaldaTor.TGeo.NetClient;

    using static RallaTec.TGeo.Helpers.Metron.AmbienteExtension;

    using Font = System.Drawing.Font;
    using System.Windows.Forms.VisualStyles;
    using JaldaTor.TGeo.Righe;
    
    #endregion

    public partial class FormMain : Form 
    {
        #region Private methods

        /// <summary>
        /// Builds the custom-function strip from two sources, the selected environment's default
        /// server manager and its head-office server manager, each used only when
        /// EnableFunzioniCustom is set and the list is non-null. listamanager is kept parallel to
        /// funz, so entry i of each pairs a function with the manager that supplied it. Any
        /// exception is swallowed, leaving the strip as it was.
        /// </summary>
        void GetAndRefreshFunzioniCustom()
        {
            try
            {
                var funz = new List<FunzioneCustom>();
                var listamanager = new List<ServerManager>();
                // With no selected preventivo there is nothing to run custom functions against, so
                // the strip is hidden and not rebuilt.
                if (!this.GetPreventivoSelezionatoPrev(false, out var prev))
                {
                    this.toolStripCustom.Visible = false;
                    return;
                }

                var currentamb = this.AmbienteSelezionato;
                var manager = currentamb.GetServerManager(DestinazioneConnessione.None);
                if(manager != null && manager.EnableFunzioniCustom && manager.FunzioniCustom != null)
                {
                    funz.AddRange(manager.FunzioniCustom);
                    // Pads listamanager up to funz.Count after each AddRange. Example: the first
                    // manager adds 3 functions, so both lists reach 3. The head office then adds
                    // 2, and this second loop appends that manager twice, so both lists reach 5.
                    while(listamanager.Count < funz.Count)
                        listamanager.Add(manager);
                }

                manager = currentamb?.AmbTGeo().GetServerManagerSedeCentrale();
                if (manager != null && manager.EnableFunzioniCustom && manager.FunzioniCustom != null)
                {
                    funz.AddRange(manager.FunzioniCustom);
                    while (listamanager.Count < funz.Count)
                        listamanager.Add(manager);
                }

                this.AggiornaContextFunzioniCustom(funz, listamanager);
            }
            catch { /*ignore*/ }
        }

        /// <summary>
        /// Asks every environment with a valid user identity to update its preventivi while the
        /// form is disabled. A failure in one environment shows an error and the loop goes on with
        /// the next one.
        /// </summary>
        private void toolStripButtonAggiornaPreventivi_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            var updated = false;
            foreach (var a in AmbientiManager.Manager.AmbientiConUserIdentityValida)
            {
                try
                {
                    // OR-ing means a single environment reporting changes is enough to trigger the
                    // refresh below.
                    updated |= AmbientiManager.Manager.AggiornaPreventiviAmbiente(a.AmbTGeo(), true);
                }
                catch (Exception ex)
                {
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore nello scaricamento aggiornamenti"), this, ex);
                }
            }
            this.Enabled = true;
            // Resets the process working directory to the start folder, as the attach handler also
            // does, so relative paths resolve from there again.
            Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);

            if (!updated)
                return;

            // While an edit is in progress the grid is not reloaded. RefreshRequestPending records
            // that a refresh is still owed.
            if (this.InEdit)
            {
                this.RefreshRequestPending = true;
                return;
            }

            RefreshGridKeepingSelection();
        }

        /// <summary>
        /// Marks the selected preventivi as delivered. The finally block clears InEdit and selects
        /// folder 4 whether the helper succeeded or threw.
        /// </summary>
        private void toolStripMenuItemPreventivoConsegnato_Click(object sender, EventArgs e)
        {
            try
            {
                this.InEdit = true;
                PreventivoHelper.PreventivoConsegna(this.GetPreventiviSelezionatiPrev(true), _library, this.IdCartellaSelezionata, this, null);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            finally
            {
                InEdit = false;
                this.SelezionaCartella(4);
            }
        }

        private void toolStripMenuItemAmbienti_Click(object sender, System.EventArgs e)
        {
            FormAmbientiConfig.Show(this, ServerErroreText);
        }

        private void informazioniFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FormCheckDBSize.IsOverThresholdOccupationDB(this._library, -1, Settings.Default.AllowFileStream, this);
        }

        /// <summary>
        /// Shared by the export menu items. The project-export item writes the selected project to
        /// a .tgeoprg file, suggesting its sRiferimento as the file name. Every other sender
        /// exports the selected preventivi as a zip with false as the second argument.
        /// </summary>
        private void toolStripMenuItemExport_Click(object sender, EventArgs e)
        {
            if (sender == this.toolStripMenuItemProgettoEsporta)
            {
                var progetto = ProgettoSelezionatoPrev;
                if (progetto == null)
                    return;

                using (var saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.DefaultExt = "tgeoprg";
                    saveFileDialog.Filter = "TGEOProject (*.tgeoprg)|*.tgeoprg";
                    saveFileDialog.FileName = progetto.sRiferimento;
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                        return;
                    // On success the folder holding the file is opened and its path is shown. When
                    // the helper returns false, nothing is reported here.
                    if (PreventivoHelper.EsportaProgetto(_library, progetto, saveFileDialog.FileName))
                    {
                        ProcessUtils.OpenFolder(saveFileDialog.FileName);
                        MessageBox.Show(string.Format(TranslateManager.Traduci("Esportazione eseguita in {0}"), saveFileDialog.FileName), TranslateManager.Traduci("Attenzione"), MessageBoxButtons.OK);
                    }

                }
                // Stops the project branch from falling through to the zip export below.
                return;
            }
            try
            {
                PreventivoHelper.PreventiviExportZip(this.GetPreventiviSelezionatiPrev(true), false, _library, this, null);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
        }

        /// <summary>
        /// Runs the same zip export as the non-project branch of toolStripMenuItemExport_Click, but
        /// passes true as the second argument.
        /// </summary>
        private void esportaPreventivoCompletoSuFiletgeoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PreventivoHelper.PreventiviExportZip(this.GetPreventiviSelezionatiPrev(true), true, _library, this, null);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
        }

        private void toolStripMenuItemImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Imports into the selected project and folder, then hands the returned key to
                // RicaricaGriglia for the reload.
                var key = PreventivoHelper.PreventiviImportZip(_library, this, this.ProgettoSelezionatoPrev, this.IdCartellaSelezionata);
                this.RicaricaGriglia(key);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
        }


        /// <summary>
        /// Double-click on an archive tree node whose Tag is an Ambiente. Nodes with image index 4
        /// run an authentication and slot-loading sequence, nodes with index 5 log out, and all
        /// other nodes are ignored. Errors from either branch are shown with ErrorMng.
        /// </summary>
        private void treeViewArchivio_DoubleClick(object sender, EventArgs e)
        {
            if (e == null || sender == null)
                return;

            var treeView = (TreeView)sender;
            if (treeView == null || treeView.SelectedNode == null)
                return;

            var ambiente = treeView.SelectedNode.Tag as Ambiente;
            if (ambiente == null)
                return;

            if (treeView.SelectedNode.ImageIndex == 4 ||
                treeView.SelectedNode.ImageIndex == 5)
            {
                try
                {
                    var serverManager = AmbientiManager.Manager.getServerManager(ambiente, DestinazioneConnessione.None);
                    if (serverManager == null)
                        return;

                    if (treeView.SelectedNode.ImageIndex == 4)
                    {
                        // Chooses a user name to prefill from the registered security profiles
                        // that carry a credential. The first such profile sets it, and any profile
                        // with a different user clears it and ends the loop. Example: users
                        // "a","a" give "a", while "a","b" give an empty string.
                        String lastKnownUserName = String.Empty;
                        foreach (TGeoSlotSecurityProfile securityProfile in TGeOSlotManager.Manager.getSecurityProfiles(ambiente))
                        {
                            if (securityProfile.Credential != null)
                            {
								if (String.Empty.Equals(lastKnownUserName))
									lastKnownUserName = securityProfile.Credential.user;

								if (!String.Equals(lastKnownUserName, securityProfile.Credential.user))
                                {
                                    lastKnownUserName = String.Empty;
									break;
                                }
                            }
                        }

						var webServiceCredentials = FormWebServiceRequestPassword.promptForWebServiceCredentials(String.Empty, lastKnownUserName, ambiente, this);
                        // When the prompt returns WebServiceCredentials.Empty, the handler stops
                        // before any server call is made.
                        if (WebServiceCredentials.Empty.Equals(webServiceCredentials))
                            return;

						var credential = serverManager.getNoPasswordCredential();
						credential.user = webServiceCredentials.UserName;
						credential.password = webServiceCredentials.Password;

						// Each step uses what the previous one registered, so the order must stay:
						// authenticate, register profiles, build the context with the credential,
						// fetch slots for all registered profiles, register the slots, then fetch
						// summaries.
						var securityProfiles = serverManager.WebService.tryAuth(credential);
						TGeOSlotManager.Manager.RegisterSecurityProfiles(ambiente, securityProfiles);

						var context = serverManager.getNoPasswordSlotContext();
						context.securityProfile.Credential = credential;

						var securityProfileList = new List<TGeoSlotSecurityProfile>();
						securityProfileList.AddRange(TGeOSlotManager.Manager.getSecurityProfiles(ambiente));

						var slots = serverManager.WebService.getAuthSlots(context, securityProfileList.ToArray());
						TGeOSlotManager.Manager.RegisterSlotItems(ambiente, slots);

						// ids and itemids are parallel arrays. Entry i of each comes from the same
						// slot, and null slots and slots without HasSummary are skipped in both.
						var ids = new List<string>();
						var itemids = new List<string>();
						foreach (var slot in TGeOSlotManager.Manager.getSlotItems(ambiente))
						{
							if (slot == null)
								continue;

							if (!slot.HasSummary)
								continue;

							ids.Add(slot.SlotInstanceID.ToString());
							itemids.Add(slot.SlotItemID);
						}

						var summaries = serverManager.WebService.getSlotsSummaryInfo(context, securityProfileList.ToArray(), ids.ToArray(), itemids.ToArray());
						TGeOSlotManager.Manager.RegisterSummaryInfos(ambiente, summaries);

						// Expands the node only after the slots and summaries are registered.
						treeView.SelectedNode.Expand();
					}
                    else if (treeView.SelectedNode.ImageIndex == 5)
                    {
                        // Logout branch: clears the node's children first, drops the environment's
                        // slot session, then refills the free slots through the server manager
                        // before expanding.
                        treeView.SelectedNode.Nodes.Clear();

                        TGeOSlotManager.Manager.Logout(ambiente);
                        serverManager.FillFreeSlots();

                        treeView.SelectedNode.Expand();
                    }
                }
                catch (Exception ex)
                {
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
                }
            }			
        }


        /// <summary>
        /// Refreshes the external tool path and makes sure the TPRINT folder exists under the cache
        /// directory. It then runs PreventivoTPrint for the selected preventivo using that folder.
        /// Attachments are refreshed in finally, even when nothing is selected or the launch fails.
        /// </summary>
        private void toolStripMenuItemTWalk_Click(object sender, EventArgs e)
        {
            try
            {
                this._tPrintHelper.RefreshPathTXE();

                var tmpDir = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), "TPRINT"));
                if (!tmpDir.Exists)
                {
                    tmpDir.Create();
                }
                if (!this.GetPreventivoSelezionatoPrev(true, out var preventivo))
                {
					return;
                }
                PreventivoHelper.PreventivoTPrint(preventivo, this._tPrintHelper, tmpDir.FullName, this, TPrintAppName.TWALK);

            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            finally
            {
                this.RefreshAllegatiCorrenti();
            }
        }

        /// <summary>
        /// Lets the user pick several files and collect a description for each, then attaches every
        /// file that still exists to the given key. Exceptions are not caught here and reach the
        /// caller once the finally block has run. id ends as the id of the last attached file, or
        /// -1 if none was attached.
        /// </summary>
        private void AllegaDaFile(PreventivoKey preventivokey)
        {
            int id = -1;
            try
            {
                var serverManager = AmbientiManager.Manager.getServerManager(this.AmbienteSelezionato, DestinazioneConnessione.None);
                using (OpenFileDialog file = new OpenFileDialog())
                {
                    // The file filter comes from the server manager only when it defines a
                    // non-empty AttachmentExtFilterString; otherwise the dialog keeps its default
                    // filter.
                    if (serverManager != null && !string.IsNullOrEmpty(serverManager.AttachmentExtFilterString))
                    {
                        file.Filter = serverManager.AttachmentExtFilterString;
                    }

                    file.Multiselect = true;
                    if (file.ShowDialog() == DialogResult.OK &&
                        file.FileName.Length > 0)
                    {
                        string[] allegati = file.FileNames;
                        // letteraAtt starts as a copy of the paths, one entry per file with the
                        // same index. The form receives it by ref, so it can replace the array.
                        string[] letteraAtt = (string[])allegati.Clone();

                        FormAllegaDescrizione alldesc = new FormAllegaDescrizione(allegati, ref letteraAtt);
                        if (alldesc.ShowDialog() == DialogResult.OK)
                        {
                            bool isInsertRit = false;
                            for (int i = 0; i < allegati.Length; i++)
                            {
                                FileInfo fi = new FileInfo(allegati[i]);
                                if (fi.Exists)
                                {
                                    // A MaxDimAttachments below 1 turns the size limit off.
                                    // Otherwise a file larger than maxSizeMb * 1024 * 1024 bytes
                                    // is attached only if the user answers Yes. Example: with 10
                                    // the threshold is 10,485,760 bytes, and the prompt appears
                                    // only when a limit is set and exceeded.
                                    int maxSizeMb = Settings.Default.MaxDimAttachments;
                                    if (maxSizeMb < 1 || fi.Length <= (maxSizeMb * 1024 * 1024) || MessageBox.Show(
                                            string.Format(TranslateManager.Traduci("La dimensione del file\r\n{0}\r\n supera i {1} Mb.\r\nProcedere con l'operazione?"), fi.FullName, maxSizeMb),
                                            TranslateManager.Traduci("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {                                        
                                        // Path.GetExtension keeps the leading dot, and the
                                        // comparison ignores case, so both ".rit" and ".RIT"
                                        // match.
                                        var isRitInd = string.Equals(".RIT", Path.GetExtension(allegati[i]), StringComparison.InvariantCultureIgnoreCase);

                                        // id is overwritten on every attach, so after the loop it
                                        // holds the last attached file's id.
                                        id = _library.TGeoDA.OggettoAllegaDaFile(preventivokey, allegati[i], letteraAtt[i]);

                                        isInsertRit |= isRitInd;
                                    }
                                }
                            }

                            //Se ho aggiunto RIT cancello JETCUT e TMPRIT e setto estratto a 0
                            if(isInsertRit)
                            {
                                // These clean-up calls run once after the loop, and only if at
                                // least one .RIT file was actually attached.
                                _library.TGeoDA.SetAllegatiGraficato(preventivokey, false);
                                _library.TGeoDA.CancellaAllegatiTipo(preventivokey, "cic");
                                _library.TGeoDA.CancellaAllegatiTipo(preventivokey, "tmprit");
                            }
                        }
                    }
                }
            }
            finally
            {
                // Refreshes the preview panel for the currently selected preventivo, which may
                // differ from the key passed in, such as a project key. It then focuses attachment
                // id (-1 when none) and restores the working directory. This runs even after a
                // cancel or an exception.
                Preventivo prev;
                this.GetPreventivoSelezionatoPrev(false, out prev);
                if (prev != null)
                {
                    this.panelAnteprimeNote1.Refresh(prev.Key, AmbientiManager.Manager.getAmbiente(prev));
                }
                this.panelAnteprimeNote1.SetAttFocus(id);
                Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
            }
        }

        #region Eventi generali
        
		/// <summary>
		/// Attaches files to the project of the selected preventivo. It does nothing when the
		/// preventivo has no project key.
		/// </summary>
		private void panelAnteprimeNote1_ToolStripButtonAllegaDaFileAProgettoClick(Object sender, EventArgs e)
		{
			if (!this.GetPreventivoSelezionatoPrev(false, out var prev))
				return;

			if (prev.ProgettoKey == PreventivoKey.Empty)
				return;

			try
			{
				this.AllegaDaFile(prev.ProgettoKey);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
		}

		/// <summary>
		/// Attaches files to the selected preventivo itself.
		/// </summary>
		private void panelAnteprimeNote1_ToolStripButtonAllegaDaFileClick(object sender, EventArgs e)
        {
            if(!this.GetPreventivoSelezionatoPrev(false, out var prev))
                return;

            try
            {
                this.AllegaDaFile(prev.Key);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
        }
        
        private void toolStripButtonPrintTots_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the support submenu from GetListaAssistenze. Each entry's key becomes the item
        /// text, and its value goes into Tag for toolStripMenuItemTeamViewer_Click. The submenu is
        /// disabled when the list is empty.
        /// </summary>
        private void SettaMenuDinamici()
        {
            //i primi nel menu di teamviewer vanno aggiunte solo se ci sono i controlli remoti
            this.toolStripMenuItemTeamViewer.DropDownItems.Clear();

            var listaassitenze = AmbientiManager.Manager.GetListaAssistenze();
            foreach (var item in listaassitenze)
            {
                var it = new ToolStripMenuItem();
                it.Text = item.Key;
                it.Tag = item.Value;
                it.Click += this.toolStripMenuItemTeamViewer_Click;
                this.toolStripMenuItemTeamViewer.DropDownItems.Add(it);
            }

            if (listaassitenze.Count == 0)
            {
                this.toolStripMenuItemTeamViewer.Enabled = false;
            }

            //Setto le lingue
            try
            {
                // Language items are read from TGeOLanguage.sqlite next to the executable. The
                // current LanguageCode is checked, and each item's Tag holds its code for
                // SettaLingua_Click. A failure here is shown without an owner window and leaves
                // the submenu as far as it got.
                var currentlang = Settings.Default.LanguageCode;
                this.linguaToolStripMenuItem.DropDownItems.Clear();
                var lingue = TranslateManager.GetListaLingue(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TGeOLanguage.sqlite"));
                if (lingue != null)
                {
                    foreach (var l in lingue)
                    {
                        var it = new ToolStripMenuItem();
                        it.Text = l.Value;
                        if (l.Key == currentlang)
                            it.Checked = true;
                        it.Tag = l.Key;
                        it.Click += this.SettaLingua_Click;
                        this.linguaToolStripMenuItem.DropDownItems.Add(it);
                    }
                }

            }
            catch(Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore Item Lingue TGeO"), null, ex);
            }
        }

        /// <summary>
        /// A Tag starting with "http" is handed to Process.Start. Any other Tag is resolved against
        /// the start folder and launched through the shell, but only if that file exists; a missing
        /// file does nothing. A failure to start shows an error.
        /// </summary>
        private void toolStripMenuItemTeamViewer_Click(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            var exePath = (string)item.Tag;

            if (exePath.StartsWith("http"))
            {
                System.Diagnostics.Process.Start(exePath);
                return;
            }

            var fileinfo = new FileInfo(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir,exePath));
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            if (fileinfo != null && fileinfo.Exists)
            {
                process.StartInfo.FileName = fileinfo.FullName;
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.RedirectStandardOutput = false;
                try
                {
                    process.Start();
                }
                catch
                {
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore anteprima: estensione non riconosciuta"), this, new Exception(TranslateManager.Traduci("Impossibile aprire il file poiche' l'estensione non e' riconosciuta")));
                }
            }
        }

        /// <summary>
        /// Only a preventivo whose sStato equals "Inserito", ignoring case, can join a co-shipment.
        /// A selected client is also required, and its sCodiceCliente is passed on.
        /// </summary>
        private void toolStripMenuItemCospedizione_Click(object sender, EventArgs e)
        {
            if (!this.GetPreventivoSelezionatoPrev(false, out var prev))
				return;

            if (!prev.sStato.Equals("Inserito", StringComparison.InvariantCultureIgnoreCase))
            {
                MessageBox.Show("E' possibile aggiungere ad una cospedizione solo preventivi con stato Inserito", "Attenzione!");
                return;
            }

            if (!this.GetClienteSelezionatoCli(out var cliente))
            {
                return;
            }
            FormCospedizioni.Aggiungi(prev.Key, _library, this, cliente.sCodiceCliente);
        }

        private void gestioneCospedizioniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormCospedizioni.PopUp(null, _library, this);
        }

        /// <summary>
        /// The |= operator means these calls can only make buttons visible, never hide them. The
        /// two download buttons are left untouched when IsMetronOne is true.
        /// </summary>
        private void SettaVisibilitaButAggiornamenti(bool clienti, bool ordini, bool downloadordini)
        {
            if (!GlobalHelper.IsMetronOne())
                this.toolStripButtonScaricaListaClienti.Visible |= clienti;

            if (!GlobalHelper.IsMetronOne())
                this.toolStripButtonScaricaPreventivi.Visible |= downloadordini;

            this.toolStripButtonAggiornaPreventivi.Visible |= ordini;
        }

		/// <summary>
		/// Switches the main layout to match the preview panel's full-screen state.
		/// </summary>
		private void panelAnteprimeNote1_FullScreenChanged(object sender, EventArgs e)
		{
			if (this.panelAnteprimeNote1.FullScreen)
			{
				this.LayoutType = MainFormLayoutType.PreviewFullScreen;
			}
			else
			{
				this.LayoutType = MainFormLayoutType.PreventiviView;
			}
		}

        /// <summary>
        /// Opens the environment configuration, the same as the environments menu item.
        /// </summary>
        private void toolStripStatusLabelServerMsg_DoubleClick(object sender, EventArgs e)
        {
            this.toolStripMenuItemAmbienti_Click(sender, e);
        }

		#endregion

		#region Eventi Menu Documenti

		private void sostituzionereclamoMenuItem_Click(object sender, EventArgs e)
		{
			this.CreaSostituzionePreventivo();
		}

		/// <summary>
		/// Opens the cloud form only when the cloud interface is enabled; otherwise the click does
		/// nothing.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (CloudInterface.Enabled())
            {
                FormCloud.PopUp(this._library, CloudInterface.Instance(), this);
            }
        }

        /// <summary>
        /// Handles the items that RiempiItemFineOrdinePrecedenti adds to MIFineOrdinePrec. Each
        /// item's Tag is cast to int and passed to PreventivoGrafica. InEdit is cleared and the
        /// grid reloaded in finally, even on error or with no selection.
        /// </summary>
        private void BckRit_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem)sender;
            if (toolStripMenuItem == null)
				return;

            try
            {
                if (!this.GetPreventivoSelezionatoPrev(true, out var preventivo))
	                return;

                this.InEdit = true;
                PreventivoHelper.PreventivoGrafica(preventivo, MetronLaunchMode.FinestraPrincipale, this, true, (int)toolStripMenuItem.Tag);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            finally
            {
                this.InEdit = false;
                this.RicaricaGriglia();
            }
        }

		private void toolStripButtonGraficaPreventivo_DropDownOpening(object sender, EventArgs e)
		{
            // questa funzione è innescata da due eventi che, oltre a non essere
            // disponibili sul pulsante di reinvio ad un servizio metron dava luogo
            // ad un problema di riposizionamento del menu apertosi.

            // https://stackoverflow.com/questions/33578457/dropdownopening-called-more-than-once-c-sharp

			// si usa un flag che monitora l'apertura e la chiusura del menu.
            if (this.IsDropDownOpening)
                return;

            // Because the flag is reset in finally, the next opening works even after an exception
            // or an early return for no selection.
            this.IsDropDownOpening = true;

            try
			{
				if (!this.GetPreventivoSelezionatoPrev(false, out var prev))
					return;

				// Fills MIFineOrdinePrec for the selected preventivo, wiring each item's click to
				// BckRit_Click.
				PreventivoHelper.RiempiItemFineOrdinePrecedenti(prev.Key, this.MIFineOrdinePrec, this.BckRit_Click, _library);
			}
			finally
			{
                this.IsDropDownOpening = false;
            }
		}

		#endregion

		/// <summary>
		/// Copies seven row-edit flags from the selected environment's server manager into
		/// ServerFlags. The manager is disposed when the using block ends, after the copy. The rows
		/// window opens only when both a preventivo and a client are selected. Errors are only
		/// traced, with no dialog.
		/// </summary>
		private void righePreventivoMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var serverflags = new ServerFlags();

                // Probabilmente i parametri andrebbero letti da TGeoPlugIn, ma essendo nella stessa dll delle form è piu' semplice agire qui
                if (this.AmbienteSelezionato == null)
                {
                    MessageBox.Show(TranslateManager.Traduci("L'ambiente del preventivo non risulta attivo o valido"), TranslateManager.Traduci("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                using (var manager = this.AmbienteSelezionato.GetServerManager(DestinazioneConnessione.None))
                {
                    serverflags.RighePrezziBloccatiMt = manager.RighePrezziBloccati;
                    serverflags.RigheReadOnlyScontiMagg = manager.RigheReadOnlyScontiMagg;
                    serverflags.RigheReadOnlyDesc = manager.RigheReadOnlyDesc;
                    serverflags.RigheReadOnlyCateg = manager.RigheReadOnlyCateg;
                    serverflags.RigheReadOnlyIVA = manager.RigheReadOnlyIVA;
                    serverflags.RigheReadOnlyValuta = manager.RigheReadOnlyValuta;
                    serverflags.RigheNoNewArt = manager.RigheNoNewArt;
                }

                Preventivo preventivo;
                Cliente cliente;
                if (this.GetPreventivoSelezionatoPrev(false, out preventivo) && this.GetClienteSelezionatoCli(out cliente))
                {
                    JaldaTor.TGeo.Righe.Forms.ShowRighe(CurrentConnectionString, preventivo, cliente, this.AmbienteSelezionato, serverflags);
                }
                this.RefreshAllegatiCorrenti();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
        }

        /// <summary>
        /// When called from another thread, the call is queued to the UI thread with BeginInvoke
        /// and returns before the window appears. Any previous waiting window is disposed first, so
        /// _formAttesa holds at most one.
        /// </summary>
        public void ApriFinestraAttesa(string msg)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((Action)(() =>
                {
                    ApriFinestraAttesa(msg);
                }));
                return;
            }

            if (this._formAttesa != null)
            {
                this._formAttesa.Dispose();
            }
            this._formAttesa = new FormAttesaAvvioMetron(msg);
            this._formAttesa.Show(this);
        }

        /// <summary>
        /// Counterpart of ApriFinestraAttesa, marshalled the same way. A second call returns at the
        /// null check because the field is cleared after disposal.
        /// </summary>
        public void ChiudiFinetraAttesa()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((Action)(() =>
                {
                    this.ChiudiFinetraAttesa();
                }));
                return;
            }

            if (this._formAttesa == null)
            {
                return;
            }
            this._formAttesa.Hide();
            this._formAttesa.Dispose();
            this._formAttesa = null;
        }

        /// <summary>
        /// Collects every preventivo of the selected preventivo's project, each with its
        /// environment and its own ServerFlags. Entries whose environment is not found are skipped.
        /// The rows window then shows them all for the selected client, and errors are only traced.
        /// </summary>
        private void righePreventiviMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var listprevamb = new List<ProjAmb>();

                // aggiungiamo se ci sono gli allegati di altre revisioni di progetto
                Preventivo prevselect;
                if (!this.GetPreventivoSelezionatoPrev(false, out prevselect))
                    return;

                var listprev = _library.TGeoDA.GetPreventiviDelProgetto2(prevselect.ProgettoKey, false);
                foreach (var p in listprev)
                {
                    var amb = AmbientiManager.Manager.getAmbiente(p);
                    if (amb != null)
                    {
                        var sflags = new ServerFlags();
                        using (var manager = amb.GetServerManager(DestinazioneConnessione.None))
                        {
                            sflags.RighePrezziBloccatiMt = manager.RighePrezziBloccati;
                            sflags.RigheReadOnlyScontiMagg = manager.RigheReadOnlyScontiMagg;
                            sflags.RigheReadOnlyDesc = manager.RigheReadOnlyDesc;
                            sflags.RigheReadOnlyCateg = manager.RigheReadOnlyCateg;
                            sflags.RigheReadOnlyIVA = manager.RigheReadOnlyIVA;
                            sflags.RigheReadOnlyValuta = manager.RigheReadOnlyValuta;
                            sflags.RigheNoNewArt = manager.RigheNoNewArt;
                        }
                        listprevamb.Add(new ProjAmb() { Preventivo = p, Ambiente = amb, ServerFlags = sflags });
                    }
                }

                //Aggiungiamo il selezionato che però ha i maggiori privilegi
                listprevamb.Add(new ProjAmb() { Preventivo = this.ProgettoSelezionatoPrev, Ambiente = AmbienteSelezionato });

                // The client check comes after the list is built, so without a selected client the
                // work above is discarded.
                if (!this.GetClienteSelezionatoCli(out var cliente))
					return;

                JaldaTor.TGeo.Righe.Forms.ShowRighe(CurrentConnectionString, listprevamb, cliente);
                this.RefreshAllegatiCorrenti();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
        }

		/// <summary>
		/// Loads the extra header fields for the selected preventivo in the selected environment.
		/// The form opens only when camp.Exists is true.
		/// </summary>
		private void CampiExtraMenuItem_Click(object sender, EventArgs e)
		{
			// Probabilmente i parametri andrebbero letti da TGeoPlugIn, ma essendo nella stessa dll delle form è piu' semplice agire qui
			if (this.AmbienteSelezionato == null)
			{
				MessageBox.Show(TranslateManager.Traduci("L'ambiente del preventivo non risulta attivo o valido"), TranslateManager.Traduci("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!this.GetPreventivoSelezionatoPrev(false, out var prev))
				return;

			var camp = PlugInHelper.GetCampiExtraTestata(CurrentConnectionString, prev, this.AmbienteSelezionato);
			if(camp.Exists)
				camp.ShowForm(this);
		}
		#endregion
	}
}
