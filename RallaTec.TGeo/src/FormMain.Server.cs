/*
 * Handles the main form's server-facing work: the custom-function menu, downloading estimates,
 * server status events, ini files pushed from servers, Access database transfer and compaction,
 * and creating new estimates. Most actions start by resolving the selected estimate through
 * GetPreventivoSelezionatoPrev and its ServerManager through AmbientiManager. The InEdit flag is
 * raised around long operations so that serverManager1_OnAlignmentCompleted defers grid reloads
 * until they finish. Server events can arrive off the UI thread, so several methods call back
 * through Invoke or BeginInvoke before touching controls.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Forms;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeO.GUI.Error;
using static RallaTec.TGeo.DataLibrary.BackgroundPingerWorker;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Main form di TGeo.
    /// </summary>
    public partial class FormMain : Form
    {
        #region RefreshAllegatiCorrenti

        /// <summary>
        /// Updates the attachment/notes preview panel for the selected estimate and enables notes
        /// only when its server allows clarification notes; all exceptions are swallowed, so a
        /// failure leaves the panel as it was.
        /// </summary>
        public void RefreshAllegatiCorrenti()
        {
            try
            {
                // Without a loaded library there is nothing to look up, so the panel is left
                // untouched.
                if (this._library == null)
                    return;
                Preventivo prevsel;
                if (!GetPreventivoSelezionatoPrev(false, out prevsel))
                {
                    return;
                }

                // The environment is matched by comparing each environment code with the
                // estimate's Owner; FirstOrDefault yields null when none matches, and the panel
                // receives that null.
                Ambiente amb = AmbientiManager.Manager.AmbientiTutti.FirstOrDefault(a => a.CodAmbiente == prevsel.Owner);
                this.panelAnteprimeNote1.Refresh(prevsel?.Key, amb);
                if (prevsel != null)
                {
                    // NONDEFINITO asks for the estimate's server without a specific connection
                    // destination; a null result disables notes and skips label reloading.
                    var sm = AmbientiManager.Manager.getServerManager(prevsel, DestinazioneConnessione.NONDEFINITO);
                    this.panelAnteprimeNote1.EnableNotes = sm != null && sm.EnableNoteChiarimento;

                    // Servers that enable client control updates push their own label texts, which
                    // are applied to this form before the buttons are refreshed.
                    if (sm != null && sm.EnableAggiornaControlliClient)
                        GuiSettingManager.loadLabelText(this, sm.ControlsText);


                    this.RefreshButtons();
                }
                else
                {
                    // With no selected estimate the notes feature is always turned off.
                    this.panelAnteprimeNote1.EnableNotes = false;
                }            
                
            }
            catch
            { 
            }
            
        }
        #endregion RefreshAllegatiCorrenti


        #region insert rivenditore

        private void ToolStripMenuItemDatiRivenditore_Click(object sender, EventArgs e)
        {
            try
            {
                // Forwards to InsertRivenditoreData; any exception from the dealer form is shown
                // as a generic operation error.
                this.InsertRivenditoreData(true);
            }
            catch (Exception er)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, er);
            }
        }

        /// <summary>
        /// Opens the dealer list form from the program start folder.
        /// </summary>
        private void InsertRivenditoreData(bool forcePopUp)
        {
            FormListaRivenditori.PopUp(GlobalHelper.TGeoStartDir);
            // The working directory is reset to the start folder after the form returns, so later
            // relative paths resolve from there again.
            System.IO.Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
        }

        #endregion insert rivenditore

        #region private AggiornaContextFunzioniCustom
        /// <summary>
        /// Rebuilds the custom-function menu and the function-to-server map from two lists paired
        /// by index. For example, with 3 functions and 2 servers, the third function gets a menu
        /// item but no map entry.
        /// </summary>
        private void AggiornaContextFunzioniCustom(System.Collections.Generic.List<FunzioneCustom> listaFunzioni, List<ServerManager> servers)
        {
            // The map is cleared first so entries from a previous estimate or server never survive
            // the rebuild.
            _mapFunzioniCustomSM.Clear();
            // Everything from the named separator to the end of the context menu is removed, from
            // the last item backwards so indexes stay valid; when the separator is missing (-1) or
            // is the very first item (0), nothing is removed.
            int indexOfSeparator = contextDataGridPreventivi.Items.IndexOfKey("toolStripSeparatorPreventivi7");
            if (indexOfSeparator > 0)
            {
                for (int i = contextDataGridPreventivi.Items.Count - 1; i >= indexOfSeparator; i--)
                    contextDataGridPreventivi.Items.RemoveAt(i);
            }
            Preventivo prevsel;
            if (!GetPreventivoSelezionatoPrev(false, out prevsel))
            {
                // Without a selected estimate the custom drop-down is hidden, although the map is
                // already empty and the context menu already trimmed.
                toolStripCustom.Visible = false;
                return;
            }

            ServerManager sm = AmbientiManager.Manager.getServerManager(prevsel, DestinazioneConnessione.NONDEFINITO);
            toolStripCustom.DropDownItems.Clear();

            // Custom functions are offered only when the selected estimate's server exists and
            // enables them and at least one function was supplied.
            if (sm != null && sm.EnableFunzioniCustom && listaFunzioni != null && listaFunzioni.Count > 0)
            {
                // The separator gets the same name that the removal step above looks for, which
                // makes the next rebuild strip it again.
                ToolStripSeparator separator2 = new ToolStripSeparator();
                separator2.Name = "toolStripSeparatorPreventivi7";
                contextDataGridPreventivi.Items.Add(separator2);
                for (int i = 0; i < listaFunzioni.Count; i++)
                {
                    FunzioneCustom fc = listaFunzioni[i];
                    // A function beyond the end of the server list gets no map entry.
                    if (servers != null && i < servers.Count)
                        this._mapFunzioniCustomSM[fc] = servers[i];

                    ToolStripMenuItem itemCustom = new ToolStripMenuItem();
                    // Item names are built from the function name, and the Tag carries the
                    // FunzioneCustom that the click handler reads back.
                    itemCustom.Name = "toolStripMenuItemCustom" + fc.NomeFunzione;
                    itemCustom.Text = fc.LabelFunzione;
                    itemCustom.Tag = fc;
                    itemCustom.Click += this.toolStripDropDownMenuItemFunzioniCustom_Click;

                    this.toolStripCustom.DropDownItems.Add(itemCustom);

                }
            }
            // The drop-down is shown only when at least one item was added.
            toolStripCustom.Visible = toolStripCustom.DropDownItems.Count > 0;
        }
        #endregion private AggiornaContextFunzioniCustom

        #region private toolStripDropDownMenuItemFunzioniCustom_Click
        /// <summary>
        /// Runs a server-side custom function on the selected estimate, using the server recorded
        /// for that function by AggiornaContextFunzioniCustom.
        /// </summary>
        private void toolStripDropDownMenuItemFunzioniCustom_Click(object sender, EventArgs e)
        {
            FunzioneCustom fc = (FunzioneCustom)((ToolStripMenuItem)sender).Tag;
            WebServiceCredentials credenziali = WebServiceCredentials.Empty;
            Preventivo prevsel;
            if (!GetPreventivoSelezionatoPrev(false, out prevsel))
                return;
            try
            {
                // The server comes from the map filled when the menu was built, not from the
                // current selection.
                ServerManager sm = this._mapFunzioniCustomSM[fc];
                Ambiente amb = AmbienteSelezionato;
                if (sm == null || amb == null)
                    return;
                // The call is made only in WebService send mode, with a connected server that
                // still enables custom functions; in any other case the click does nothing
                // visible.
                if (amb.getSettings().EstimateSendMode == "WebService" && sm.SuccessConnect && sm.EnableFunzioniCustom)
                {
                    // Each function lists the estimate states it accepts, and the estimate's
                    // sStato must be one of them.
                    if (fc.StatiFunzione.Contains(prevsel.sStato))
                    {
                        // se serve richiedo la password
                        if (fc.Autenticazione)
                        {
                            // A null result from the login dialog ends the click without calling
                            // the server.
                            credenziali = FormWebServiceRequestPassword.GenericLogin(sm, this);
                            if (credenziali == null)
                                return;
                        }
                        this.Cursor = Cursors.WaitCursor;
                        // Passes the function name, estimate key and library, plus the
                        // credentials, which stay Empty when the function needs no authentication.
                        string risposta = sm.CallCustomWSFunction(fc.NomeFunzione, prevsel.Key, this._library, fc.Autenticazione, credenziali);
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, risposta, fc.LabelFunzione, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        // PA_Refresh reloads the estimate list through the same handler as the
                        // refresh button, so the new server state shows up.
                        if (fc.PostAzione == FunzioneCustom.FunzioneCustom_PostAzione.PA_Refresh)
                        {
                            this.toolStripButtonAggiornaPreventivi_Click(this.toolsToolStripMenuItem, EventArgs.Empty);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, string.Format(TranslateManager.Traduci("La funzione custom selezionata non è abilitata per i preventivi nello stato {0}"), prevsel.sStato), TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception er)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, er);
            }
            finally
            {
                // Restores the cursor even when the server call throws between the two explicit
                // cursor changes.
                this.Cursor = Cursors.Default;
            }


        }
        #endregion private toolStripDropDownMenuItemFunzioniCustom_Click

        #region Scarica lista clienti
        #region private toolStripButtonScaricaListaClienti_Click
        private void toolStripButtonScaricaListaClienti_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the customer lists of all environments; errors are reported but not
                // rethrown.
                AmbientiManager.Manager.AggiornaClientiTutti();
            }
            catch (Exception er)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, er);
            }
        }
        #endregion private toolStripButtonScaricaListaClienti_Click
        #endregion Scarica lista clienti

        #region Aggiorna preventivo
        /// <summary>
        /// Reopens the selected estimate's graphics in the main-window launch mode and reloads the
        /// grid afterwards, even on failure.
        /// </summary>
        private void toolStripButtonRecuperaGraficaPreventivo_Click(object sender, EventArgs e)
        {
            try
            {
                Preventivo prevsel;
                if (!this.GetPreventivoSelezionatoPrev(true,out prevsel))
                {
                    return;
                }

                // InEdit is held while the graphics run, so alignment events arriving meanwhile
                // only flag a pending refresh.
                this.InEdit = true;
                PreventivoHelper.PreventivoGrafica(prevsel, MetronLaunchMode.FinestraPrincipale, this,true);

            }
            catch (Exception er)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, er);
            }
            finally
            {
                InEdit = false;
                this.RicaricaGriglia();
            }


        }
        #endregion Aggiorna preventivo

        #region Funzioni trasferimento

        #region private toolStripButtonScaricaPreventivi_Click
        private void toolStripButtonScaricaPreventivi_Click(object sender, EventArgs e)
        {
            // A null environment downloads estimates for every environment.
            ScaricaPreventivi(null);
        }

        #region ScaricaPreventivi
        /// <summary>
        /// Downloads estimates into the Preventivi folder for every environment with a valid user
        /// identity, or only for ambspecifico when it is not null.
        /// </summary>
        private void ScaricaPreventivi(Ambiente ambspecifico)
        {
            this.SelezionaCartella(Cartella.Preventivi);

            this.InEdit = true;
            try
            {
                // The same flag is passed by ref to every environment's download, so its final
                // value is whatever the last download call left in it.
                bool traferitocorretto = false;
                foreach (var amb in AmbientiManager.Manager.AmbientiConUserIdentityValida)
                {
                    // Environments are compared by reference, so ambspecifico must be one of the
                    // manager's own instances to be matched.
                    if (ambspecifico == null || amb == ambspecifico)
                    {
                        try
                        {
                            PreventivoHelper.PreventiviScarica(GlobalHelper.TGeoStartDir, this._library,
                                                               amb, this,
                                                               ref traferitocorretto);
                        }
                        catch (Exception er)
                        {
                            // An error in one environment is shown with that environment's name,
                            // and the loop carries on with the rest.
                            ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione") + " " + amb.NomeVisibile, this, er);
                        }
                    }
                }
                //// Contollo finale se Metron One per ifformare che il controllo è terminato
                if (GlobalHelper.IsMetronOne())
                {
                    MessageBox.Show(TranslateManager.Traduci("Controllo completato"),
                                    "MetronOne",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }                
            }
            catch (Exception er)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, er);
            }
            finally
            {
                // The working directory and the edit flag are restored before the grid refresh,
                // which keeps the current selection.
                System.IO.Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                this.InEdit = false;
                this.RefreshGridKeepingSelection();
            }
        }
        #endregion ScaricaPreventivi

        #region private SetLabelServerMessage
        /// <summary>
        /// Updates the server status label from the overall connection state; called from a worker
        /// thread, it re-enters itself on the UI thread with a blocking Invoke.
        /// </summary>
        private void SetLabelServerMessage(string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.SetLabelServerMessage(value);
                }));
            }
            else
            {
                string sErrEvento;
                // On failure the reported event text is kept in ServerErroreText with an "Err "
                // prefix; on success it is cleared.
                if (!(AmbientiManager.Manager.GetStatoConnessioniServer(out sErrEvento)))
                {
                    this.toolStripStatusLabelServerMsg.Text = TranslateManager.Traduci("Connessione Server Errore");
                    this.toolStripStatusLabelServerMsg.Image = Properties.Resources.TGeo3_server_err;
                    this.ServerErroreText = "Err " + sErrEvento;
                }
                else
                {
                    this.toolStripStatusLabelServerMsg.Text = TranslateManager.Traduci("Connessione Server OK");
                    this.toolStripStatusLabelServerMsg.Image = Properties.Resources.TGeo3_server_ok;
                    this.ServerErroreText = "";
                }
            }
        }
        #endregion private SetLabelServerMessage

        #region private SetTsmiVisible
        /// <summary>
        /// Shows a menu item only when val is true and the program is not running as MetronOne;
        /// exceptions while setting visibility are ignored.
        /// </summary>
        private void SetTsmiVisible(ToolStripMenuItem l, bool val)
        {
            try
            {
                l.Visible = !TGeo.Helpers.GlobalHelper.IsMetronOne() & val;
            }
            catch { }
        }
        #endregion private SetTsmiVisible


        #region serverManager1_OnServerManagerWork
        /// <summary>
        /// Reacts to each ServerManager event, then logs the event on the sender and refreshes the
        /// status label. Events can come from a background thread, which is why the error path and
        /// some cases marshal to the UI thread.
        /// </summary>
        private void serverManager1_OnServerManagerWork(object sender, ServerManagerEvent e)
        {
            bool layoutSospeso = false;
            var sm = sender as ServerManager;
            if (sm == null)
                return;
            try
            {
                switch (e.EventType)
                {
                    // Layout is suspended while abilitation flags, ini files and settings are
                    // applied; layoutSospeso lets the finally block resume it only when it was
                    // really suspended.
                    case ServerManagerEventType.GetAbilitationList:
                            this.SuspendLayout();
                            layoutSospeso = true;
                            sm.GetIsAgenteFromWeb();
                            this.SettaVisibilitaButAggiornamenti(sm.EnableAggiornaClienti, sm.EnableAggiornaOrdini, sm.EnableTrasferisciOrdiniAgente);
                            // The flags are ORed across servers, so once any server enables
                            // clarification notes, header updates or order returns they stay
                            // enabled.
                            this.AbilitaNoteCharimento = this.AbilitaNoteCharimento || sm.EnableNoteChiarimento;
                            this._abilitaAggiornamentoTestate = this._abilitaAggiornamentoTestate || sm.EnableAggiornamentoTestate;
                            this._abilitaRitornaOrdiniRivenditore = this._abilitaRitornaOrdiniRivenditore || sm.EnableRitornaOrdiniRivenditore;
                            if (sm.EnabledIniContentsDonwload)
                            {
                                this.UpdateIniFilesFromCaps(sm.GetIniContents(), sm.GetAmbiente());
                            }
                            // Every downloaded setting whose key matches a property name of the
                            // application Settings is copied into the environment's settings; keys
                            // with no matching property are ignored.
                            if (sm.SettingsDownloaded.Count > 0)
                            {
                                foreach (PropertyInfo info in TGeo.Properties.Settings.Default.GetType().GetProperties())
                                {
                                    if (sm.SettingsDownloaded.ContainsKey(info.Name))
                                    {
                                        // The collections password, matched case-insensitively, is
                                        // also handed to PasswordCollezioni when its value is not
                                        // null.
                                        if ((string.Compare(info.Name, "PwdCollezioni", true) == 0) && (sm.SettingsDownloaded[info.Name] != null))
                                        {
                                            PasswordCollezioni.SettaDaWeb(sm.GetAmbiente(), sm.SettingsDownloaded[info.Name].ToString());
                                        }
                                        sm.GetAmbiente().Settings[info.Name] = sm.SettingsDownloaded[info.Name];
                                    }
                                }
                            }
                            if (sm.EnableDownloadDatiRivenditore && sm.EnablePassword)
                            {
                                // The server manager is paused while the blocking login dialog is
                                // open and resumed afterwards.
                                sm.Pause = true;
                                FormWebServiceRequestPassword.ServerLogin(sm, this, TGeo.Properties.Settings.Default.WebServicePasswordTimeout);
                                sm.Pause = false;
                            }
                            // The shared AutoEvent is signalled at the end of abilitation
                            // handling; an exception earlier in this case skips the signal.
                            ServerManager.AutoEvent.Set();
                            break;

                    case ServerManagerEventType.WebAuthenticationResult:
                        if (sm.EnablePassword && sm.UseMetronAuth)
                        {

                            FormWebServiceRequestPassword.ServerLogin(sm, this, TGeo.Properties.Settings.Default.WebServicePasswordTimeout);
                        }
                        break;

                    case ServerManagerEventType.SettingsUpdated:
                            // Reloads the application settings from storage after the server
                            // reports they changed.
                            TGeo.Properties.Settings.Default.Reload();
                            break;

                    case ServerManagerEventType.PreventiviSyncronized:
                        try
                        {
                            if (sm.EnableSyncOrdersID)
                            {

                                Logger.Info("URL {0} - sm.EnableSyncOrdersID", sm.BaseURL);
                                if (sm.EnableAutoSyncOrdersID)
                                {
                                    Logger.Info("URL {0} - sm.EnableAutoSyncOrdersID", sm.BaseURL);
                                    // Order-ID synchronisation opens UI, so from a worker thread
                                    // it runs through a blocking Invoke on the UI thread.
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker mi = new MethodInvoker(() =>
                                        {
                                            PreventivoHelper.PrevIDSincronizza(this._library, sm, this, null);
                                        });
                                        this.Invoke(mi);
                                    }
                                    else
                                    {
                                        PreventivoHelper.PrevIDSincronizza(this._library, sm, this, null);
                                    }
                                }
                            }
                            if (this.InvokeRequired)
                            {
                                // The menu visibility update is queued with BeginInvoke and does
                                // not wait for the UI thread.
                                this.BeginInvoke(new sincroPrevIDtoolStripMenuItemVisible(this.SetTsmiVisible), new object[]
                                {
                                    this.sincroPrevIDtoolStripMenuItem, 
                                    sm.EnableSyncOrdersID
                                });
                            }
                            else
                            {
                                this.SetTsmiVisible(this.sincroPrevIDtoolStripMenuItem, sm.EnableSyncOrdersID);
                            }
                        }
                        catch (Exception er)
                        {
                            ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, er);
                        }
                        break;

                    case ServerManagerEventType.WebServiceLogin:
                        // The web service login runs only when the environment enables it; a
                        // failed login shows a message, and exceptions from the dialog are
                        // ignored.
                        if (sm.GetAmbiente().getSettings().EnableWebServiceAuthentication)
                        {
                            try
                            {
                                if (!FormWebServiceRequestPassword.WebServerLogin(sm, this))
                                {
                                    MessageBox.Show(this, TranslateManager.Traduci("Login fallito."), TranslateManager.Traduci("Attenzione!"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                            }
                            catch
                            {
                            }
                        }
                        break;

                    default:
                        break;

                }

                // Every event, whatever its type, is logged on the sending server and refreshes
                // the status label, unless a case threw before reaching this point.
                sm.AddMessage(e);
                this.SetLabelServerMessage(TranslateManager.Traduci(e.DetailMessage));
            }
            catch (Exception er)
            {
                // On the UI thread the error is shown in a dialog; from a worker thread it becomes
                // a GenericEvent logged on the server and the label is updated asynchronously.
                if (!this.InvokeRequired)
                {
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore connessione server"), this, er);
                }
                else
                {
                    ServerManagerEvent sme = new ServerManagerEvent(er.Message, ServerManagerEventType.GenericEvent);
                    // aggiorno la url per avere il server di riferimento
                    sme.URL = e.URL;
                    sm.AddMessage(sme);

                    this.BeginInvoke(new setLabeToolStripDelegate(this.SetLabelServerMessage), er.Message);
                }
            }
            finally
            {
                try
                {
                    // Layout is resumed only when the abilitation case suspended it; errors while
                    // resuming are ignored.
                    if (layoutSospeso)
                        this.ResumeLayout(true);
                }
                catch
                {

                }
            }
        }
        #endregion serverManager1_OnServerManagerWork


        #region UpdateIniFilesFromCaps
        /// <summary>
        /// Writes server-supplied ini values to local files. A missing file is created empty first.
        /// Files whose path falls outside the allowed folders are skipped. The first exception
        /// stops the remaining files.
        /// </summary>
        private void UpdateIniFilesFromCaps(List<IniContent> IniFilesContent, Ambiente amb)
        {
            if ((IniFilesContent == null) || (amb == null))
            {
                return;
            }
            try
            {
                foreach (IniContent content in IniFilesContent)
                {
                    FileInfo info = this.IniGetIniFilePath(content, amb);
                    if (info == null)
                    {
                        continue;
                    }
                    if (!info.Exists)
                    {
                        // Create returns an open stream, which is closed at once so IniFile can
                        // write to the new empty file.
                        info.Create().Close();
                    }
                    IniFile file = new IniFile(info.FullName);
                    foreach (string str in content.Sezioni.Keys)
                    {
                        foreach (string str2 in content.Sezioni[str].Keys)
                        {
                            // Each section and key of the content is written separately, so keys
                            // absent from the content keep their existing values in the file.
                            file.IniWriteValue(str, str2, content.Sezioni[str][str2]);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorMng.ShowError("Errore", this, exception);
            }
        }

        /// <summary>
        /// Expands the [METRON_DIR] and [TGEO_DIR] placeholders, then accepts the path only if it
        /// lies inside the Metron folder, the TGeO folder or the start folder; otherwise it returns
        /// null.
        /// </summary>
        private FileInfo IniGetIniFilePath(IniContent ic, Ambiente amb)
        {

            string metronDir = amb.Metron.StartingPath.FullName;
            string tgeoDir = null;
            string FilePath = ic.FilePath.Replace("[METRON_DIR]", metronDir);
            if (!string.IsNullOrEmpty(amb.PathTGeOExe))
            {
                // PathTGeOExe holds the program's folder, or its exe where a multi-environment
                // ini gives PathTGeo.
                FileInfo fi = new FileInfo(amb.PathTGeOExe);
                // When PathTGeOExe is empty, tgeoDir stays null, [TGEO_DIR] is left unexpanded and
                // that folder is never checked.
                tgeoDir = Directory.Exists(amb.PathTGeOExe) ? fi.FullName : fi.DirectoryName;
                FilePath = FilePath.Replace("[TGEO_DIR]", tgeoDir);
            }
            FileInfo result = new FileInfo(FilePath);
            // For example, with metronDir C:\Metron, "[METRON_DIR]\cfg\a.ini" resolves to
            // C:\Metron\cfg\a.ini and is accepted, while "[METRON_DIR]\..\a.ini" resolves to
            // C:\a.ini and is rejected unless another allowed folder contains it.
            if (IsInsideDirectory(result.FullName, metronDir)
                || IsInsideDirectory(result.FullName, tgeoDir)
                || IsInsideDirectory(result.FullName, GlobalHelper.TGeoStartDir))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Compares full paths without regard to case; a null or empty base never contains
        /// anything.
        /// </summary>
        private static bool IsInsideDirectory(string path, string baseDir)
        {
            if (string.IsNullOrEmpty(baseDir))
                return false;
            // A single trailing separator is enforced so C:\Metron2\a.ini is not taken as inside
            // C:\Metron: the base becomes "C:\Metron\", which "C:\Metron2\a.ini" does not start
            // with.
            string basePath = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        
        #region serverManager1_OnAlignmentCompleted
        /// <summary>
        /// Reloads the grid when a server finishes aligning data, unless an edit is running.
        /// </summary>
        private void serverManager1_OnAlignmentCompleted(object sender, ServerManagerEvent e)
        {
            if (this.InEdit)
            {
                // During an edit the reload is only flagged through RefreshRequestPending, so the
                // grid is not rebuilt under the user.
                this.RefreshRequestPending = true;
                return;
            }
            if (e != null)
                this.SetLabelServerMessage(TranslateManager.Traduci(e.DetailMessage));
            this.RicaricaGriglia();
        }
        #endregion serverManager1_OnAlignmentCompleted
        #endregion private toolStripButtonScaricaPreventivi_Click
        #endregion Funzioni trasferimento
        #region private trasfAccessSQLMenu_Click
        private void trasfAccessSQLMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty connection string means no database is open, and the command does
                // nothing.
                if (string.IsNullOrEmpty(CurrentConnectionString))
                    return;

                // Export to SQL is allowed only from an Access database, and the target comes from
                // the SQLConversionConnectionString setting.
                if (Database.getDBType(CurrentConnectionString) != DatabaseType.MicrosoftAccess)
                    throw new Exception(TranslateManager.Traduci("Il database attualmente in uso non e' di tipo Ms Access."));
                PreventivoHelper.Esporta(CurrentConnectionString, TGeo.Properties.Settings.Default.SQLConversionConnectionString, this, this._library);
            }
            catch (Exception err)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore trasferimento"), this, err);
            }

        }
        #endregion

        #region private compactAccessMenu_Click
        /// <summary>
        /// Compacts the Access database in place and then restarts the program; anything other than
        /// Access raises an error before any file is touched.
        /// </summary>
        private void compactAccessMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(CurrentConnectionString))
                    return;

                OleDbConnectionStringBuilder myOleDbConnectionString = new OleDbConnectionStringBuilder();
                myOleDbConnectionString.ConnectionString = CurrentConnectionString;
                string mdb_path;
                if (Database.getDBType(myOleDbConnectionString.ConnectionString) == DatabaseType.MicrosoftAccess)
                {
                    // The .mdb path is taken from the OLE DB DataSource and made absolute.
                    mdb_path = new FileInfo(myOleDbConnectionString.DataSource).FullName;
                }
                else
                {
                    throw new Exception(TranslateManager.Traduci("Il database attualmente in uso non e' di tipo Ms Access."));
                }

                if (!File.Exists(mdb_path))
                    throw new Exception(String.Format(TranslateManager.Traduci("Il file {0} non esiste."), mdb_path));

                string mdb_path_temp;
                string mdb_path_temp2;
                mdb_path_temp = mdb_path + ".compact";
                mdb_path_temp2 = mdb_path + ".bak";

                this.Cursor = Cursors.WaitCursor;
                // The library connection, the server managers and the pinger are stopped, with a
                // 2-second wait, before the file is copied and compacted.
                this._library.AttivaConnessione(false);
                this.ShutdownServerManagers();
                try
                {
                    Pinger.Exit();
                }
                catch { }
                Thread.Sleep(2000);

                // The backup overwrites any earlier .bak, and a stale .compact is deleted before
                // compacting into it.
                File.Copy(mdb_path, mdb_path_temp2, true);
                if (File.Exists(mdb_path_temp))
                {
                    File.Delete(mdb_path_temp);
                }
                // Only a successful compaction replaces the original and restarts the program; on
                // a false result the original is kept and no message appears.
                if (Database.CompactAccessFile(mdb_path, mdb_path_temp))
                {
                    File.Copy(mdb_path_temp, mdb_path, true);
                    MessageBox.Show(TranslateManager.Traduci("Operazione conclusa") + "\n" + TranslateManager.Traduci("L'applicazione sarà riavviata"));
                    System.IO.Directory.SetCurrentDirectory(TGeo.Helpers.GlobalHelper.TGeoStartDir);
                    AmbientiManager.RestartTGEO();
                }

            }
            catch (Exception err)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // The connection and the pinger are restarted in the finally block on every
                    // path, with their own errors ignored.
                    this._library.AttivaConnessione(true);
                }
                catch { }
                try
                {
                    if (!Pinger.IsBusy)
                        Pinger.RunWorkerAsync();
                }
                catch { }
                System.IO.Directory.SetCurrentDirectory(TGeo.Helpers.GlobalHelper.TGeoStartDir);
            }
        }
        #endregion

        #region public NuovoPreventivo
        /// <summary>
        /// Creates a new estimate in the Preventivi folder, first asking for a parent project when
        /// the selected estimate belongs to one and project mode or MultiIni mode is on.
        /// </summary>
        public void NuovoPreventivo()
        {
            // The folder is switched only when the current folder's root is not Preventivi, so a
            // subfolder of it stays selected.
            if (this._library.TGeoDA.CartellaRoot(this.IdCartellaSelezionata) != Cartella.Preventivi)
            {
                this.SelezionaCartella(Cartella.Preventivi);
            }
            try
            {
                this.LayoutType = MainFormLayoutType.PreventiviView;
            }
            catch
            {
            }
            // Runs Aggiorna2 on a ComuniHelper for the library before the estimate is built.
            new ComuniHelper(this._library).Aggiorna2();

            Preventivo prevCorrente;
            // The return value is ignored, and prevCorrente may be null, in which case no parent
            // project is asked for.
            this.GetPreventivoSelezionatoPrev(false, out prevCorrente);


            try
            {
                this.InEdit = true;


                // Empty means the new estimate is not joined to a project.
                PreventivoKey prevKeyJoin = PreventivoKey.Empty;

                if ((prevCorrente != null) &&
                    (TGeo.Properties.Settings.Default.EnableProjectsMode || TGeo.Properties.Settings.Default.MetronMode == TGeo.MetronMode.MultiIni))
                {

                    if (!EstensioniTGEO.IsNullOrEmpty(prevCorrente.ProgettoKey))
                    {
                        prevKeyJoin = prevCorrente.ProgettoKey;
                        //  only if prev selected is part of a project and project is enable!
                        if (!FormSceltaPadrePreventivo.ShowForm(this, ref prevKeyJoin, this._library, prevCorrente.RiferimentoProgetto, FormSceltaPadrePreventivo.Tipo.Inserimento))
                        {
                            // Cancelling the parent choice raises an edit-cancelled event with an
                            // empty key and stops; the finally block still clears InEdit.
                            TGeOEventSource.Source.PreventivoEditCanceled(PreventivoKey.Empty);
                            return;
                        }

                    }

                }





                // The builder gets the currently selected folder and the chosen parent project
                // key.
                PreventivoBuilder pb = new PreventivoBuilder(this._library, this, true, null, this.IdCartellaSelezionata);
                pb.progettoPadreKey = prevKeyJoin;
                this.ChiamaNuovoPreventivo(pb);
             

            }
            catch (Exception err)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, err);
            }
            finally
            {
                this.InEdit = false;
            }

        }


        #endregion NuovoPreventivo

        /// <summary>
        /// Permette di scegliere un preventivo dal progetto indicato come join del nuovo preventivo da linea
        /// </summary>
        /// <returns></returns>
        public PreventivoKey ChiediPreventivoDaJoin(IEnumerable<Progetto> progetti)
        {
            // Can be called from any thread; calls from other threads block until the UI thread
            // has shown the form and returned its answer.
            if (this.InvokeRequired)
                return (PreventivoKey)this.Invoke(new Func<PreventivoKey>(() => { return ChiediPreventivoDaJoin(progetti); }));

            PreventivoKey prevkey, prevKeyJoin;
            // Returns null when the form is cancelled; otherwise it returns the estimate key
            // picked in the form.
            if (!FormSelezionaProgettoCopia.ShowForm(this, progetti, out prevKeyJoin, out prevkey))
                return null;

            return prevkey;

        }
        #region public ChiamaNuovoPreventivo
        /// <summary>
        /// Builds the estimate through the builder and, on success, reloads the grid and returns
        /// true; can be called from any thread through a blocking Invoke.
        /// </summary>
        public bool ChiamaNuovoPreventivo(PreventivoBuilder pb, PreventivoKey pkeyrefresh = null)
        {

            if (this.InvokeRequired)
                return (bool)this.Invoke(new Func<bool>(() => { return ChiamaNuovoPreventivo(pb, pkeyrefresh); }));

            if (pb.CreaPreventivo())
            {
                // When pkeyrefresh is null or empty, the grid is reloaded on the newly created
                // estimate; otherwise on pkeyrefresh.
                this.RicaricaGriglia(pkeyrefresh.IsNullOrEmpty() ? pb.PreventivoKeyCreata : pkeyrefresh );
                return true;
            }

            // If the builder does not create the estimate, the grid is left as it is.
            return false;
        
        }
        #endregion ChiamaNuovoPreventivo
        private void toolStripButtonNuovoPreventivo_Click(object sender, EventArgs e)
        {
            // Same path as the public NuovoPreventivo, so callers outside the toolbar create
            // estimates the same way.
            NuovoPreventivo();
        }

        #region ModificaPreventivo
        private void toolStripButtonModificaPreventivo_Click(object sender, EventArgs e)
        {
            // Forwards to ModificaPreventivo for the selected estimate.
            this.ModificaPreventivo();
        }
        #endregion ModificaPreventivo

    }
}
