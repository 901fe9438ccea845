/*
 * Runs the main window's startup sequence and handles a few grid, preview and license events.
 * FormMain_Load sets process-wide HTTPS rules and then calls FormMain_LoadProsegui. That method
 * works through a fixed chain under a splash screen: icon and temp folder, translations, caches, a
 * database service check, environments and database verification, the license check, the dealer
 * code and the window title. It then runs a backup restore requested through the registry, builds
 * the library, removes locks, runs the startup backup, sets up the custom controls and finally
 * selects items in the tree and grid. Steps after CreaLibraryEVariabili use the _library field it
 * builds. A failed environment, database or license check exits before those steps run.
 * RipristinaConAux restores a SQL Server backup, plus any numbered auxiliary backups beside it,
 * over one OLE DB connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeO.GUI.GrigliaPreventivi;
using JaldaTor.TGeO.GUI.Preview;
using RallaTec.TGeo.DataLibrary.Cloud;
using System.Data.Common;
using ConfigurationLib;
using RallaTec.TGeo.Plugin.DatabaseBackup;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.EasyStore;
using System.IO;
using System.Reflection;
using System.Web;
using File = System.IO.File;
using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;

using Microsoft.Win32;
using RallaTec.TGeo.Forms;
using System.ServiceProcess;

namespace RallaTec.TGeo
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Handler for the form's Load event. After the shared HTTPS setup it calls
        /// FormMain_LoadProsegui and then runs statistiche and SettaTimerDB. Those two still run
        /// when the setup stopped early with Application.Exit, because that path simply returns
        /// here.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            string cloudUrl = "";
            if (!string.IsNullOrEmpty(cloudUrl))
            {
                FormSplash.SetStatus("ATTESA CLOUD");
                CloudInterface.Init(cloudUrl);
                var cred = FormWebServiceRequestPassword.promptForGenericCredentials("", this);
                FormSplash.ShowSplashScreen();
                System.Threading.Thread.Sleep(1000);
                CloudInterface.Instance().OnSuccess += FormMain_LoadProsegui;
                CloudInterface.Instance().OnFailure += FormMain_LoadErrore;
                CloudInterface.Instance().GetAmbienteAsync(cred.UserName, cred.Password);
                return;
            }

            // Process-wide: every later connection made through ServicePointManager uses TLS 1.2
            // only.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // A server certificate is accepted only when the platform reports no SSL policy
            // errors, so a name mismatch or an untrusted chain makes the connection fail.
            ServicePointManager.ServerCertificateValidationCallback = (obj, certificate, chain, errors) => { return errors == SslPolicyErrors.None; };

            FormMain_LoadProsegui();

            statistiche();

            SettaTimerDB();


        }

        /// <summary>
        /// Runs every startup step in order inside one try. An uncaught exception is shown through
        /// ErrorMng, and the finally closes the splash, including on the early returns after
        /// Application.Exit. Steps with their own try/catch (license, title, library, lock removal,
        /// restore) report their error and let loading continue.
        /// </summary>
        private void FormMain_LoadProsegui()
        {
            FormSplash.ShowSplashScreen();
            try
            {
                if (GlobalHelper.IsMetronOne())
                {
                    Icon = Properties.Resources.MetronOne;
                }
                else
                {
                    Icon = Properties.Resources.tgeo;
                }
                //Inizializza la temp della app con la cartella impostata nel file settings
                if (!string.IsNullOrEmpty(Settings.Default.TempPath) && Directory.Exists(Settings.Default.TempPath))
                {
                    // Changes the variables only for this process, so temporary files created from
                    // here on go to the configured folder. If the folder is empty or missing, the
                    // system defaults stay.
                    Environment.SetEnvironmentVariable("TEMP", Settings.Default.TempPath);
                    Environment.SetEnvironmentVariable("TMP", Settings.Default.TempPath);
                    Trace.WriteLine("Load TempPath " + Settings.Default.TempPath);
                }


                Trace.WriteLine("Load 1");

                // On the first run the current connection string is copied as the default and
                // saved, so the original value stays available after UserConnectionString is later
                // changed.
                if (string.IsNullOrEmpty(Settings.Default.UserConnectionStringDefault))
                {
                    Settings.Default.UserConnectionStringDefault = Settings.Default.UserConnectionString;
                    Settings.Default.Save();
                }

                FormSplash.SetStatus(Translate.TranslateManager.Traduci("Inizializzazione sistema traduzioni"));

                InizializzaTraduzioni();
                SettaVisibilitaButAggiornamenti(false, false, false);
                if (Settings.Default.CheckTAggiorna)
                {
                    Helpers.Metron.TAggiorna.ControllaEsecuzione();
                }

                // Makes sure the grid layout file exists before the grid is set up.
                CaricaDefaultSettingsGriglia();
                //inizializzazione cache
                WebCacher2.Cache.Init(GlobalHelper.TGeoStartDir, Program.ClearIniPresente);
                // Only the WebCacher variant matching MetronMode is initialised: MultiIni uses
                // InitMulti and any other mode uses InitMono.
                if (Settings.Default.MetronMode == MetronMode.MultiIni)
                    WebCacher.InitMulti(GlobalHelper.TGeoStartDir, Program.ClearIniPresente);
                else
                    WebCacher.InitMono(GlobalHelper.TGeoStartDir, Program.ClearIniPresente);

                Trace.WriteLine("Load 2");

                // The form stays hidden while the remaining steps run and is shown again with
                // Show() just before the server managers are initialised.
                Hide();



                LayoutType = MainFormLayoutType.FirstPageView;


                // Every entry of the archive context menu starts disabled.
                foreach (ToolStripItem c in contextMenuArchivio.Items)
                {
                    c.Enabled = false;
                }




                TraduciForm();

                Trace.WriteLine("Load 3");

                this.Cursor = Cursors.WaitCursor;

                // The local database service is checked only when the cloud interface is off. In
                // that case the cloud toolbar item is hidden. Only when CheckPelnoroService
                // reports SPENTO is the user warned and RiavviaServizio tried, with a message for
                // success and another for failure.
                if (!DataLibrary.Cloud.CloudInterface.Enabled())
                {
                    CloudToolstrip.Visible = false;
                    StatoServizio servizioPelnoro = CheckPelnoroService();
                    if (servizioPelnoro != StatoServizio.ATTIVO && servizioPelnoro != StatoServizio.NON_ESISTE && servizioPelnoro == StatoServizio.SPENTO)
                    {
                        MessageBox.Show(Translate.TranslateManager.Traduci("Attenzione: rilevato un problema di database, TGeo tenterà di risolverlo. Windows potrebbe chiedere il consenso a modificare il PC, nel caso rispondere 'Sì'"), "TGEO");
                        if (RiavviaServizio())
                        {
                            MessageBox.Show(Translate.TranslateManager.Traduci("Problema di database risolto"), "TGEO");
                            System.Threading.Thread.Sleep(1000);
                        }
                        else
                        {
                            MessageBox.Show(Translate.TranslateManager.Traduci("Impossibile avviare il motore del database. Verificare l'installazione"), "TGEO");
                        }
                    }
                }

                // Environments must be loaded before the database and license checks below.
                // Application.Exit only asks the message loop to stop, so each failure is followed
                // by return to skip the remaining steps.
                AmbientiManager.CreaAmbientiManager();
                if (!FillAmbienti())
                {
                    Application.Exit();
                    return;
                }

                if (!VerificaDatabase(Settings.Default.UserConnectionString))
                {
                    Application.Exit();
                    return;
                }
                Trace.WriteLine("Load 4");
                try
                {
                    FormSplash.SetStatus(Translate.TranslateManager.Traduci("Verifica licenza"));

                    bool gestioneUsbAttiva;
                    var checkLicenseResult = CheckLicenzeMetron(out gestioneUsbAttiva);
                    // A result of 0 means no active license. Unless EseguiSenzaMetron allows
                    // running without one, the window is brought forward so the warning is
                    // visible, and the application exits.
                    if (!Settings.Default.EseguiSenzaMetron && checkLicenseResult == 0)
                    {
                        ProcessUtils.MandaInPrimoPiano(Handle);
                        MessageBox.Show(Translate.TranslateManager.Traduci("E' necessario attivare la licenza per eseguire l'applicativo!"), string.Format("TGEO - {0}", Translate.TranslateManager.Traduci("Inizializzazione programma")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.Exit();
                        return;
                    }

                    // CheckLicenzeMetron sets gestioneUsbAttiva, and that flag decides whether the
                    // TPrint-family license check also runs.
                    if (gestioneUsbAttiva)
                    {
                        ControllaLicenzeTPrint();
                    }
                }
                catch (Exception ex)
                {
                    FormSplash.CloseSplashScreen();
                    ErrorMng.ShowError(Translate.TranslateManager.Traduci("Attenzione!"), this, ex);
                }

                Trace.WriteLine("Load 5");

                try
                {
                    // Each environment with a valid user identity and ForceRivendit set writes its
                    // dealer code. The first non-empty code returned is kept and later ones are
                    // ignored: returns "", "A1", "B2" keep "A1".
                    string codiceRivenditore = string.Empty;

                    //allineo sempre il codice rivenditore nel file non in forza, solo se l'impostazione è settata
                    foreach (var ambiente in AmbientiManager.Manager.AmbientiConUserIdentityValida)
                    {
                        var ambSettings = ambiente.getSettings();
                        if (ambSettings.ForceRivendit)
                        {
                            string codRivenditore = ambiente.Metron.WriteRivendit();
                            if (!string.IsNullOrEmpty(codRivenditore) && string.IsNullOrEmpty(codiceRivenditore))
                            {
                                codiceRivenditore = codRivenditore;
                            }
                        }
                    }
                    // The code is written to key codice of section cliente in rivendit_tgeo.ini in
                    // the start folder, and only when that file already exists; it is never
                    // created here.
                    if (!string.IsNullOrEmpty(codiceRivenditore))
                    {
                        string rivenditec_ini_path = System.IO.Path.Combine(GlobalHelper.TGeoStartDir, "rivendit_tgeo.ini");
                        if (System.IO.File.Exists(rivenditec_ini_path))
                        {
                            var iniFile = new IniFile(rivenditec_ini_path);
                            iniFile.IniWriteValue("cliente", "codice", codiceRivenditore);
                        }
                    }


                    string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    version = version.Remove(version.LastIndexOf('.'));
                    // MetronOne uses a fixed product title, and MultiIni shows the
                    // multi-environment name. Otherwise the title shows the active environment's
                    // name and its license user, which is also saved as UserIdentity. With no
                    // active environment the title is left unchanged.
                    if (GlobalHelper.IsMetronOne())
                    {
                        Text = string.Format("Metron ONE - Ixteria Software S.r.l. - rel. {0}", version);
                    }
                    else if (Settings.Default.MetronMode == MetronMode.MultiIni)
                    {
                        Text = "TGeo  " + AmbientiManager.Manager.GetNomeMulti() + " - Ixteria Software S.r.l. - rel. " + version;
                    }
                    else
                    {
                        var ambienteAttivo = AmbientiManager.Manager.getOne();
                        if (ambienteAttivo != null)
                        {
                            Settings.Default.UserIdentity = ambienteAttivo.Metron.ParseLicenseUser();
                            Settings.Default.Save();
                            Text = "TGeo " + ambienteAttivo.NomeVisibile + " - Ixteria Software S.r.l. - " + Settings.Default.UserIdentity + " - rel. " + version;
                        }
                    }
                }
                catch (Exception ex)
                {
                    FormSplash.CloseSplashScreen();
                    ErrorMng.ShowError(Translate.TranslateManager.Traduci("Attenzione!"), this, ex);
                }

                Trace.WriteLine("Load 6");

                // A BackupFile value under this current-user key is a pending restore request. The
                // whole key is deleted before restoring, so the request is used once even if the
                // restore fails or is declined. Errors while deleting are ignored.
                using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Ixteria Software S.r.l.\TGeo"))
                {
                    if (sk != null)
                    {
                        string fileRipristino = sk.GetValue("BackupFile", string.Empty).ToString();

                        try
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Ixteria Software S.r.l.\TGeo");
                        }
                        catch
                        { }

                        if (!string.IsNullOrEmpty(fileRipristino) && System.IO.File.Exists(fileRipristino))
                        {
                            try
                            {
                                // The restore runs only for a SQL Server connection and only when
                                // the file still exists. Errors are reported and loading
                                // continues.
                                if (DataLibrary.Data.Database.getDBType(CurrentConnectionString) == DatabaseType.MicrosoftSqlServer)
                                {
                                    RipristinaConAux(fileRipristino);
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore di importazione."), this, ex);
                            }
                        }
                    }
                }

                Trace.WriteLine("Load 7");

                try
                {
                    // CreaLibraryEVariabili builds _library. An error here is only reported, and
                    // the lines below use _library without checking it.
                    CreaLibraryEVariabili();
                }
                catch (Exception ex)
                {
                    FormSplash.CloseSplashScreen();
                    ErrorMng.ShowError(Translate.TranslateManager.Traduci("Attenzione!"), this, ex);
                }

                _library.TGeoDA.RestorePreventiviStatus(null);



                // Only in OneIni mode, and only when the active environment takes its name from
                // the ini file, is BonificaAmbientiFillOne called with that environment's code.
                if (Settings.Default.MetronMode == MetronMode.OneIni)
                {
                    var ambiente = AmbientiManager.Manager.getOne();
                    if (ambiente != null && ambiente.IsNomeDaIni)
                    {
                        _library.TGeoDA.BonificaAmbientiFillOne(ambiente.CodAmbiente);
                    }
                }



                MetronHelperFactory.Instance.Init(_library, this);



                try
                {
                    // Clears the locks recorded for this station's UID. A failure is reported and
                    // loading continues.
                    BackgroundPingerWorker.RimuoviBlocchi(_library, GlobalHelper.StationUID);
                }
                catch (Exception ex)
                {
                    FormSplash.CloseSplashScreen();
                    ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore sblocco preventivi bloccati."), this, ex);
                }

                FormSplash.SetStatus(Translate.TranslateManager.Traduci("Aggiornamento dati rivenditore"));

                Trace.WriteLine("Load 8");

                // The startup backup runs only when the cloud interface is disabled.
                if (!DataLibrary.Cloud.CloudInterface.Enabled()) GestioneBackupAllAvvio();

                // From here on, relative paths resolve against the program's start folder.
                System.IO.Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);

                InizializzazioneControlliCustom();


                Trace.WriteLine("Load 10");
                Show();
                FormSplash.SetStatus(Translate.TranslateManager.Traduci("Caricamento impostazioni interfaccia"));
                RegistraMetronOne();
                FormSplash.SetStatus(Translate.TranslateManager.Traduci("Inizializzazione connessione al webservice"));

                InitializeServerManagers();
                SistemaBottoneClienti();

                HideComponents();

                FormSplash.CloseSplashScreen();
                Trace.WriteLine("Load ChiudoSplash");
                FormSplash.SetStatus(Translate.TranslateManager.Traduci("Inizializzazione Metron/M4"));

                Trace.WriteLine("Load 11");


                // The database size check runs only on SQL Server, using the percentage threshold
                // and FILESTREAM flag from the settings.
                if (_library.DBType == DatabaseType.MicrosoftSqlServer)
                {
                    Trace.WriteLine("Load 11.1");
                    FormCheckDBSize.IsOverThresholdOccupationDB(_library, Settings.Default.DBSizePercentageThreshold, Settings.Default.AllowFileStream, this);
                }
                Trace.WriteLine("Load 12");

                // The flag is raised before the tree selection below is changed in code.
                _AbilitaAfterSelect = true;
                // Expects the first root node to have at least five children: it selects the first
                // child and expands the fifth. With fewer children these lines throw, and the
                // outer catch takes over.
                treeViewArchivio.SelectedNode = treeViewArchivio.Nodes[0].Nodes[0];
                treeViewArchivio.Nodes[0].Nodes[4].Expand();

                // Reselects the quote whose id was stored in LastPrevId.
                SelezionaSuGriglia(new PreventivoKey(Settings.Default.LastPrevId));

                Trace.WriteLine("Load 13");

                ProcessUtils.MandaInPrimoPiano(Handle);

                this.Cursor = Cursors.Default;

                menuStrip.Renderer = new TGeo3MenuRendererProf();



                SettaMenuDinamici();

                GetDimPosDaSetting();

                toolStripStatusLabelEasyStore.Text = string.Empty;

                if (GlobalHelper.IsMetronOne() && ChiamaTGeoManager.IsInstalled())
                {
                    RallaTec.TGeo.EasyStore.EasyStoreManager.Instance.Init(_library, this);
                    toolStripStatusLabelEasyStore.Text = "EasyStore Enabled";
                    toolStripStatusLabelEasyStore.Visible = true;
                }

                if(GlobalHelper.IsMetronOne())
                {
                    ControlloAutomaticoImportazioniDaVersionePrecedente();
                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine("Error " + ex.Message);
                ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore!"), this, ex);
            }
            finally
            {
                FormSplash.CloseSplashScreen();
            }
        }

        /// <summary>
        /// Creates the UISettings folder if it is missing. It copies
        /// FormMaindataListViewPreventivi.uisettings.default to the real file name only when the
        /// real file does not exist, so a saved user layout is never overwritten. Without a
        /// .default file nothing is copied.
        /// </summary>
        private void CaricaDefaultSettingsGriglia()
        {
            string percorsoSettingsGriglia = System.IO.Path.Combine(GlobalHelper.TGeoStartDir, "UISettings", "FormMaindataListViewPreventivi.uisettings");

            if (!Directory.Exists(System.IO.Path.Combine(GlobalHelper.TGeoStartDir, "UISettings")))
            {
                Directory.CreateDirectory(System.IO.Path.Combine(GlobalHelper.TGeoStartDir, "UISettings"));
            }

            if (System.IO.File.Exists(percorsoSettingsGriglia + ".default") && !System.IO.File.Exists(percorsoSettingsGriglia))
            {
                File.Copy(percorsoSettingsGriglia + ".default", percorsoSettingsGriglia);
            }
        }

        /// <summary>
        /// Prepares a value for use inside a quoted SQL literal by doubling each single quote, so
        /// O'Brien becomes O''Brien. A null value gives an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket, so db]x becomes
        /// [db]]x]. A null value gives [].
        /// </summary>
        private static string SqlIdentifier(string value)
        {
            return "[" + (value == null ? string.Empty : value.Replace("]", "]]")) + "]";
        }

        /// <summary>
        /// Restores FileToRestore over the current database, then restores each auxiliary backup
        /// found beside it over the matching _AuxN database. The user confirms first; a missing
        /// file or a No answer returns with nothing changed. All commands share one OLE DB
        /// connection that is switched to master, because SQL Server cannot restore a database the
        /// connection is using.
        /// </summary>
        private void RipristinaConAux(string FileToRestore)
        {
            if (!System.IO.File.Exists(FileToRestore))
            {
                return;
            }

            FormSplash.CloseSplashScreen();

            if (System.Windows.Forms.MessageBox.Show(string.Format(Translate.TranslateManager.Traduci("Verrà ripristinato il backup {0}. Si desidera procedere?"), FileToRestore), "TGEO by Ixteria Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            Trace.WriteLine("RipristinaConAux");

            System.IO.FileInfo bak = new System.IO.FileInfo(FileToRestore);
            // STATS = 10 makes SQL Server send a progress message every 10 percent.
            // FormBackupProgress is created with the same step.
            int stats = 10;

            using (FormBackupProgress formProgress = new FormBackupProgress(stats, false))
            {
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(CurrentConnectionString))
                {
                    string dbNome = new System.Data.OleDb.OleDbConnectionStringBuilder(CurrentConnectionString)["Initial catalog"].ToString();

                    conn.Open();

                    // The data-file folder is read while still connected to the target database,
                    // before the switch to master.
                    string dbDir = DataLibrary.Data.Database.GetMDFDir(conn);
                    conn.ChangeDatabase("master");

                    // Drops leftover databases named dbNome_Aux1, _Aux2 and so on, stopping at the
                    // first number with no database. With _Aux1 and _Aux2 present and _Aux3
                    // absent, two are dropped and i ends at 3. A missing _Aux1 stops the loop
                    // before any later number is checked.
                    int i = 1;
                    string dbNomeTemp;
                    while (true)
                    {
                        dbNomeTemp = dbNome + "_Aux" + i;
                        // OLE DB binds parameters by position to the ? marker, so the @name label
                        // plays no part in matching.
                        System.Data.OleDb.OleDbCommand cmdCount = new System.Data.OleDb.OleDbCommand("select count(*) from sys.databases where name = ?", conn);
                        cmdCount.Parameters.AddWithValue("@name", dbNomeTemp);
                        if (Convert.ToInt32(cmdCount.ExecuteScalar()) == 0)
                            break;

                        new System.Data.OleDb.OleDbCommand("drop database " + SqlIdentifier(dbNomeTemp), conn).ExecuteNonQuery();
                        i++;
                    }


                    // Each backup is copied into a Tmp folder under the data-file directory and
                    // restored from that copy, which is deleted afterwards.
                    string dirTemp = System.IO.Path.Combine(dbDir, "Tmp");
                    if (!System.IO.Directory.Exists(dirTemp)) System.IO.Directory.CreateDirectory(dirTemp);
                    // FileAux 0 restores the chosen file into dbNome. Each following number N
                    // looks in the same folder for the file name with its extension replaced by
                    // _AuxN.auxbak and restores it into dbNome_AuxN. The loop ends at the first
                    // missing number: after ditta.bak, ditta_Aux1.auxbak goes into ditta_Aux1, and
                    // the loop stops when ditta_Aux2.auxbak is absent.
                    int FileAux = 0;
                    while (true)
                    {
                        string dbNome2 = dbNome;
                        System.IO.FileInfo bak2 = new System.IO.FileInfo(bak.FullName);

                        if (FileAux > 0)
                        {
                            string suffixe = "_Aux" + FileAux;
                            dbNome2 = dbNome + suffixe;
                            string fileAux = bak.Name.Replace(bak.Extension, suffixe + ".auxbak");
                            bak2 = new System.IO.FileInfo(System.IO.Path.Combine(bak.Directory.FullName, fileAux));
                            if (!bak2.Exists) break;
                        }

                        System.IO.FileInfo bakTemp = new System.IO.FileInfo(System.IO.Path.Combine(dirTemp, bak2.Name));
                        System.IO.File.Copy(bak2.FullName, bakTemp.FullName, true);

                        // FILELISTONLY returns one row per file in the backup. Column 0 is the
                        // logical name and column 2 the type, D for data and L for log. When
                        // several files share a type, the last one read is used.
                        System.Data.OleDb.OleDbCommand cmd2 = new System.Data.OleDb.OleDbCommand("RESTORE FILELISTONLY FROM  DISK = N'" + SqlLiteral(bakTemp.FullName) + "'", conn);
                        System.Data.OleDb.OleDbDataReader rd = cmd2.ExecuteReader();

                        string mdfFile = string.Empty;
                        string ldfFile = string.Empty;
                        while (rd.Read())
                        {
                            if (rd.GetString(2).Equals("D", StringComparison.InvariantCultureIgnoreCase))
                            {
                                mdfFile = rd.GetString(0);
                            }
                            else if (rd.GetString(2).Equals("L", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ldfFile = rd.GetString(0);
                            }
                        }

                        // The target paths are the logical names placed in the data-file folder
                        // with .mdf and .ldf appended: logical name TGeo_Data becomes
                        // dbDir\TGeo_Data.mdf.
                        string mdfFileTo = System.IO.Path.Combine(dbDir, mdfFile) + ".mdf";
                        string ldfFileTo = System.IO.Path.Combine(dbDir, ldfFile) + ".ldf";



                        // The progress form is shown, and the connection's info messages, which
                        // carry the STATS percentages, are routed to its ProgressInfoMessage
                        // handler.
                        formProgress.Show(this);
                        ProcessUtils.MandaInPrimoPiano(Handle);
                        conn.InfoMessage += new System.Data.OleDb.OleDbInfoMessageEventHandler(formProgress.ProgressInfoMessage);
                        // REPLACE overwrites an existing database of the same name, MOVE places
                        // its files in the data-file folder, and the 600-second timeout leaves
                        // room for long restores.
                        new System.Data.OleDb.OleDbCommand("RESTORE DATABASE " + SqlIdentifier(dbNome2) + " FROM DISK = '" + SqlLiteral(bakTemp.FullName) + "' WITH FILE = 1, MOVE N'" + SqlLiteral(mdfFile) + "' TO N'" + SqlLiteral(mdfFileTo) + "', MOVE N'" + SqlLiteral(ldfFile) + "' TO N'" + SqlLiteral(ldfFileTo) + "', NOUNLOAD,  REPLACE,  STATS = " + stats, conn) { CommandTimeout = 600 }.ExecuteReader();
                        try
                        {
                            // A failure to delete the temporary copy is ignored.
                            bakTemp.Delete();
                        }
                        catch
                        { }

                        formProgress.Hide();

                        FileAux++;
                    }
                }
            }


            System.Windows.Forms.MessageBox.Show(string.Format(Translate.TranslateManager.Traduci("Ripristinato backup {0}"), FileToRestore), "TGEO by Ixteria Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs the TPrint license check only when TPrint, TRend or TWalk is enabled, the helper
        /// has a version that supports the check, and no check is already running. The wait cursor
        /// is reset in the finally, including on the early return, and errors are shown instead of
        /// thrown.
        /// </summary>
        private void ControllaLicenzeTPrint()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (AmbientiManager.IsTPrintEnabled()
                    || AmbientiManager.IsTRendEnabled()
                    || AmbientiManager.IsTWalkEnabled()
                    )
                {
                    if (_tPrintHelper.HasVersionForLicenseCheck())
                    {
                        if (_tPrintHelper.IsCheckingLicense())
                        {
                            return;
                        }
                        var cacheTPrintLicense = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), "TPRINT"));
                        if (!cacheTPrintLicense.Exists)
                        {
                            cacheTPrintLicense.Create();
                        }
                        _tPrintHelper.CheckLicenza(cacheTPrintLicense.FullName, this);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore operazione"), this, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Manual re-check from the menu. The Metron result and the USB flag are discarded, and the
        /// TPrint check always runs, subject to its own conditions.
        /// </summary>
        private void toolStripMenuItemControllaLicenze_Click(object sender, EventArgs e)
        {
            bool gestioneUsbAttiva;
            CheckLicenzeMetron(out gestioneUsbAttiva);
            ControllaLicenzeTPrint();
        }

        /// <summary>
        /// Inizializzazione dei controlli custom di griglia preventivi e anteprime preventivi/note
        /// </summary>
        void InizializzazioneControlliCustom()
        {
            // Projects mode is on when the setting asks for it or when the program runs in
            // MultiIni mode.
            var context = getPanelAllegatiConfiguration();
            context.EnableProjectsMode = Settings.Default.EnableProjectsMode || Settings.Default.MetronMode == MetronMode.MultiIni;

            panelAnteprimeNote1.InitControl(context);

            AddBindings();

            // eventiCollegati makes sure the grid and preview events are subscribed only once,
            // even if this method runs again. A second subscription would run each handler twice
            // per event.
            if (!eventiCollegati)
            {
                eventiCollegati = true;
                panelAnteprimeNote1.panelAnteprima1.webBrowserPreview.NavigateError += new EventHandler<WebBrowserNavigateErrorEventArgs>(webBrowserPreview_NavigateError);
                usrGrigliaPreventivi.GrigliaRefresh += new EventHandler(usrGrigliaPreventivi_GrigliaRefresh);
                usrGrigliaPreventivi.CartelleRefresh += usrTreeViewArchivio_CartelleRefresh;
                usrGrigliaPreventivi.PreventivoNotSelected += usrGrigliaPreventivi_PreventivoNotSelected;
                usrGrigliaPreventivi.PreventivoSelected += usrGrigliaPreventivi_PreventivoSelected;
                usrGrigliaPreventivi.PreventivoPrinting += usrGrigliaPreventivi_PreventivoPrinting;
                usrGrigliaPreventivi.PreventivoExportExcel += usrGrigliaPreventivi_PreventivoExportExcel;
                usrGrigliaPreventivi.EnterRicercaAvanzata += new EventHandler(usrGrigliaPreventivi_EnterRicercaAvanzata);
                usrGrigliaPreventivi.ExitRicercaAvanzata += new EventHandler(usrGrigliaPreventivi_ExitRicercaAvanzata);
                usrGrigliaPreventivi.PreventivoDblClk += new GrigliaPreventivi.PreventivoDblClickEventHandler(usrGrigliaPreventivi_PreventivoDblClk);
                usrGrigliaPreventivi.PreventivoShowRequest += new GrigliaPreventivi.PreventivoShowDetailsEventHandler(usrGrigliaPreventivi_PreventivoShowRequest);

            }

            // This is a plain assignment, so repeated calls replace the callback instead of adding
            // another.
            usrGrigliaPreventivi.GrigliaMouseClick = GrigliaMouseClick;
        }

        /// <summary>
        /// Only a right click opens the grid context menu, and only when
        /// SettaVisibilitaContextMenuItems returns true. Custom functions are refreshed first, and
        /// the menu then opens at the cursor position.
        /// </summary>
        private void GrigliaMouseClick(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (!SettaVisibilitaContextMenuItems())
            {
                return;
            }

            GetAndRefreshFunzioniCustom();

            contextDataGridPreventivi.Show(Cursor.Position);
        }

        /// <summary>
        /// A null or empty key is ignored, and -1 from GetCartellaFromPreventivo means no folder,
        /// so the method stops. Otherwise the quote is set as the folder's favourite before the
        /// folder is selected. Any exception is swallowed.
        /// </summary>
        private void usrGrigliaPreventivi_PreventivoShowRequest(object sender, PreventivoKey pk)
        {
            if (pk == null || pk == PreventivoKey.Empty) return;
            try
            {
                int idcart = _library.TGeoDA.GetCartellaFromPreventivo(pk);
                if (idcart == -1) return;

                //aggiungo come preferito
                usrGrigliaPreventivi.ImpostaPreferitoCartella(idcart, pk);

                //seleziono cartella
                SelezionaCartella(idcart);
            }
            catch
            { }
        }

        /// <summary>
        /// With no quote selected, both attachment options are turned off.
        /// </summary>
        private void usrGrigliaPreventivi_PreventivoNotSelected(object sender, EventArgs e)
        {
            panelAnteprimeNote1.EnableAttachFiles = false;
            panelAnteprimeNote1.EnableAttachFilesToProj = false;
        }

        /// <summary>
        /// Updates attachments, viewer menu items and the send button for the newly selected quote.
        /// Nothing changes when GetPreventivoSelezionatoPrev reports failure.
        /// </summary>
        private void usrGrigliaPreventivi_PreventivoSelected(object sender, EventArgs e)
        {
            if (!GetPreventivoSelezionatoPrev(false, out Preventivo prevSelezionato))
            {
                return;
            }

            if (prevSelezionato != null && Settings.Default.EnableAttachFiles)
            {

                // Attachments are allowed only when the selected folder's root is channel 2.
                // Attaching to the project also needs the quote to have a non-empty ProgettoKey.
                var canale = _library.TGeoDA.CartellaRoot(IdCartellaSelezionata);
                panelAnteprimeNote1.EnableAttachFiles = (canale == 2);
                panelAnteprimeNote1.EnableAttachFilesToProj = ((canale == 2) && (prevSelezionato.ProgettoKey != PreventivoKey.Empty));

            }
            else
            {
                panelAnteprimeNote1.EnableAttachFiles = false;
                panelAnteprimeNote1.EnableAttachFilesToProj = false;
            }

            // The four viewer entries are enabled only for a selected quote that has TXE
            // attachments.
            toolStripMenuItemTRend.Enabled = toolStripBTVirtuo.Enabled = toolStripMenuItemTWalk.Enabled = toolStripMenuItemTPrint.Enabled =
                prevSelezionato != null && PreventivoHelper.HaAllegatiTxe(prevSelezionato.Key, _library);

            var serverManager = AmbientiManager.Manager.getServerManager(prevSelezionato, JaldaTor.TGeo.NetClient.DestinazioneConnessione.NONDEFINITO);

            // The send button shows its drop-down arrow only for a server manager that is an agent
            // and allows returning dealer orders.
            toolStripSplitButtonInviaPreventivo.ShowDropDownArrow = serverManager != null && serverManager.IsAgente && serverManager.EnableRitornaOrdiniRivenditore;
            //Aggiorna il panel anteprime con le informazioni relative in relazione al preventivo selezionato
            RefreshAllegatiCorrenti();
        }

        private void webBrowserPreview_NavigateError(object sender, WebBrowserNavigateErrorEventArgs e)
        {
        }

    }
}
