/*
 * Starts the desktop application and allows one instance per executable path and user name,
 * enforced through a named mutex. Main sends trace output to NLog, checks that the per-user
 * settings can be loaded and migrates them, then serves the -restartSQL or -register switch, or
 * runs FormMain and flushes the cache manager when its message loop ends. RipristinaConfigurazione
 * upgrades the settings on a version change and then lets ManageIniFiles apply a full or partial
 * reset when a marker file exists. The remaining helpers inspect .NET Framework 2.0 installs and
 * user.config folders so that settings saved by an earlier build can be copied into the current
 * user.config.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.Metron.Win32;
using RallaTec.TGeo.DataLibrary.Data;
using System.Data.OleDb;
using System.Configuration;
using RallaTec.TGeo.Helpers.Metron;
using System.IO;

namespace RallaTec.TGeo
{
    static class Program
    {
        /// <summary>
        /// Read only in ManageIniFiles, where together with the DebugResettaIni setting it triggers
        /// the same full reset as clear_all.ini.
        /// </summary>
        private static bool SonoInDebug;
        /// <summary>
        /// Cleared by ManageIniFiles on each start, so it is true only when a full reset happened
        /// in this run.
        /// </summary>
        public static bool ClearIniPresente;   // se presente ignora tutto e azzera i setting per tutti i programmi con questi setting
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        /// <param name="args">Argomenti</param>
        [STAThread]
        static void Main(string[] args)
        {
            string cartellaUnica;
            // Backslashes are reserved in kernel object names after the namespace prefix, so the
            // path is flattened, e.g. C:\App\TGeo.exe becomes C:_App_TGeo.exe.
            cartellaUnica = Assembly.GetEntryAssembly().Location.Replace('\\', '_');

            // The match is exact and case-sensitive; without "-nomutex" the single-instance check
            // runs.
            bool checkMutex = Array.IndexOf<string>(args, "-nomutex") < 0;

            // Removing the default listener sends trace only to NLog; if adding the NLog listener
            // throws, the empty catch leaves no listener and tracing is silent.
            System.Diagnostics.Trace.Listeners.Clear();
            try
            {
                System.Diagnostics.Trace.Listeners.Add(new NLog.NLogTraceListener());
                System.Diagnostics.Trace.AutoFlush = true;
            }
            catch
            {
            }

            Trace.WriteLine(string.Format("CheckMutex {0}", checkMutex));

            // The Global prefix makes instances in different sessions collide, while the user name
            // suffix lets different users each run their own copy; the using disposes the mutex
            // when Main returns.
            using (Mutex m = new Mutex(false, "Global\\" + cartellaUnica + Environment.UserName))
            {
                // WaitOne(0) tests ownership without blocking. On failure the loop looks for the
                // running window up to 10 times, 500 ms apart (about 5 seconds), and exits without
                // showing anything if none is found.
                if (checkMutex && !m.WaitOne(0, false))
                {
                    for (int i = 0; i < 10; i++)
                    {
                        IntPtr hwndPrevious;
                        if (ProcessUtils.CheckIstanzaSingola(out hwndPrevious) == false)
                        {
                            Methods.SetForegroundWindow(hwndPrevious);
                            Methods.ShowWindowAsync(hwndPrevious, Methods.SW.SW_SHOWNORMAL);
                            return;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                    return;
                }

                try
                {
                    System.Diagnostics.Trace.WriteLine("***********");
                    System.Diagnostics.Trace.WriteLine("Inizio TGEO");

                    try
                    {
                        // Reading any setting forces the settings files to load, so a corrupt
                        // user.config surfaces here as a ConfigurationException; the value itself
                        // is discarded.
                        bool c = RallaTec.TGeo.Properties.Settings.Default.ApplicationVersion == null;
                    }
                    catch (ConfigurationException confe)
                    {
                        System.Diagnostics.Trace.WriteLine("Errore config");
                        if (MessageBox.Show("Si è verificato un errore nell'inizializzazione .NET. tentare un ripristino?", "Errore di inizializzazione", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // The inner exception carries the path of the unreadable file. The
                                // file and then its folder are deleted, and Application.Restart
                                // launches a fresh process. Directory.Delete is not recursive, so
                                // a folder that still holds other files raises an IOException,
                                // which is reported; other exception types are swallowed without a
                                // message.
                                System.IO.FileInfo fi = new System.IO.FileInfo(((ConfigurationErrorsException)confe.InnerException).Filename);
                                if (fi.Exists)
                                {
                                    System.Diagnostics.Trace.WriteLine("Rimuovo cartelle");
                                    fi.Delete();
                                    System.IO.Directory.Delete(fi.DirectoryName);
                                }
                            }
                            catch (Exception ex)
                            {
                                if (ex is System.IO.IOException || ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
                                {
                                    MessageBox.Show(String.Format("Errore nell'eliminazione del file {0}", ((ConfigurationErrorsException)confe.InnerException).Filename), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                }
                            }
                            System.Diagnostics.Trace.WriteLine("TGEO RESTART");
                            Application.Restart();
                        }
                        // Main returns whatever the user answers; on Yes the restarted process
                        // carries on.
                        return;
                    }

                    // Runs before the switch handling, so those modes and FormMain see the
                    // upgraded settings.
                    if (RipristinaConfigurazione() == false)
                    {
                        return;
                    }

                    // Restarts the SQL service with the user connection string, then exits without
                    // showing the main form.
                    if (Array.IndexOf<string>(args, "-restartSQL") >= 0)
                    {
                        System.Diagnostics.Trace.WriteLine("Program restartSQL");
                        try
                        {
                            Database.TryRestartSQLService(new OleDbConnection(Properties.Settings.Default.UserConnectionString));
                        }
                        catch
                        {
                            MessageBox.Show("Errore durante il riavvio del servizio SQL", "Errore di inizializzazione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        return;
                    }

                    int registerIndex = Array.IndexOf<string>(args, "-register");
                    if (registerIndex >= 0)
                    {
                        System.Diagnostics.Trace.WriteLine("Program register");
                        // The settings file path is taken from the argument after the switch.
                        if (registerIndex + 1 >= args.Length || !AmbientiManager.RegisterSettings(new FileInfo(args[registerIndex + 1])))
                        {
                            MessageBox.Show("Errore durante la registrazione dei settings", "Errore di inizializzazione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        Application.Exit();
                        return;
                    }
                    // Visual styles must be enabled before any window is created, hence before
                    // FormMain is constructed.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    FormMain rm = null;
                    try
                    {
                        // If the constructor throws, only a trace line records it and the process
                        // ends without any visible message.
                        rm = new FormMain();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Program Errore creando FormMain " + ex.Message);
                        return;
                    }
                    Application.Run(rm);
                    try
                    {
                        // Runs after the main form closes so cached data is persisted; failures
                        // are only traced.
                        CacheDirManager.Manager.Flush();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Program Errore  " + ex.Message);
                    }
                }
                finally
                {
                    // Flushes trace on every return inside the try; the exits on the
                    // single-instance path happen before it and skip this flush.
                    Trace.Flush();
                }
            }
        }

        /// <summary>
        /// Returns true only when .NET 2.0 is present, settings have not been recovered yet, the
        /// per-user folder does not exist, TGeoRecuperaConfig.exe is beside the executable and
        /// UserConfigLocation.txt is absent; any failure to resolve the config path gives false.
        /// </summary>
        private static bool IsFirstTimeDotNet4()
        {
            if (!Program.IsDotNet2Installed() || Properties.Settings.Default.SettingsRecoveredFrom20 == true)
            {
                return false;
            }

            string path = String.Empty;
            try
            {
                path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            }
            catch
            {
                Trace.WriteLine("IsFirstTimeDotNet4 eccezione");
                return false;
            }
            String baseDir = Path.GetDirectoryName(Path.GetDirectoryName(path));
            Trace.WriteLine("IsFirstTimeDotNet4 Folder40 " + baseDir);
            if (System.IO.Directory.Exists(baseDir))
            {
                string ctr = Path.Combine(Application.StartupPath, "UserConfigLocation.txt");
                if (System.IO.File.Exists(ctr))
                {
                    // Once that folder exists, a leftover location file is deleted so
                    // PrelevaSettingDaVersioneDotNet20 will not act on it.
                    File.Delete(ctr);
                }
                Trace.WriteLine("IsFirstTimeDotNet4 Folder40 Esiste");
                return false;
            }

            if (!File.Exists(Path.Combine(Application.StartupPath, "TGeoRecuperaConfig.exe")))
            {
                return false;
            }

            if (File.Exists(Path.Combine(Application.StartupPath, "UserConfigLocation.txt")))
            {
                Trace.WriteLine("IsFirstTimeDotNet4 trovato txt ");
                return false;
            }

            Trace.WriteLine("IsFirstTimeDotNet4 return true");
            return true;
        }

        // Nel caso di cambio versione inizializza i settings
        private static bool RipristinaConfigurazione()
        {
            // The four-part assembly version is compared with the saved ApplicationVersion; any
            // difference, including a first run, takes the upgrade path.
            string applicationVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Trace.WriteLine("applicationVersion=" + applicationVersion);
            var c = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            Trace.WriteLine("FileConfig=" + c.FilePath);

            if (Properties.Settings.Default.ApplicationVersion != applicationVersion)
            {
                Trace.WriteLine("Cambio versione");
                try
                {
                    // Upgrade copies values from the previous version's user.config; if it throws,
                    // every setting goes back to defaults and the splash screen is shown.
                    Properties.Settings.Default.Upgrade();
                }
                catch (Exception upgem)
                {
                    MessageBox.Show("Si è verificato un errore nell'inizializzazione. Verranno ripristinate le impostazioni standard", "TGEO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Trace.WriteLine("Eccezione in Upgrade :" + upgem.Message);
                    Properties.Settings.Default.Reset();
                    FormSplash.ShowSplashScreen();
                }

                Properties.Settings.Default.ApplicationVersion = applicationVersion;

                // Both chunk sizes are forced to 400 on every version change, overriding any
                // upgraded values.
                Properties.Settings.Default.AttachmentsChunkSizeDownload = Properties.Settings.Default.AttachmentsChunkSizeUpload = 400;
                // Saving the new version stops this block from running again until the assembly
                // version changes.
                Properties.Settings.Default.Save();
            }

            ManageIniFiles(applicationVersion);

            return true;
        }

        private static void ManageIniFiles(string applicationVersion)
        {
            ClearIniPresente = false;

            // The marker files are relative paths, resolved against the working directory rather
            // than the startup folder. A failed delete is ignored, so the reset repeats on the
            // next start.
            if(File.Exists("clear_all.ini") ||  (SonoInDebug && RallaTec.TGeo.Properties.Settings.Default.DebugResettaIni))
            {
                try
                {
                    File.Delete("clear_all.ini");
                }
                catch
                {
                }
                // Reset clears ApplicationVersion and SettingsRecoveredFrom20 too, so both are
                // written back; otherwise the next start would see a version change and run
                // Upgrade again.
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.ApplicationVersion = applicationVersion;
                Properties.Settings.Default.SettingsRecoveredFrom20 = true;
                Properties.Settings.Default.Save();
                ClearIniPresente = true;

            }
            else
            {
                // Esegue il reset parziale
                if (File.Exists("restart.ini"))
                {
                    try
                    {
                        File.Delete("restart.ini");
                    }
                    catch
                    {
                    }
                    // restart.ini requests a partial reset through CustomReset, with the same
                    // bookkeeping values restored and saved.
                    Properties.Settings.Default.CustomReset();
                    Properties.Settings.Default.ApplicationVersion = applicationVersion;
                    Properties.Settings.Default.SettingsRecoveredFrom20 = true;
                    Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Outcome of PrelevaSettingDaVersioneDotNet20; DoneNothing is also returned when copying
        /// throws, since the exception is caught there.
        /// </summary>
        private enum PrelevaSettingRet 
        { 
            DoneNothing = 0,
            Applied,
            Error,
        };
        /// <summary>
        /// Copies the settings found through UserConfigLocation.txt into the current user.config.
        /// The text file is renamed to .ori, so it is processed once, and the copy happens only
        /// when the current per-user folder exists but holds at most one subfolder.
        /// </summary>
        private static PrelevaSettingRet PrelevaSettingDaVersioneDotNet20(string applicationVersion)
        {
            // versione applicazione 4.0
            // controlla se esistono file salvati dalla vecchia applicazione

            string concatenated = Path.Combine(Application.StartupPath, "UserConfigLocation.txt");
            if (!File.Exists(concatenated))
            {
                Trace.WriteLine("PrelevaSettingDaVersioneDotNet20 txt non trovato");
                return PrelevaSettingRet.DoneNothing;
            }
            Trace.WriteLine("PrelevaSettingDaVersioneDotNet20 " + applicationVersion);

            // Set in memory at once; it is persisted only when Save runs later.
            Properties.Settings.Default.SettingsRecoveredFrom20 = true;

            var c = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            DirectoryInfo dest = new DirectoryInfo(Path.GetDirectoryName(Path.GetDirectoryName(c.FilePath)));

            Trace.WriteLine("PS20  dest =" + dest.FullName);

            if (!dest.Exists)
            {
                return PrelevaSettingRet.DoneNothing;
            }
            Trace.WriteLine("PS20 2");

            // More than one subfolder at any depth means settings for other versions already
            // exist, so nothing is overwritten.
            if (dest.GetDirectories("*", SearchOption.AllDirectories).Length > 1)
            {
                return PrelevaSettingRet.DoneNothing;
            }

            Trace.WriteLine("PS20 3");

            try
            {
                string ori = File.ReadAllText(concatenated);
                if (File.Exists(concatenated + ".ori"))
                {
                    File.Delete(concatenated + ".ori");
                }
                // Any older .ori is deleted first because File.Move fails when the destination
                // exists.
                File.Move(concatenated, concatenated + ".ori");

                String baseDir = Path.GetDirectoryName(Path.GetDirectoryName(ori));

                if (Directory.Exists(baseDir))
                {
                    // Cerca il file piu' recente

                    FileInfo newestFile = null;

                    DirectoryInfo d = new DirectoryInfo(baseDir);
                    // Only files under subfolders are searched, and AllDirectories at both levels
                    // can visit a nested file more than once, which does not change which file is
                    // newest.
                    foreach (DirectoryInfo di in d.GetDirectories("*", SearchOption.AllDirectories))
                    {
                        foreach (FileInfo fi in di.GetFiles("user.config", SearchOption.AllDirectories))
                        {
                            if (newestFile == null || fi.LastWriteTime > newestFile.LastWriteTime)
                            {
                                newestFile = fi;
                            }
                        }

                    }
                    if (newestFile != null)
                    {
                        Trace.WriteLine("PS20  ori =" + newestFile.FullName);
                        // The newest user.config by LastWriteTime overwrites the current one, and
                        // Upgrade, setting the flags and Save then make it the active
                        // configuration.
                        newestFile.CopyTo(c.FilePath, true);
                        Trace.WriteLine("PS20 Save1");
                        Properties.Settings.Default.Upgrade();
                        Trace.WriteLine("PS20 Save2");
                        Properties.Settings.Default.SettingsRecoveredFrom20 = true;
                        Properties.Settings.Default.ApplicationVersion = applicationVersion;
                        Trace.WriteLine("PS20 Save3");
                        Properties.Settings.Default.Save();
                        Trace.WriteLine("PS20 Save4");
                        return PrelevaSettingRet.Applied;
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("Eccezione in PrelevaSettingDaVersioneDotNet20 " + e.Message);
            }
            return PrelevaSettingRet.DoneNothing;
        }
        /// <summary>
        /// Returns true when any subkey under the NDP registry key of the local machine starts with
        /// "v2", e.g. v2.0.50727; the empty machine name selects the local registry.
        /// </summary>
        private static bool IsDotNet2Installed()
        {
            // Query the registry for which versions of .NET Framework are installed
            using (Microsoft.Win32.RegistryKey ndpKey = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, "").OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
            {
                return !String.IsNullOrEmpty(Array.Find<string>(ndpKey.GetSubKeyNames(), (el) => el.StartsWith("v2")));
            }
        }
    }
}
