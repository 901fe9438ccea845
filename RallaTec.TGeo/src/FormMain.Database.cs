/*
 * Handles the main form's database side: checking the connection string and schema at startup,
 * building the data library and the grid bindings, recovering from connection errors, probing and
 * restarting an installed SQL service, prompting for backups at startup, and keeping tree nodes
 * for online slot content. VerificaDatabase resolves the connection string and checks the schema
 * through ControllaStrutturaDatabase. SetConfiguration and ManageDBConnectionError can call each
 * other while the user fixes a broken connection. A successful configuration rebuilds state in a
 * fixed order: CreaLibraryEVariabili sets _library, and later steps read it. The shared state is
 * _library, CurrentConnectionString, the Pinger worker and Settings.Default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTec.TGeo.DataLibrary;
using static RallaTec.TGeo.DataLibrary.BackgroundPingerWorker;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using JaldaTor.TGeO.GUI.Error;
using RallaTec.TGeo.Objects;
using System.Data;
using RallaTec.TGeo.Plugin.DatabaseBackup;
using JaldaTor.TGeO.GUI;
using System.Data.OleDb;
using System.Drawing;
using JaldaTor.TGeO.GUI.Hoops;
using Type = System.Type;
using Button = System.Windows.Forms.Button;
using Timer = System.Windows.Forms.Timer;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.GrigliaPreventivi;


namespace RallaTec.TGeo
{
    public partial class FormMain : Form
    {
        // Mantiene il messaggio in primo piano rispetto alle altre finestre
        private const MessageBoxOptions MbTopMost = (MessageBoxOptions)0x40000;

        /// <summary>
        /// Decides at startup whether to warn about or offer a backup, using the last backup date
        /// stored in the database info. It has three branches: no valid date, backups disabled, and
        /// backups enabled but overdue. If the user accepts, a new backup file is written and old
        /// ones are pruned.
        /// </summary>
        private void GestioneBackupAllAvvio()
        {
            var dataultimobackup = _library.TGeoDA.GetInfoDB().data_backup;
            // With no stored date, or one that IsValid rejects, the current time is stored and the
            // method returns without prompting, so the count starts from this run.
            if (dataultimobackup == null || !dataultimobackup.Value.IsValid())
            {
                _library.TGeoDA.TblAdapterInfoDbUpdateDataBackupQuery(DateTime.Now);
                return;
            }
            else if (!Settings.Default.EnableBackup && dataultimobackup != null)
            {
                // With auto backup disabled the threshold is fixed at 30 days. If the last backup
                // was 45 days ago, the message reports 45 days.
                if (dataultimobackup.Value.AddDays(30) < DateTime.Now)
                {
                    ProcessUtils.MandaInPrimoPiano(Handle);
                    MessageBox.Show(string.Format(TranslateManager.Traduci("Attenzione, sono {0} giorni che non viene eseguito un backup dei dati su questo database, è consigliabile eseguirlo al più presto per preservare le informazioni registrate"), DateTime.Now.Subtract(dataultimobackup.Value).Days),
                        TranslateManager.Traduci("Attenzione"), MessageBoxButtons.OK);
                    // The stored date is reset even though no backup ran, so the warning comes
                    // back only after another 30 days.
                    _library.TGeoDA.TblAdapterInfoDbUpdateDataBackupQuery(DateTime.Now);
                }
                return;
            }
            else if (Settings.Default.EnableBackup && dataultimobackup.Value.AddDays(Settings.Default.AutoBackupDaysCheck) < DateTime.Now)
            {
                ProcessUtils.MandaInPrimoPiano(Handle);
                // Only Yes runs a backup. On No the stored date is left unchanged, so the prompt
                // appears again at the next startup.
                if (MessageBox.Show(TranslateManager.Traduci("BackupMSG"), TranslateManager.Traduci("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    //accoda la data al nome del backup salvato, in questo caso viene eliminato quello più vecchio (in base alle impostazioni)
                    var path = Path.GetDirectoryName(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, Settings.Default.AutoBackupFilename));
                    // The file name without extension, resolved from the same setting as the
                    // directory, is the prefix for the new backup name and for the pattern used
                    // when pruning.
                    var filename = Path.GetFileNameWithoutExtension(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, Settings.Default.AutoBackupFilename));
                    Trace.WriteLine("Backup Automatico in avvio");
                    var backupName = filename;
                    //se è un backup accumulativo, allora gli aggiungo la data
                    if (Settings.Default.AutoBackupMode != AutoBackupMode.ALWAYS_SINGLE_FILE)
                    {
                        // The backslashes make each underscore literal, so day, month, year, hour
                        // and minute are joined by underscores. The resolution is one minute, so
                        // two backups in the same minute get the same name.
                        backupName += DateTime.Now.ToString(@"\_dd\_MM\_yyyy\_HH\_mm");
                    }
                    // The export opens its own OleDbConnection on the current connection string.
                    // There is no try here, so an exception from it leaves this method before the
                    // stored date is updated.
                    FormExportBackup.Export(new OleDbConnection(CurrentConnectionString), path, backupName, false);
                    // The backup date is stored only after the export returns.
                    _library.TGeoDA.TblAdapterInfoDbUpdateDataBackupQuery(DateTime.Now);
                    //elimina gli ultimi n file se in backup accumulativo
                    if (Settings.Default.AutoBackupMode != AutoBackupMode.ALWAYS_SINGLE_FILE)
                    {
                        int maxBackups = Settings.Default.AutoBackupNumMantieni;
                        // A keep count of zero or less turns pruning off, so accumulated backups
                        // are never deleted.
                        if (maxBackups > 0)
                        {
                            var dirInfo = new DirectoryInfo(path);
                            // The pattern matches every .bak file starting with the prefix, sorted
                            // oldest first by creation time. With a keep count of 5 and 8 matches,
                            // the loop deletes the 3 oldest.
                            var fileInfos = dirInfo.GetFiles(filename + "*.bak").OrderBy(p => p.CreationTime).ToArray();
                            var numFile = fileInfos.Count();
                            for (int i = 0; i < numFile - maxBackups; i++)
                            {
                                fileInfos[i].Delete();
                                // Companion files named after the deleted backup, with an _Aux
                                // suffix and the .auxbak extension, are removed with it. FullName
                                // still works after Delete because FileInfo keeps its path.
                                var auxBakName = Path.GetFileNameWithoutExtension(fileInfos[i].FullName) + "_Aux*.auxbak";
                                var bakAuxFilesInfo = dirInfo.GetFiles(auxBakName).OrderBy(p => p.CreationTime).ToArray();
                                foreach (var bakAux in bakAuxFilesInfo)
                                {
                                    bakAux.Delete();
                                }
                            }
                        }
                    }
                    Trace.WriteLine("Backup Automatico in avvio FINE");
                }
            }
            else
                return;
            // Reached only from the enabled-and-overdue branch, whether the user answered Yes or
            // No. Every other branch returns first.
            ProcessUtils.MandaInPrimoPiano(FormSplash.GetHandle());
        }

        /// <summary>
        /// On a grid double-click, a normal view opens the current quote for editing, while a
        /// search result is selected on the grid by its key.
        /// </summary>
        private void usrGrigliaPreventivi_PreventivoDblClk(object sender, OnPreventivoDblClickEventArgs e)
        {
            if (!e.IsRicerca)
            {
                ModificaPreventivo();
            }
            else
            {
                SelezionaSuGriglia(e.PKey);
            }
        }

        /// <summary>
        /// Receives OnPrevUpdated from the 3D helper, wired up in CreaLibraryEVariabili. A null key
        /// is ignored.
        /// </summary>
        public void OnPrevRefreshed(object sender, RallaTec.TGeo.Objects.PreventivoKey prevKey, bool deleted)
        {
            if (prevKey != null)
            {
                // From another thread only the attachments are refreshed, asynchronously. The full
                // reload and reselection happen only when the event arrives on the UI thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RefreshAllegatiCorrenti));
                }
                else
                {
                    RicaricaGriglia(prevKey);
                }
            }
        }
        /// <summary>
        /// Reloads the grid for the selected folder, reselects the given key if there is one, and
        /// then refreshes the attachments.
        /// </summary>
        public void RicaricaGriglia(RallaTec.TGeo.Objects.PreventivoKey pkey = null)
        {
            if (this.InvokeRequired)
            {
                // Uses a synchronous Invoke, so a background caller blocks until the reload has
                // finished on the UI thread.
                this.Invoke(new MethodInvoker(() => RicaricaGriglia(pkey)));
            }
            else
            {
                // The page size comes from the settings. The last flag is true whenever the key
                // differs from PreventivoKey.Empty.
                usrGrigliaPreventivi.Refresh(IdCartellaSelezionata, Settings.Default.DimPagina, pkey != RallaTec.TGeo.Objects.PreventivoKey.Empty);
                // Selection runs only for a non-empty key. The default null call just reloads.
                if (!pkey.IsNullOrEmpty())
                {
                    SelezionaSuGriglia(pkey);
                }
                RefreshAllegatiCorrenti();
            }
        }

        /// <summary>
        /// Shows the configuration dialog. Returns true when the application is exiting or
        /// restarting, so the caller should stop. Returns false after a successful rebuild, and
        /// also for any dialog result not handled below.
        /// </summary>
        private bool SetConfiguration()
        {
            bool result = false;
            var frm = new FormConfigurazione(GlobalHelper.TGeoStartDir, _library);
            switch (frm.ShowDialog())
            {
                case DialogResult.Cancel:
                    // Application.Exit does not return control at once, so true is what tells the
                    // caller to stop.
                    Application.Exit();
                    result = true;
                    break;
                case DialogResult.Abort:
                    // Reload throws away any unsaved setting changes before the restart.
                    Settings.Default.Reload();
                    // The working directory is set back to the start directory before restarting,
                    // so relative paths resolve against it.
                    System.IO.Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                    AmbientiManager.RestartTGEO();
                    result = true;
                    break;
                case DialogResult.OK:
                    Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                    Settings.Default.Save();
                    Settings.Default.Reload(); //rileggo per i colori che non venivano aggiornati sulla form principale
                    // The connection string checked by the dialog becomes the current one before
                    // the schema step and the library rebuild.
                    CurrentConnectionString = frm.CheckedConnectionString;
                    // When the string is empty and the error dialog returns true, the method
                    // returns false with no rebuild. Otherwise it goes on with the empty string.
                    if (string.IsNullOrEmpty(CurrentConnectionString))
                        if (ManageDBConnectionError(null, false))
                            return false;
                    // The result of the schema probe is not checked here, unlike in
                    // ControllaStrutturaDatabase.
                    new Database(CurrentConnectionString).CreateBaseDatabase(false);
                    // CreaLibraryEVariabili must run first, because the custom controls and
                    // AddBindings use the _library it sets.
                    CreaLibraryEVariabili();
                    InizializzazioneControlliCustom();
                    AddBindings();
                    TraduciForm();
                    // Assumes the tree has a root with at least five children. A missing index
                    // throws ArgumentOutOfRangeException.
                    this.treeViewArchivio.SelectedNode = this.treeViewArchivio.Nodes[0].Nodes[0];
                    this.treeViewArchivio.Nodes[0].Nodes[4].Expand();
                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns true only when the schema check passes. A connection string of no known
        /// database kind is refused outright.
        /// </summary>
        private bool VerificaDatabase(string ConnectionString)
        {
            // Resolves and checks the connection string, then the schema, then starts the pinger.
            // The splash is closed before any dialog so the dialog is not hidden behind it.
            bool result = false;
            // If the error dialog returns true, execution goes on with the same empty string,
            // which reaches getDBType below.
            if (String.IsNullOrEmpty(ConnectionString))
            {
                FormSplash.CloseSplashScreen();
                if (!ManageDBConnectionError())
                    return false;
            }

            //Controlla formato SqlServer o nuovo Access 2003
            var dbType = Database.getDBType(ConnectionString);
            // A string whose type getDBType cannot tell is refused with a warning owned by the
            // splash window.
            if (dbType == DatabaseType.Unknown)
            {
                FormSplash.CloseSplashScreen();
                MessageBox.Show(FormSplash.GetPtr(), TranslateManager.Traduci("Il formato di db utilizzato è obsoleto e non è più supportato da TGeo. Si prega di contattare l'Assistenza Ixteria Software per il necessario intervento di aggiornamento."), TranslateManager.Traduci("ATTENZIONE"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //Ora controllo l'esistenza di un eventuale stringa di connessione criptata in settings
            CurrentConnectionString = Database.RefreshCurrentConnectionString(ConnectionString);

            // The resolved string can still be empty, and then the error dialog is offered again.
            if (string.IsNullOrEmpty(CurrentConnectionString))
            {
                FormSplash.CloseSplashScreen();
                if (!ManageDBConnectionError())
                    return false;
            }

            // ControllaStrutturaDatabase catches its own exceptions, so this catch mostly covers
            // the pinger setup. If that throws after a successful schema check, the error is shown
            // but true is still returned.
            try
            {
                //Verifica presenza DB
                result = ControllaStrutturaDatabase(CurrentConnectionString);

                //idInterno é un unique non per stazione ma per istanza di programma (succede che sia così).
                //E' obbligatorio che fosse per stazione per fare in modo che tutti i programmi in esecuzione su di una stessa stazione restituiscano la stessa Key.
                //Viene portata sul pinger che è quello componente del programma che aveva già gestita la sola volontà di lavorare per "Stazione"
                Pinger.IdPostazione = GlobalHelper.StationUID; 
                // The pinger is set up and started whether or not the schema check passed.
                Pinger.SetLibrary(_library);
                Pinger.SetRefreshSuGriglia(RefreshPreventivoSuGriglia);
                // The IsBusy guard keeps a running pinger from being started again. This method
                // and CreaLibraryEVariabili both start it.
                if (!Pinger.IsBusy)
                    Pinger.RunWorkerAsync();
                
            }
            catch (Exception e)
            {
                FormSplash.CloseSplashScreen();
                ErrorMng.ShowError(TranslateManager.Traduci("Attenzione!"), this, e);
            }

            return result;
        }

        /// <summary>
        /// Probes the schema without creating it. If it is missing, a top-most prompt offers to
        /// create it, and the result is whatever the creating call returns. Declining, or any
        /// exception, gives false. The Database object is disposed on every path.
        /// </summary>
        private bool ControllaStrutturaDatabase(string connectionString)
        {
            bool result = false;
            try
            {
                using (var db = new Database(connectionString))
                {
                    if (!db.CreateBaseDatabase(false))
                    {
                        FormSplash.CloseSplashScreen();
                        // Se non esiste chiedi di creare la struttura del db necessaria
                        if (MessageBox.Show(TranslateManager.Traduci("Non e' stato trovato lo schema database necessario al corretto funzionamento dell'applicazione.\n\nSi desidera procedere con la creazione dello schema?"),
                            TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MbTopMost) == DialogResult.Yes)
                        {
                            result = db.CreateBaseDatabase(true);
                        }
                        else
                        {
                            MessageBox.Show(this, TranslateManager.Traduci("Senza uno schema database valido non e' possibile continuare."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                        result = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format(TranslateManager.Traduci("Attenzione: si e' verificato un errore nella creazione/verifica schema DB. Dettagli: {0}"), e.Message),
                    TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return result;
        }

        /// <summary>
        /// Riavvia il servizio SQL Express
        /// </summary>
        private bool RiavviaServizio()
        {
            // Relaunches this program's own executable elevated through the shell's runas verb,
            // with the restart argument. Returns true only when that process exits with code 0.
            Process p = new Process();
            p.StartInfo.FileName = Application.ExecutablePath;
            p.StartInfo.Verb = "runas";
            p.StartInfo.Arguments = "-restartSQL -nomutex";
            p.StartInfo.UseShellExecute = true;

            try
            {
                // If the user declines elevation, Start throws and the catch returns false.
                p.Start();
                // int.MaxValue milliseconds is about 24.8 days, so in practice this waits until
                // the elevated process ends.
                p.WaitForExit(int.MaxValue);
                if (p.ExitCode == 0)
                {
                    //la procedura di riavvio è andata a buon fine
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Possible outcomes of the SQL service check.
        /// </summary>
        private enum StatoServizio
        {
            ATTIVO,
            SPENTO,
            NON_ESISTE,
            ERRORE
        }

        /// <summary>
        /// Finds the service name and maps its status. Running gives ATTIVO and Stopped gives
        /// SPENTO. Paused or any pending state gives ERRORE, and a lookup that throws gives
        /// NON_ESISTE.
        /// </summary>
        private StatoServizio CheckPelnoroService()
        {
            //Verifica se il servizio esiste e stamapa lo stato attuale
            string name = "MSSQL$PELNORO";

            //prima di tutto recupera il nome del servizio dal registro di windows
            using (RegistryKey localkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            using (RegistryKey key = localkey.OpenSubKey("SOFTWARE\\RallaTec S.r.l.\\MSDE"))
            {
                // The registry is read through the 32-bit view. If the key or its SERVERNAME value
                // is absent, the default name is kept.
                if (key != null)
                {
                    if (key.GetValue("SERVERNAME") != null)
                        name = key.GetValue("SERVERNAME").ToString();
                    key.Close();
                }
            }


            var ctl = new ServiceController(name);
            try
            {
                // Reading Status throws when no service has that name. That first read decides
                // NON_ESISTE.
                if (ctl.Status == ServiceControllerStatus.Running)
                    return StatoServizio.ATTIVO;
            }
            catch
            {
                return StatoServizio.NON_ESISTE;
            }
            if (ctl.Status == ServiceControllerStatus.Stopped)
                return StatoServizio.SPENTO;
            // Paused and transitional states fall into ERRORE, the same as the final fallback.
            if ((ctl.Status == ServiceControllerStatus.Paused) || (ctl.Status == ServiceControllerStatus.PausePending) || (ctl.Status == ServiceControllerStatus.StartPending) || (ctl.Status == ServiceControllerStatus.StopPending))
                return StatoServizio.ERRORE;
            return StatoServizio.ERRORE;
        }
        /// <summary>
        /// Restituisce true se posso uscire
        /// </summary>
        private bool ManageDBConnectionError(Form parent = null, bool isNew = false)
        {
            // Shows the connection error form for the user connection string in the settings, not
            // CurrentConnectionString. OK returns true. Ignore reopens configuration, restarts if
            // that call returned true, and returns true. Abort exits the application and returns
            // false, and any other result also returns false.
            bool result = false;
            DatabaseType dbType = Database.getDBType(Settings.Default.UserConnectionString);
            // The connection is built before the try, so an exception from its constructor is not
            // caught by this method.
            OleDbConnection con = new OleDbConnection(Settings.Default.UserConnectionString);
            try
            {
                if (parent == null)
                    parent = this;
                // isNew picks the NEW variant of the form instead of STANDARD.
                var connectionRes = FormErrorDBConnection.Show(dbType, con, parent, isNew ? FormErrorDBConnection.TipoForm.NEW : FormErrorDBConnection.TipoForm.STANDARD);

                if (connectionRes == DialogResult.OK)
                {
                    result = true;
                }
                else if (connectionRes == DialogResult.Ignore)
                {   //apri connessione
                    // Can recurse, because SetConfiguration calls this method again when the
                    // checked string is empty.
                    if (this.SetConfiguration())
                        AmbientiManager.RestartTGEO();
                    result = true;
                }
                else if (connectionRes == DialogResult.Abort)
                {
                    Application.Exit();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format(TranslateManager.Traduci("Attenzione: si e' verificato un errore nella verifica connessione DB. Dettagli: {0}"), e.Message),
                    TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // An exception from the form is reported in a message box, and false is returned.
                return false;
            }
            return result;
        }

        /// <summary>
        /// Imposta tutti i bindings
        /// </summary>
        private void AddBindings()
        {
            try
            {
                try
                {
                    // Gives the quote grid the current library, this form, the start directory,
                    // the print flag and the station UID. It must run after _library has been
                    // rebuilt.
                    usrGrigliaPreventivi.Init(_library, this, GlobalHelper.TGeoStartDir, Settings.Default.EnablePrint,GlobalHelper.StationUID);
                }
                catch (Exception e)
                {
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, e);
                }
            }
            catch (Exception e)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, e);
            }


        }

        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+H is tested first and ignores Alt, so Ctrl+Alt+H also opens the modal tree
            // dialog, which is disposed when it closes.
            if (e.Control && e.KeyCode == Keys.H)
            {
                using (FormTreeHoops formTreeHoops = new FormTreeHoops())
                {
                    formTreeHoops.ShowDialog();
                }

            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.A)
            {
                panelAnteprimeNote1.ShowHiddenAttachments = true;
            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.M)
            {
                // Sets the debug flag only in memory. It is saved only if the settings are saved
                // later.
                Settings.Default.DebugMetronCom = true;
            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.T)
            {
                Trace.Flush();
            }
        }

        /// <summary>
        /// Rebuilds _library from CurrentConnectionString, starts the pinger only for a non-empty
        /// string, and initializes the helper singletons. It hides the 3D menu entries and shows
        /// each one again only if the print helper initializes and its environment is enabled.
        /// </summary>
        public void CreaLibraryEVariabili()
        {
            try
            {
                Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                _library = new Library(CurrentConnectionString);
                if (!string.IsNullOrEmpty(CurrentConnectionString))
                {
                    Pinger.IdPostazione = GlobalHelper.StationUID;
                    Pinger.SetLibrary(_library);
                    if (!Pinger.IsBusy)
                        Pinger.RunWorkerAsync();
                }

                MetronHelperFactory.Instance.Init(_library, this);
                AmbientiManager.Manager.InitLibrary(_library, this);
                toolStripMenuItemTPrint.Available = false;
                toolStripMenuItemTRend.Available = false;
                toolStripMenuItemTWalk.Available = false;
                toolStripBTVirtuo.Available = false;

                //Gestione Ambienti 3D
                if (_tPrintHelper.Init(_library, this))
                {
                    toolStripMenuItemTPrint.Available = AmbientiManager.IsTPrintEnabled();
                    toolStripMenuItemTRend.Available = AmbientiManager.IsTRendEnabled();
                    toolStripMenuItemTWalk.Available = AmbientiManager.IsTWalkEnabled();
                    toolStripBTVirtuo.Available = AmbientiManager.IsVirtuoEnabled();

                    // Print progress, completion and quote updates are routed to this form's
                    // handlers. OnPrevUpdated leads to OnPrevRefreshed.
                    TPrintHelper.OnTPrintWork += TPrintDoWork;
                    TPrintHelper.OnTPrintEditCompleted += TPrintWorkCompleted;
                    TPrintHelper.OnPrevUpdated += OnPrevRefreshed;
                }
                else
                {
                    toolStripMenuItemTPrint.Available = toolStripMenuItemTWalk.Available = false;
                }
                toolStripButtonPrintTots.Visible = Settings.Default.EnablePrintTotali;
            }
            catch (Exception e)
            {
                // An init error is shown, but the steps below still run with whatever _library now
                // holds.
                ErrorMng.ShowError(TranslateManager.Traduci("Attenzione!"), this, e);
            }

            // The current string is written into the ForceConnectionString setting before the tree
            // is loaded from the database.
            Settings.Default.ForceConnectionString = CurrentConnectionString;
            treeViewArchivio_LoadFromDB(); //carica il treeview dal DB
            // Assumes loading left at least one root node.
            this.treeViewArchivio.Nodes[0].Expand();
            LayoutType = MainFormLayoutType.FirstPageView;
            toolStripStatusLabels_Refresh();
            SettaDbHistory();
        }

        private void GetDimPosDaSetting()
        {
            // Restores the form size and the two splitter positions from the settings, each under
            // its own key.
            GuiSettingManager.loadFormSize("FormMain", this, Settings.Default);
            GuiSettingManager.loadSplitterSize("FormMain.TreeSplitter", this.splitContainerMain_v, Settings.Default);
            GuiSettingManager.loadSplitterSize("FormMain.WholwSplitter", this.splitContainerWhole, Settings.Default);
        }

        /// <summary>
        /// Gestisce gli eventi di TPrint da stampa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TPrintDoWork(object sender, TPrintEvent e)
        {
            // An error box appears only when a status, a detail message and an exception are all
            // present. The body is the current state and the exception message on two lines, and
            // the detail message is the caption.
            if (e.StatoTPrint != null)
                if (!String.IsNullOrEmpty(e.DetailMessage))
                {
                    if (e.Exception != null)
                    {
                        var mb = MessageBox.Show(this, e.StatoTPrint.StatoCorrente + "\r\n" + e.Exception.Message, e.DetailMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
        }

        /// <summary>
        /// Azioni eseguite al termine di un lavoro di stampa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TPrintWorkCompleted(object sender, TPrintEvent e)
        {
        }

        /// <summary>
        /// Shows the database kind and location in the status bar and enables the menu that fits
        /// that kind.
        /// </summary>
        private void toolStripStatusLabels_Refresh()
        {
            // The test is against string.Empty only, so a null string still goes through the
            // branches.
            if (CurrentConnectionString != string.Empty)
            {
                toolStripStatusLabelDatabase.Text = "Database: ";
                var dbType = Database.getDBType(CurrentConnectionString);
                if (dbType == DatabaseType.MicrosoftAccess)
                {
                    var oleDBSCB = new OleDbConnectionStringBuilder();
                    oleDBSCB.ConnectionString = CurrentConnectionString;
                    var fi = new FileInfo(oleDBSCB.DataSource);
                    // For Access the label shows only the file name from the data source path.
                    toolStripStatusLabelDatabase.Text += $"Microsoft Access ( {fi.Name} )"; //Microsoft Access ( nomedb.mdb )

                    accessUtilityMenu.Enabled = true;
                    trasferisciToolStripMenuItem.Enabled = false;
                }
                else if (dbType == DatabaseType.MicrosoftSqlServer)
                {
                    var oleDBSCB = new OleDbConnectionStringBuilder();
                    oleDBSCB.ConnectionString = CurrentConnectionString;
                    // The builder indexer throws if the string has no Initial Catalog key.
                    toolStripStatusLabelDatabase.Text += $"Microsoft SQL Server ( {oleDBSCB["Initial Catalog"].ToString()} @ {oleDBSCB.DataSource} )";

                    accessUtilityMenu.Enabled = false;
                    trasferisciToolStripMenuItem.Enabled = true;
                }

                // Totale clienti
                toolStripStatusLabelClienti.Text = String.Format(TranslateManager.Traduci("Clienti totali: {0}"), _library.TGeoDA.GetTotalCustomers(null).ToString()); //1 paramentro = Totale clienti
            }
        }
        /// <summary>
        /// Finds the top-level node whose Tag is this form, or creates it on first access. That
        /// node is the single root for online content.
        /// </summary>
        public TreeNode NodoSlots
        {
            get
            {
                foreach (TreeNode n in treeViewArchivio.Nodes)
                {
                    // The node is found by reference on its Tag, not by its translated text, so
                    // changing the language does not create a duplicate.
                    if (n.Tag == this)
                    {
                        return n;
                    }
                }
                TreeNode ns = treeViewArchivio.Nodes.Add(TranslateManager.Traduci("Contenuti online"));
                ns.Tag = this;
                ns.ImageIndex = ns.SelectedImageIndex = 2;

                return ns;
            }
        }
        /// <summary>
        /// Updates the alert state of slot nodes already under the environment's node. It creates
        /// no nodes, so it has effect only after addSlotItemsDescriptors.
        /// </summary>
        private void setSlotSummaryItems(Ambiente amb, IEnumerable<TGeoSlotSummaryInfo> summaries)
        {
            if (summaries == null)
                return;
            if (amb == null)
                return;
            try
            {
                treeViewArchivio.BeginUpdate();
                TreeNode owner = null;
                // The environment node is matched by its visible name against the node text.
                for (TreeNode n = NodoSlots.FirstNode; n != null; n = n.NextNode)
                {
                    if (n.Text == amb.NomeVisibile)
                    {
                        owner = n;
                        break;
                    }
                }
                if (owner == null)
                {
                    // Returning inside the try still runs the finally, so EndUpdate is always
                    // paired with BeginUpdate.
                    return;
                }
                bool ownerNAlert = false;
                // One bold font is shared by every node that gets alert styling.
                Font fB = new Font(treeViewArchivio.Font, FontStyle.Bold);
                foreach (var summ in summaries)
                {
                    TreeNode sn = null;
                    // osid is declared outside the inner loop so that, once a node matches, it
                    // still holds that node's descriptor for the text update.
                    TGeOSlotItemDescriptor osid = null;
                    for (TreeNode n = owner.FirstNode; n != null; n = n.NextNode)
                    {
                        if (n.Tag != null)
                        {
                            osid = n.Tag as TGeOSlotItemDescriptor;
                            if (osid != null)
                            {
                                // A match needs equal item IDs, compared ordinally, and equal
                                // instance IDs.
                                if (string.Equals(osid.SlotItemID, summ.SlotItemID) && osid.SlotInstanceID == summ.SlotInstanceID)
                                {
                                    sn = n;
                                    break;
                                }
                            }
                        }

                    }
                    if (sn != null)
                    {
                        sn.ToolTipText = summ.alertMessage;
                        if (summ.isAlert)
                        {
                            ownerNAlert = true;
                            sn.NodeFont = fB;
                        }
                        else
                            sn.NodeFont = null;
                        // With an alert count of 3 the node reads as the translated description
                        // followed by (3). With 0 it shows the plain description.
                        if (summ.alertCount > 0)
                        {
                            sn.Text = osid.DescriptionTranslated + " (" + Convert.ToString(summ.alertCount) + ")";
                        }
                        else
                        {
                            sn.Text = osid.DescriptionTranslated;
                        }

                    }


                }
                // The environment node turns bold if any summary in this batch is an alert, and
                // goes back to normal otherwise.
                if (ownerNAlert)
                {
                    owner.NodeFont = fB;
                }
                else
                {
                    owner.NodeFont = null;
                }
                treeViewArchivio.Invalidate();

            }
            catch (Exception e)
            {
                // Errors are only logged, and the method returns without telling the caller.
                RallaTec.TGeo.DataLibrary.Logger.Error("Errore nella setSlotSummaryItems:\r\nMessaggio: {0} \r\n ST: {1}", e.Message, e.StackTrace);
                return;
            }
            finally
            {
                treeViewArchivio.EndUpdate();
            }
        }
        /// <summary>
        /// Makes sure the environment has a node under the online root, creating it if needed. Adds
        /// or updates one child for each Generic slot and sets the environment node's icon from its
        /// authentication support.
        /// </summary>
        private void addSlotItemsDescriptors(Ambiente amb, IEnumerable<TGeOSlotItemDescriptor> slots)
        {
            if (slots == null)
                return;
            if (amb == null)
                return;
            try
            {
                treeViewArchivio.BeginUpdate();
                TreeNode owner = null;
                for (TreeNode n = NodoSlots.FirstNode; n != null; n = n.NextNode)
                {
                    if (n.Text == amb.NomeVisibile)
                    {
                        owner = n;
                        break;
                    }
                }
                if (owner == null)
                {
                    owner = NodoSlots.Nodes.Add(amb.NomeVisibile);
                    owner.Tag = amb;
                    owner.ImageIndex = owner.SelectedImageIndex = 200;

                }
                foreach (var slot in slots)
                {
                    // Slots with any other context type are skipped.
                    if (slot.SlotUse == TGeOSlotItemDescriptor.SlotContextType.Generic)
                    {
                        TreeNode sn = null;
                        for (TreeNode n = owner.FirstNode; n != null; n = n.NextNode)
                        {
                            if (n.Tag != null)
                            {
                                var osid = n.Tag as TGeOSlotItemDescriptor;
                                if (osid != null)
                                {
                                    if (string.Equals(osid.SlotItemID, slot.SlotItemID) && osid.SlotInstanceID == slot.SlotInstanceID)
                                    {
                                        sn = n;
                                        break;
                                    }
                                }
                            }

                        }
                        if (sn == null)
                        {
                            sn = owner.Nodes.Add(slot.DescriptionTranslated);

                        }
                        // An existing node gets the new descriptor as its Tag, but its text is set
                        // only when the node is created.
                        sn.Tag = slot;
                        sn.ImageIndex = sn.SelectedImageIndex = 200;
                    }
                }

                // If authentication is required the icon index becomes 4, and if it is supported
                // but optional it becomes 5. If it is not supported, the index set when the node
                // was created stays.
                if (JaldaTor.TGeo.NetClient.TGeOSlotManager.Manager.AuthSupported(amb))
                {
                    //il valore di ritorno mi dice se l'autenticazione è mandatory
                    if (JaldaTor.TGeo.NetClient.TGeOSlotManager.Manager.AuthRequired(amb))
                    {
                        owner.ImageIndex = owner.SelectedImageIndex = 4; 
                    }
                    else
                    {
                        owner.ImageIndex = owner.SelectedImageIndex = 5;
                    }
                }
              
            }
            catch (Exception e)
            {
                RallaTec.TGeo.DataLibrary.Logger.Error("Errore nella addSlotItemsDescriptors:\r\nMessaggio: {0} \r\n ST: {1}", e.Message, e.StackTrace);
                return;
            }
            finally
            {
                treeViewArchivio.EndUpdate();
            }
        }
    }
}
