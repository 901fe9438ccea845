/*
 * Drives an external TPrint executable for TGeo. It locates the executable and its ini file,
 * starts or reuses the process, connects a named-pipe channel and walks a text handshake (START,
 * REDO with a variables file, HWND query) before it accepts notifications that attach, delete or
 * extract objects and end the edit. Incoming pipe lines go to PipeCallback, which switches on the
 * shared _statoTPrintPipe state, sends the next command through SendAndLog and logs every step to
 * the startup and debug forms. Attachments and deletions are queued and written in one database
 * transaction only when FINEORDINE Terminato arrives. InitTPrintCom needs Init and Avvia to have
 * run first; a separate licence path (CheckLicenza, LicensePipeCallback) writes environment
 * variables over a second pipe, and the static CopyTxeFile duplicates TXE files through the native
 * TPrint COM interface.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

using RallaTec.Metron.Win32;
using RallaTec.Metron.Pipes;
using RallaTec.TGeo.Properties;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers.Metron;

using RallaTec.TGeo.DataLibrary.Utils.Win32;

namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// Handles all the communication with TPrint
    /// </summary>
    public class TPrintHelper
    {
        /// <summary>
        /// SetPipes falls back to these values when the matching setting is zero. The timeout is in
        /// milliseconds, so 60000L gives a 60-second connection window in InitTPrintCom and
        /// InitTPrintComCheckLicenza.
        /// </summary>
        public const int DefaultPipeAttempts = 10;
        public const long DefaultPipeTimeout = 60000L;

        /// <summary>
        /// Variables file created per session by InitTPrintCom or InitTPrintComCheckLicenza.
        /// SendRedo and SendRedoCheckLicenza append to it and send its full path in the REDO
        /// command, so one of the two init methods must run before the handshake reaches START OK.
        /// </summary>
        private FileInfo _fileBdm;

        /// <summary>
        /// Process found or started by Avvia. Its StartInfo.FileName and Id are used to build the
        /// pipes, and PIPEQUIT sets it back to null, so Avvia must run again before the next
        /// session.
        /// </summary>
        private Process _tPrintProcess;

        /// <summary>
        /// The editing pipe is reused across sessions until PIPEQUIT or ClosePipes sets it to null.
        /// The licence pipe is recreated on every licence check.
        /// </summary>
        private PipeCom _pipeTPrint;
        private PipeCom _pipeLicenze;

        private TPrintAppName _tpan;

        /// <summary>
        /// Cleared on every failed search in the non-MetronOne branch of RefreshPathTXE. When it is
        /// set, its path is written into the variables files as TGeo_TPRINT_INI and APPINI.
        /// </summary>
        private FileInfo _tPrintIni;
        /// <summary>
        /// Set only by RefreshPathTXE and never reset to null there, so a path from an earlier
        /// refresh survives a later failed one. gtPrintPath is the static copy that the static
        /// CopyTxeFile reads.
        /// </summary>
        private FileInfo _tPrintPath;
        private static FileInfo gtPrintPath;

        /// <summary>
        /// Debug form and startup form. OpenStartWindows builds each lazily and rebuilds it once it
        /// is disposed; the debug form is only built when Settings.DebugMetronCom is on.
        /// </summary>
        private FormVariabili _formVariabili;
        private FormAttesaAvvioMetron _formAvvioTPrint;
        DataLibrary.Library _library;
        private DataView _oggettiPreventivo = new DataView();

        /// <summary>
        /// Handshake state shared by the editing callback and the licence callback. Init and Reset
        /// are called to restart it, and IpHwnd stores the window handle reported by TPrint.
        /// </summary>
        private StatoTPrint _statoTPrintPipe = new StatoTPrint();
        /// <summary>
        /// Progress value passed to the startup form. The editing flow sets fixed steps (53, 60,
        /// 55, 80, 100) as each handshake reply is handled.
        /// </summary>
        private int _pipeComPercentage = 0;

        private Form _parentForm;
        /// <summary>
        /// Decides whether SendAndLog writes into the startup form. It is switched on at REDO OK
        /// and on error reports, and switched off once a valid window handle has arrived.
        /// </summary>
        private bool _showFormAvvio;

        private int _pipeAttempts;
        private long _pipeTimeOut;

        /// <summary>
        /// These events are static, so they are shared by every instance. They are raised only
        /// through the two Raise wrappers, which swallow subscriber exceptions.
        /// </summary>
        public static event TPrintEventHandler OnTPrintWork;
        public static event TPrintEventHandler OnTPrintEditCompleted;
        public static event AppHelper.PrevRefreshRequestHandler OnPrevUpdated;

        private PreventivoKey _keyProgetto;

        /// <summary>
        /// _objsToAttach holds Oggetto instances from non-embedded ALLEGA notifications, and
        /// _objsToDelete holds integer object ids from CANCELLA. Both are applied only by
        /// FINEORDINE Terminato. PIPEQUIT and both FINEORDINE outcomes empty both lists; a
        /// connection timeout empties only _objsToAttach.
        /// </summary>
        private ArrayList _objsToAttach = new ArrayList();
        private ArrayList _objsToDelete = new ArrayList();

        protected static TPrintHelper _activeTPrint;
        private List<string> _objVarSet = new List<string>();
        private List<string> _listaCampiVarSetProibiti = new List<string>(new string[] { "venditore_id", "preventivo_id", "postazione_id", "cliente_id", "ordine_id", "graficato", "data_inserimento", "data_consegna_richiesta", "data_invio", "stato", "data_stacco_ordine", "data_protocollo", "data_preventivo", "testata_modificata", "in_verifica", "stato_avanzamento" });
        

        /// <summary>
        /// Stays null until InitTPrintCom opens a preventivo. After that it holds the environment
        /// that AmbientiManager returns for that preventivo.
        /// </summary>
        private Ambiente _ambienteAttuale;
        
        
        /// <summary>
        /// Euristica sullambiente corrente
        /// </summary>
        public Ambiente AmbienteAttuale
        {
            get { return _ambienteAttuale; }
        }



        /// <summary>
        /// Creates the shared instance on the first call and returns that same instance afterwards.
        /// The constructor is public, so instances built directly do not share their fields with
        /// this one; only the static events and gtPrintPath are shared. Init must still be called
        /// before the instance can start TPrint.
        /// </summary>
        public static TPrintHelper Current()
        {
            if (_activeTPrint == null)
            {
                _activeTPrint = new TPrintHelper();
            }
            return _activeTPrint;
        }

        /// <summary>
        /// Only reads the pipe settings. The library, the parent form and the executable path
        /// arrive later through Init.
        /// </summary>
        public TPrintHelper()
        {
            _ambienteAttuale = null;
            this.SetPipes();
        }


        /// <summary>
        /// KeyPreventivo is the key of the preventivo locked for the current editing session, or
        /// PreventivoKey.Empty when there is none. PreventivoStatoPrecedente is passed to the
        /// unlock call when the session ends.
        /// </summary>
        public PreventivoKey KeyPreventivo { get; set; }
        public string PreventivoStatoPrecedente { get; set; }

        /// <summary>
        /// Esamina l'installazione e determina se TPrint 3.0 (o seguenti) esiste
        /// </summary>
        /// <returns>true se TPrint è installato</returns>
        public bool IsInstalled()
        {
            // True only if RefreshPathTXE has set a path and that file still exists at the time of
            // the call.
            if (_tPrintPath != null && _tPrintPath.Exists)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Invoca l'API di duplicazione di TPrint per copiare il file TXE del preventivo a quello del progetto
        /// </summary>
        /// <param name="sourceTxePreventivo">Percorso del file sorgente</param>
        /// <param name="destTxe">Percorso del file di destinazione</param>
        public static bool CopyTxeFile(FileInfo sourceTxePreventivo, FileInfo sourceTxeProgetto, FileInfo destTxeProgetto)
        {
            // Relies on gtPrintPath, which only RefreshPathTXE fills, so some instance must have
            // been initialised first. A missing executable or a missing preventivo source returns
            // false without loading TPrint.
            if (gtPrintPath == null || !gtPrintPath.Exists)
                return false;
            if (sourceTxePreventivo == null || !sourceTxePreventivo.Exists)
                return false;

            // The process-wide current directory is saved here and restored in the finally below.
            // Every exception after this point is swallowed, so the caller only ever sees true or
            // false.
            string oldDir = Directory.GetCurrentDirectory();
            bool ris = false;
            using (BorlandDLL b32 = new BorlandDLL())
            {
                IntPtr ptrTPrint = IntPtr.Zero;

                try
                {
                    // A 64-bit process (IntPtr.Size 8) reads the version of TPrint_x64.dll and a
                    // 32-bit one reads TPrint.dll, both from the executable's folder.
                    // GetVersionInfo throws on a missing file, and the empty catch turns that into
                    // a false result.
                    FileVersionInfo versInfo = IntPtr.Size == 8 ?
                        FileVersionInfo.GetVersionInfo(Path.Combine(Path.GetDirectoryName(gtPrintPath.FullName), "TPrint_x64.dll")) :
                        FileVersionInfo.GetVersionInfo(Path.Combine(Path.GetDirectoryName(gtPrintPath.FullName), "TPrint.dll"));
                    if (versInfo == null)
                        return false;
                    if (versInfo.FileMajorPart < 5 || (versInfo.FileMajorPart == 5 && versInfo.FileMinorPart < 0) || (versInfo.FileMajorPart == 5 && versInfo.FileMinorPart == 0 && versInfo.FilePrivatePart < 0) || (versInfo.FileMajorPart == 5 && versInfo.FileMinorPart == 0 && versInfo.FilePrivatePart == 0 && versInfo.FileBuildPart < 5))
                        return false;

                    // The native calls below run with the TPrint folder as the current directory.
                    // The finally block puts the previous directory back even when they throw.
                    Directory.SetCurrentDirectory(Path.GetDirectoryName(gtPrintPath.FullName));
                    // The export set is again chosen by process bitness, so it matches the DLL
                    // whose version was checked above.
                    if (IntPtr.Size == 8)
                    {
                        TPrint.TPrintDll64.get_InstanceByName("ITPrint", out ptrTPrint);
                    }
                    else
                    {
                        TPrint.TPrintDll32.get_InstanceByName("ITPrint", out ptrTPrint);
                    }

                    // A zero pointer or a failed cast to ITPrint throws. The catch below swallows
                    // it, so the method returns false.
                    if (ptrTPrint == IntPtr.Zero)
                        throw new Exception("Non trovata l'interfaccia ITPrint.");

                    TPrint.ITPrint txeTPrint = Marshal.GetObjectForIUnknown(ptrTPrint) as TPrint.ITPrint;
                    if (txeTPrint == null)
                    {
                        throw new Exception("Impossibile estrarre ITPrint.");
                    }

                    int vMajor = 0;
                    int vMinor = 0;
                    // getVersion fills both ref variables, but only the value stored in vMinor is
                    // tested. Anything below 3 throws, and the catch turns that into a false
                    // result.
                    txeTPrint.getVersion(ref vMinor, ref vMajor);
                    if (vMinor < 3)
                    {
                        throw new Exception("Versione interfaccia 3 non supportata");
                    }

                    // The leading 0 is passed as is. A null project source or a null destination
                    // is forwarded as a null string, while the preventivo source is already known
                    // to exist. ris becomes true only if this call returns without throwing.
                    txeTPrint.TGEO_Duplica(
                        0,
                        sourceTxePreventivo.FullName,
                        sourceTxeProgetto != null ? sourceTxeProgetto.FullName : null,
                        destTxeProgetto != null ? destTxeProgetto.FullName : null);
                    ris = true;
                }
                catch
                {
                    // Non fa niente
                }
                finally
                {
                    Directory.SetCurrentDirectory(oldDir);
                }


                // The interface pointer from get_InstanceByName is released once here, outside the
                // try, whether or not TGEO_Duplica succeeded. Errors from the release are ignored.
                if (ptrTPrint != IntPtr.Zero)
                {
                    try
                    {
                        Marshal.Release(ptrTPrint);
                    }
                    catch
                    {
                    }
                    ptrTPrint = IntPtr.Zero;
                }
            }
            return ris;
        }

        /// <summary>
        /// Carica la libreria di base, salva il puntatore e dispara il thread di monitoring
        /// </summary>
        /// <param name="lib"></param>
        internal bool Init(DataLibrary.Library lib, Form parentForm)
        {
            // Stores the library and the parent form, whose Handle the pipe flow reads later. The
            // return value is whatever RefreshPathTXE reports about finding the executable.
            _library = lib;

            _parentForm = parentForm;

            return this.RefreshPathTXE();
        }

        internal bool RefreshPathTXE()
        {
            // MetronOne mode searches TGeoStartDir. In TPrint.ini, INIT/TPRINT_EXE names the
            // executable directly; otherwise LABEL/install_dir, then TAggiorna.GetCartellaTXE,
            // gives a folder that must contain TXEAPP.exe. Without the ini, only GetCartellaTXE is
            // asked. If the chosen file does not exist, false is returned with _tPrintPath already
            // pointing at that file.
            if (GlobalHelper.IsMetronOne())
            {
                //le info le posso ricevere dal file BKDIR che non uso perchË posso usare ini
                string confDir = GlobalHelper.TGeoStartDir;
                if (File.Exists(Path.Combine(confDir, "TPrint.ini")))
                {
                    _tPrintIni = new FileInfo(Path.Combine(confDir, "TPrint.ini"));
                    IniFile iniFile = new IniFile(_tPrintIni.FullName);
                    string pathTxeApp = iniFile.IniReadValue("INIT", "TPRINT_EXE");
                    if (!string.IsNullOrEmpty(pathTxeApp))
                    {
                        _tPrintPath = new FileInfo(pathTxeApp);
                    }
                    else
                    {
                        string pathTxe = iniFile.IniReadValue("LABEL", "install_dir");
                        if (string.IsNullOrEmpty(pathTxe))
                        {
                            pathTxe = TAggiorna.GetCartellaTXE();
                        }
                        if (string.IsNullOrEmpty(pathTxe))
                            return false;
                        _tPrintPath = new FileInfo(Path.Combine(pathTxe, "TXEAPP.exe"));
                    }
                }
                else
                {
                    string pathTxe = TAggiorna.GetCartellaTXE();
                    if (string.IsNullOrEmpty(pathTxe))
                        return false;
                    _tPrintPath = new FileInfo(Path.Combine(pathTxe, "TXEAPP.exe"));
                }
                if (!_tPrintPath.Exists)
                    return false;

                Trace.WriteLine(String.Format("TPrintPath {0}", _tPrintPath));

                // Only the MetronOne branch registers the application folder. Both branches copy
                // the found path to the static gtPrintPath used by CopyTxeFile.
                GlobalHelper.RegistraApplicazione(_tPrintPath.Directory.FullName);

                TPrintHelper.gtPrintPath = _tPrintPath;

                return true;
            }

            string iniPath = null;

            // In the other modes the ini folder comes from settings: OneIni uses
            // MetronWorkingDirectory, MultiIni uses MultiMetronIniDirectory, and any other mode
            // leaves it null. The value is then resolved against TGeoStartDir by
            // MetronInfo.GetRealPath.
            MetronMode metronMode = Settings.Default.MetronMode;
            switch (metronMode)
            {
                case MetronMode.OneIni:
                    iniPath = Settings.Default.MetronWorkingDirectory;
                    break;
                case MetronMode.MultiIni:
                    iniPath = Settings.Default.MultiMetronIniDirectory;
                    break;
                default:
                    break;
            }

            iniPath = MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, iniPath);

            // ok, cerco il TPrint.ini e anche il TXEAPP
            try
            {
                // An empty resolved folder takes the else branch below and returns true without
                // touching _tPrintPath or _tPrintIni. In that case success here does not make
                // IsInstalled true.
                if (!string.IsNullOrEmpty(iniPath))
                {
                    // TPrint.ini is required in this branch. Without it, _tPrintIni is cleared and
                    // the search stops with false.
                    _tPrintIni = new FileInfo(Path.Combine(iniPath, "TPrint.ini"));
                    if (!_tPrintIni.Exists)
                    {
                        // Cambio piano la ricerca se non trovo il file che usiamo come riferimento primario
                        _tPrintIni = null;
                        return false;
                    }

                    try
                    {
                        IniFile iniFile = new IniFile(_tPrintIni.FullName);
                        // Lookup order: INIT/TPRINT_EXE must name an existing file; failing that,
                        // LABEL/install_dir joined with TXEAPP.exe must exist. For example, an
                        // install_dir of X is checked as X\TXEAPP.exe. The first existing file is
                        // stored both in _tPrintPath and in the static copy.
                        string _tPrintPathString = iniFile.IniReadValue("INIT", "TPRINT_EXE");
                        if (!string.IsNullOrEmpty(_tPrintPathString))
                        {
                            FileInfo tPrintFile = new FileInfo(_tPrintPathString);
                            if (tPrintFile != null && tPrintFile.Exists)
                            {
                                _tPrintPath = tPrintFile;
                                TPrintHelper.gtPrintPath = _tPrintPath;
                                return true;
                            }
                        }

                        _tPrintPathString = iniFile.IniReadValue("LABEL", "install_dir");
                        if (!string.IsNullOrEmpty(_tPrintPathString))
                        {
                            FileInfo tPrintFile = new FileInfo(Path.Combine(_tPrintPathString, "TXEAPP.exe"));
                            if (tPrintFile != null && tPrintFile.Exists)
                            {
                                _tPrintPath = tPrintFile;
                                TPrintHelper.gtPrintPath = _tPrintPath;
                                return true;
                            }
                        }

                        // Neither key led to an existing executable, so the ini reference is
                        // dropped while _tPrintPath keeps its previous value.
                        _tPrintIni = null;
                        return false;
                    }
                    catch
                    {
                        _tPrintIni = null;
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                _tPrintIni = null;
                return false;
            }
        }

        /// <summary>
        /// The static event is copied into a local before the null test, so an unsubscribe on
        /// another thread cannot clear it between the test and the call. Subscriber exceptions are
        /// swallowed so the pipe flow continues.
        /// </summary>
        private void RaiseOnTPrintWorkEvent(StatoTPrint stato, string desc, Exception e)
        {
            TPrintEventHandler handler = OnTPrintWork;
            if (handler != null)
            {
                try
                {
                    TPrintEvent args = new TPrintEvent(this);
                    args.StatoTPrint = stato;
                    args.DetailMessage = desc;
                    args.Exception = e;
                    handler(this, args);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnTPrintWorkEvent, used for the event raised when FINEORDINE ends
        /// an edit session.
        /// </summary>
        private void RaiseOnTPrintEditCompletedEvent(StatoTPrint stato, string desc, Exception e)
        {
            TPrintEventHandler handler = OnTPrintEditCompleted;
            if (handler != null)
            {
                try
                {
                    TPrintEvent args = new TPrintEvent(this);
                    args.StatoTPrint = stato;
                    args.DetailMessage = desc;
                    args.Exception = e;
                    handler(this, args);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Visualizza le finestre dello stato di avvio di TPrint
        /// </summary>
        private void OpenStartWindows(bool show)
        {
            // The variables form is built only in debug mode, but the startup form is always
            // built. Callers such as SendAndLog can therefore count on _formAvvioTPrint being
            // non-null once this returns.
            if (Settings.Default.DebugMetronCom)
            {
                //Non apro la finestra delle variabili se sono già aperta perchè chiudendolo termina anche il processo TXEApp
                if (_formVariabili == null)
                {
                    _formVariabili = new FormVariabili(_tpan.ToString());
                }
                else if (_formVariabili.IsDisposed)
                {
                    _formVariabili = new FormVariabili(_tpan.ToString());
                }
            }

            //Non apro la finestra dell'avvio di TPrint se è già aperta perchè chiudendolo termina anche il processo TXEApp
            if (_formAvvioTPrint == null)
            {
                _formAvvioTPrint = new FormAttesaAvvioMetron(_tpan.ToString());
            }
            else if (_formAvvioTPrint.IsDisposed)
            {
                _formAvvioTPrint = new FormAttesaAvvioMetron(_tpan.ToString());
            }
            // With show false the form is only hidden; it stays alive to receive later messages.
            if (show)
            {
                _formAvvioTPrint.Show();
            }
            else
            {
                if (_formAvvioTPrint != null)
                {
                    _formAvvioTPrint.Hide();
                }
            }
        }

        /// <summary>
        /// Delegate della ShowFormVariabiliMetron per avere la possibilitÓ di aprirla in modalitÓ thread-safe (/z 4.0)
        /// </summary>
        private delegate void FormVariabiliTPrintShowDelegate();
        /// <summary>
        /// Expects _formVariabili to exist. Callers reach it only in debug mode, right after
        /// ShowVarMsg has created it. Off the UI thread, Show is marshalled synchronously with
        /// Invoke; the visibility check applies only on the UI thread.
        /// </summary>
        internal void ShowFormVariabili()
        {
            if (_formVariabili.InvokeRequired)
            {
                FormVariabiliTPrintShowDelegate d = new FormVariabiliTPrintShowDelegate(_formVariabili.Show);
                _formVariabili.Invoke(d, null);
            }
            else
            {
                if (!_formVariabili.Visible)
                {
                    _formVariabili.Show();
                }
            }
        }

        /// <summary>
        /// Annulla il blocco del preventivo
        /// </summary>
        internal void AnnullaBloccaPreventivoTPrint(DbTransaction transaction)
        {
            // KeyPreventivo is cleared before the unlock call. A repeated or nested call (from
            // PIPEQUIT, a timeout or FINEORDINE) therefore returns at the first test instead of
            // unlocking twice. The transaction may be null, as PIPEQUIT passes it.
            if (KeyPreventivo == null || KeyPreventivo == PreventivoKey.Empty)
                return;
            var oldPrevKey = KeyPreventivo;
            KeyPreventivo = PreventivoKey.Empty;
            if (oldPrevKey != PreventivoKey.Empty)
            {
                AppHelper.AnnullaBloccaPreventivoLight(oldPrevKey, PreventivoStatoPrecedente, _library, transaction);
            }
        }

        /// <summary>
        /// Imposta come non visibile la finestra di attesa per l'avvio di Metron
        /// </summary>
        internal void CloseFormAttesaAvvio()
        {
            // Form.Close disposes a modeless form, so OpenStartWindows builds a fresh one the next
            // time it is needed.
            if (_formAvvioTPrint != null)
            {
                _formAvvioTPrint.Close();
            }
        }

        /// <summary>
        /// Wrapper delle diverse funzioni di Send
        /// </summary>
        /// <param name="strTosend">Stringa da inviare a TPrint tramite pipe</param>
        public void ConsoleWriteDelegateMethod(string strTosend)
        {
            // Writes straight to the editing pipe without logging. It throws if the pipe is null,
            // which is the case after PIPEQUIT or ClosePipes.
            _pipeTPrint.Send(strTosend);
        }

        /// <summary>
        /// Chooses transport and logging in SendAndLog. PipeSend logs as Sending and writes to the
        /// pipe; WinMsgSend logs as CopyData and sends to the reported window handle; Error logs
        /// and brings the forms into view; PipeReceive only logs.
        /// </summary>
        private enum SendMode
        {
            PipeSend,
            PipeReceive,
            WinMsgSend,
            Error
        }

        /// <summary>
        /// Chooses the prefix that ShowVarMsg puts on the form text and on the debug log line.
        /// </summary>
        private enum LogOptions
        {
            Sending,
            Receiving,
            CopyData,
            Error
        }

        /// <summary>
        /// Delegate di popolamento del form /z 4.0
        /// </summary>
        public delegate void FormAvvioVariabiliTPrintReadDelegate(TextBox myTextBoxControl, string text,
            ProgressBar myProgressBarControl, int progress,
            System.Windows.Forms.Label statusLabel, StatoTPrint tPrintState);

        /// <summary>
        /// Delegate di popolamento del form per avere la possibilitÓ di aprirla in modalitÓ thread-safe /z 4.0
        /// </summary>
        public delegate void FormVariabiliTPrintReadDelegate(TextBox myControl, string myArg2);

        /// <summary>
        /// Builds two argument arrays that match the delegates above. parms carries the six
        /// arguments of FormAvvioDelegateFun, empty carries the two of
        /// FormVariabiliMetronDelegateFun, and both hold the formatted text at index 1.
        /// OpenStartWindows runs first, so the startup form exists. Off the UI thread the update is
        /// queued with BeginInvoke and the method returns at once; on the UI thread it runs
        /// directly.
        /// </summary>
        private void ShowVarMsg(string inputString, LogOptions logOptions, int progress, bool showForm)
        {
            string uniqueString = String.Empty;

            OpenStartWindows(showForm);
            object[] parms = new object[6];
            object[] empty = new object[2];
            if (_formAvvioTPrint != null)
            {
                parms[0] = _formAvvioTPrint.textBoxMessages;
                parms[2] = _formAvvioTPrint.progressBarMain;
                parms[3] = progress;
                parms[4] = _formAvvioTPrint.labelStatus;
                parms[5] = _statoTPrintPipe;
            }

            // Each option gives one text for the form and a differently worded text for the log.
            // For example, Receiving with "[TXE_CMD] START OK" shows "Received <<< [TXE_CMD] START
            // OK" and logs "Received: [TXE_CMD] START OK". Sending and CopyData turn an empty
            // input into empty texts.
            switch (logOptions)
            {
                case LogOptions.Sending:
                    if (!string.IsNullOrEmpty(inputString))
                    {
                        empty[1] = parms[1] = String.Format("Sent >> {0}", inputString);
                        uniqueString = String.Format("Sent: {0}", inputString);
                    }
                    else
                    {
                        empty[1] = parms[1] = String.Empty;
                        uniqueString = String.Empty;
                    }
                    break;
                case LogOptions.Receiving:
                    empty[1] = parms[1] = String.Format("Received <<< {0}", inputString);
                    uniqueString = String.Format("Received: {0}", inputString);
                    break;
                case LogOptions.CopyData:
                    if (!string.IsNullOrEmpty(inputString))
                    {
                        empty[1] = parms[1] = String.Format("Windows Message sent >> {0}", inputString);
                        uniqueString = String.Format("CopyData: {0}", inputString);
                    }
                    else
                    {
                        empty[1] = parms[1] = String.Empty;
                        uniqueString = String.Empty;
                    }
                    break;
                case LogOptions.Error:
                    empty[1] = parms[1] = String.Format("ERROR | {0}", inputString);
                    uniqueString = String.Format("Errore: {0}", inputString);
                    break;
            }

            if (showForm && _formAvvioTPrint != null)
            {
                if (_formAvvioTPrint.InvokeRequired)
                {
                    _formAvvioTPrint.BeginInvoke(new FormAvvioVariabiliTPrintReadDelegate(FormAvvioDelegateFun), parms);
                }
                else
                {
                    FormAvvioDelegateFun(_formAvvioTPrint.textBoxMessages, (string)parms[1], _formAvvioTPrint.progressBarMain, progress,
                        _formAvvioTPrint.labelStatus, _statoTPrintPipe);
                }
            }

            // In debug mode every message is also appended to the debug log in the Debug folder
            // under TGeoStartDir and to the variables form.
            if (Settings.Default.DebugMetronCom && _formVariabili != null)
            {
                empty[0] = _formVariabili.textBoxVariabiliMetron;

                using (ErrorLogger logger = new ErrorLogger(Path.Combine(GlobalHelper.TGeoStartDir, "Debug"), "debug"))
                {
                    logger.WriteLog(uniqueString);
                }

                if (_formVariabili.InvokeRequired)
                {
                    _formVariabili.BeginInvoke(new FormVariabiliTPrintReadDelegate(FormVariabiliMetronDelegateFun), empty);
                }
                else
                {
                    FormVariabiliMetronDelegateFun(_formVariabili.textBoxVariabiliMetron, empty[1].ToString());
                }
            }
        }


        /// <summary>
        /// Appends the caption after a '&gt;' and ends it with CRLF. It runs on the UI thread,
        /// either directly or through BeginInvoke from ShowVarMsg.
        /// </summary>
        internal void FormVariabiliMetronDelegateFun(TextBox myTextBoxControl, string myCaption)
        {
            myTextBoxControl.AppendText(">" + myCaption);
            myTextBoxControl.AppendText("\r\n");
        }


        /// <summary>
        /// Avvia TPrint se non è già in esecuzione e inizializza il thread di monitoring della pipe
        /// </summary>
        /// <param name="tpan">Applicazione a cui appoggiarsi</param>
        internal int Avvia(TPrintAppName tpan)
        {
            // Requires RefreshPathTXE to have found a path; the error message is translated before
            // it is thrown.
            if (_tPrintPath == null)
                throw new Exception(TranslateManager.Traduci("Eseguibile TPrint incorretto, verificare le impostazioni corrispondenti"));
            Trace.WriteLine("AvviaTrend " + _tPrintPath.FullName);

            // The wait cursor is set only when the current cursor is the default, so a cursor
            // chosen by the caller is left alone.
            if (Cursor.Current == Cursors.Default)
            {
                Cursor.Current = Cursors.WaitCursor;
            }

            _tpan = tpan;

            int numProcesses = 0;
            int pidProcess = -1;
            Process p = null;

            try
            {
                // Looks for running processes named like the executable without its extension
                // whose main module path equals _tPrintPath, ignoring case, and that belong to the
                // current user. MainModule can throw for a process that cannot be inspected, and
                // the inner catch skips it. numProcesses and p change together, so p is null
                // exactly when nothing matched.
                foreach (Process processoMetron in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(_tPrintPath.Name)))
                {
                    try
                    {
                        if (processoMetron.MainModule.FileName.Equals(_tPrintPath.FullName, StringComparison.InvariantCultureIgnoreCase) &&
                            ProcessUtils.IsCurrentUserProcess(processoMetron))
                        {
                            numProcesses++;
                            p = processoMetron;
                            pidProcess = processoMetron.Id;
                            // The pipes are built from StartInfo.FileName, so a found process is
                            // given the same file name that a process started here would have.
                            p.StartInfo.FileName = _tPrintPath.FullName;
                        }
                    }
                    catch
                    {
                        // Problema recupero modulo (menu contestuale, TPW, citriz [per la quale il contestuale non va, quindi non finisco qui magari], e altre amenità possibili)
                    }
                }
            }
            catch (Exception e)
            {
                // A failure of the enumeration itself is written to the debug log on a best-effort
                // basis and then rethrown to the caller.
                try
                {
                    using (ErrorLogger logger = new ErrorLogger(Path.Combine(GlobalHelper.TGeoStartDir, "Debug"), "debug"))
                    {
                        logger.WriteLog(e.Message);
                        logger.WriteLog(e.StackTrace);
                    }
                }
                catch { }
                throw e;
            }

            // invii multipli a Metron in caso di failure di avvio: test obbligatorio via UsePIDPipe.
            if (numProcesses == 0 || PipeMetron.UsePIDPipe(_tPrintPath.FullName) && p == null)
            {
                Trace.WriteLine("Trend Non attivo");
                _statoTPrintPipe.Init();
                ProcessStartInfo startInfo = new ProcessStartInfo()
                {
                    FileName = _tPrintPath.FullName,
                    WorkingDirectory = _tPrintPath.DirectoryName,
                    Arguments = "/TGEO",
                    ErrorDialog = true
                };
                _tPrintProcess = Process.Start(startInfo);

                pidProcess = _tPrintProcess.Id;

                Trace.WriteLine(String.Format("Trend PID {0}", pidProcess));
            }
            else
            {
                Trace.WriteLine("Trend attivo");
                // With one match, that instance is reused. With several, the last one enumerated
                // is reused only when UsePIDPipe returns true; otherwise the call throws. The
                // returned id is always that of a real process: the new one, or the matched one.
                if (PipeMetron.UsePIDPipe(_tPrintPath.FullName) && p != null || numProcesses == 1 && p != null)
                {
                    _tPrintProcess = p;
                }
                else
                {
                    throw new Exception(TranslateManager.Traduci("Istanze multiple TPrint"));
                }
            }
            return pidProcess;
        }

        public FileInfo TPrintIni
        {
            get
            {
                return _tPrintIni;
            }
        }

        private void MandaInPrimoPianoTrend(IntPtr hWin)
        {
          
        }

        /// <summary>
        /// Inizializza la comunicazione di TGeo con TPrint
        /// </summary>
        /// <param name="preventivo">Preventivo da editare</param>
        /// <param name="tempDir">cartella dove scrivere il file contente le informazioni sul preventivo</param>
        /// <param name="transaction">Transazione in corso se esiste</param>
        internal void InitTPrintCom(Preventivo preventivo, string tempDir, OleDbTransaction transaction)
        {
            // The variables file is named TPrintVars_ plus the current local time in
            // yyyy-MM-dd-HH-mm-ss form, with a .bdm extension, inside tempDir resolved against
            // TGeoStartDir. SendRedo later opens it in append mode.
            _fileBdm = new FileInfo(Path.Combine(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, tempDir), String.Format("TPrintVars_{0}.bdm", DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss"))));

            DataView statemp = new DataView();
            using (TransactAdapter temptransactAdapter = _library.CreaAdapter(DataLibrary.Library.TipoAdapter.TblAdapterPreventivi, transaction))
            {
                // A null preventivo skips locking and form setup but still connects the pipe.
                // Otherwise the preventivo is locked before the client is checked, and a missing
                // client throws here, outside the connection try, so the exception reaches the
                // caller.
                if (preventivo != null)
                {
                    KeyPreventivo = preventivo.Key;
                    AppHelper.BloccaPreventivoLight(KeyPreventivo, _library, transaction);

                    _keyProgetto = preventivo.ProgettoKey;
                    _ambienteAttuale = AmbientiManager.Manager.getAmbiente(preventivo);

                    if (_library.TGeoDA.GetClientePerId(preventivo.iClienteId) == null)
                    {
                        throw new Exception("Cliente non trovato");
                    }

                    // Any previous startup form is disposed and a fresh visible one is created,
                    // with its session text cleared, so each edit starts with an empty log;
                    // DoEvents then lets it paint before the blocking loop.
                    if (_formAvvioTPrint != null)
                    {
                        _formAvvioTPrint.Dispose();
                    }
                    OpenStartWindows(true);

                    if (_formAvvioTPrint != null)
                    {
                        _formAvvioTPrint.clearSession();
                    }
                    Application.DoEvents();

                }
            }

            // The pipe object is created once and reused for later sessions until PIPEQUIT or
            // ClosePipes sets it to null. Building it needs _tPrintProcess from Avvia.
            if (_pipeTPrint == null)
                // nuova classe per gestione pipe, anche in caso di multipli start a Metron
                _pipeTPrint = new PipeCom(_tPrintProcess.StartInfo.FileName, "TXE_IPC", _tPrintProcess.Id);

            _pipeComPercentage = 0;
            long pipeConnTime = 0;
            DateTime timeout = DateTime.Now.AddMilliseconds(_pipeTimeOut);


            try
            {
                // Polls every 200 ms. A successful InitPipe, or a pipe that is already connected,
                // feeds a local "Connected!" into PipeCallback to start the handshake, and the
                // method returns with the forms still open. The rest of the exchange runs in
                // PipeCallback as TPrint replies.
                while (true)
                {

                    if (Cursor.Current == Cursors.Default)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                    }

                    if (_pipeTPrint != null)
                        if (!_pipeTPrint.Connected())
                        {
                            if (_pipeTPrint.InitPipe(PipeCallback))
                            {
                                MandaInPrimoPianoTrend(this._parentForm.Handle);
                                PipeCallback("Connected!");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    // Fills the first half of the progress bar as 50 × elapsed /
                                    // timeout; for example, 12000 ms of a 60000 ms window gives
                                    // 10. Errors from setting the bar are ignored.
                                    float pc = (50 * pipeConnTime);
                                    if (pc < 0)
                                    {
                                        pc = 0;
                                    }
                                    pc = pc / _pipeTimeOut;

                                    if (pc > 50)
                                    {
                                        _pipeTimeOut = 50;
                                    }

                                    if (_formAvvioTPrint != null)
                                    {
                                        _formAvvioTPrint.progressBarMain.Value = (int)pc;
                                    }
                                }
                                catch
                                {
                                    // non fa niente
                                }

                                // DoEvents keeps the UI responsive between the 200 ms sleeps.
                                // pipeConnTime counts only the sleeps, while the real limit is the
                                // wall-clock deadline.
                                Application.DoEvents();
                                Thread.Sleep(200);
                                pipeConnTime += 200;
                            }
                        }
                        else
                        {
                            MandaInPrimoPianoTrend(this._parentForm.Handle);
                            this.PipeCallback("Connected!");
                            return;
                        }
                    // After the deadline the user is asked whether to retry. Yes resets the pipe
                    // on the same process and opens a new window of _pipeTimeOut ms. No leaves the
                    // loop, closes both forms and throws the translated "Timeout scaduto".
                    if (timeout.CompareTo(DateTime.Now) < 0)
                    {
                        if (Cursor.Current == Cursors.WaitCursor)
                        {
                            Cursor.Current = Cursors.Default;
                        }

                        MandaInPrimoPianoTrend(_parentForm.Handle);
                        DialogResult answer = MessageBox.Show(
                            TranslateManager.Traduci("Timeout di comunicazione scaduto con l'applicazione. Riprovare?"),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
                        if (answer == DialogResult.Yes)
                        {
                            timeout = DateTime.Now.AddMilliseconds(_pipeTimeOut);
                            _pipeTPrint.ResetPipe(_tPrintProcess.StartInfo.FileName, "TXE_IPC", _tPrintProcess.Id);
                            pipeConnTime = 0;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                CloseFormAttesaAvvio();
                CloseFormVariabili();
                throw new Exception(TranslateManager.Traduci("Timeout scaduto"));
            }

            catch (Exception err)
            {
                // The catch recognises the timeout by comparing the translated message text, so
                // the throw and this test must use the same string. On timeout, queued attachments
                // are dropped, the state is reset and the preventivo is unlocked within the given
                // transaction. Any other error is reported through OnTPrintWork and is not
                // rethrown.
                if (err.Message == TranslateManager.Traduci("Timeout scaduto"))
                {
                    _objsToAttach.Clear();
                    _statoTPrintPipe.Init();
                    if (KeyPreventivo != PreventivoKey.Empty)
                        AnnullaBloccaPreventivoTPrint(transaction);
                }
                else
                {
                    RaiseOnTPrintWorkEvent(_statoTPrintPipe, TranslateManager.Traduci("Errore!"), err);
                }
            }
        }

        /// <summary>
        /// Each control argument may be null and is then skipped. ProgressBar.Value throws outside
        /// the bar's range, and the percentages in this class stay between 0 and 100. The status
        /// label shows the state only in debug mode, and ErrorMode follows whether the state is
        /// Errore.
        /// </summary>
        public void FormAvvioDelegateFun(TextBox myTextBoxControl, string myCaption, ProgressBar myProgressBarControl, int myPercentage, Label statusLabel,
        StatoTPrint statoMetron)
        {
            if (myTextBoxControl != null)
            {
                myTextBoxControl.AppendText(">" + myCaption);
                myTextBoxControl.AppendText("\r\n");
            }
            if (myProgressBarControl != null)
            {
                myProgressBarControl.Value = myPercentage;

            }
            if (statusLabel != null)
            {
                if (Settings.Default.DebugMetronCom)
                {
                    if (!statusLabel.Visible)
                    {
                        statusLabel.Visible = true;
                    }
                    statusLabel.Text = statoMetron.ToString();
                }
                else
                {
                    if (statusLabel.Visible)
                    {
                        statusLabel.Visible = false;
                    }
                }
            }
            if (this._formAvvioTPrint != null)
            {
                this._formAvvioTPrint.ErrorMode = (statoMetron.StatoCorrente == StatoHandshakeTPrint.Errore);
            }
        }

        /// <summary>
        /// Callback della pipe di comunicazione con TPrint
        /// </summary>
        /// <param name="inputString"></param>
        private void PipeCallback(string inputString)
        {
            // Empty lines are ignored. Every other line is first checked for PIPEQUIT, then
            // logged, then handled according to the current handshake state. Handlers that detect
            // a problem set Errore and call this method again with a message, which then reaches
            // the Errore case and is shown.
            string sendString = String.Empty;

            if (string.IsNullOrEmpty(inputString))
                return;

            Trace.WriteLine("PipeCallback TPrint " + inputString);
            Regex regEx = null;
            Match match = null;

            // PIPEQUIT is matched anywhere in the line, ignoring case, and in any state. It ends
            // the session: the process and pipe references become null, both queues are cleared,
            // the state is reset and the preventivo is unlocked without a transaction. The
            // SendAndLog call below uses PipeReceive, which only logs, so the pipe that is already
            // null is never used.
            Regex regExpipeQuit = new Regex(@"PIPEQUIT", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            if (regExpipeQuit.IsMatch(inputString))
            {
                this._pipeComPercentage = 100;
                _tPrintProcess = null;
                _objsToAttach.Clear();
                _objsToDelete.Clear();
                if (_pipeTPrint != null)
                    _pipeTPrint.Close();
                this._pipeTPrint = null;
                _statoTPrintPipe.Init();
                AnnullaBloccaPreventivoTPrint(null);
                this.SendAndLog(inputString, TPrintHelper.SendMode.PipeReceive, this._pipeTPrint, _pipeComPercentage, false);
                this.RaiseOnTPrintWorkEvent(_statoTPrintPipe, String.Empty, null);
                MandaInPrimoPianoTrend(this._parentForm.Handle);
                return;
            }

            SendAndLog(inputString, TPrintHelper.SendMode.PipeReceive, this._pipeTPrint, _pipeComPercentage, this._showFormAvvio);

            // Expected order in the editing flow: Spento receives the local "Connected!" and sends
            // START; Avviato receives START OK and sends REDO through SendRedo; CaricaVariabili
            // receives REDO OK and asks for the window handle; RichiestaHandleW receives the
            // handle and moves to InEditing, where notifications are handled until FINEORDINE or
            // PIPEQUIT.
            switch (_statoTPrintPipe.StatoCorrente)
            {
                case StatoHandshakeTPrint.Spento:
                    // SOLO AVVIO
                    regEx = new Regex(@"^Connected!\s*$",
                                         RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                    // In this state any line other than "Connected!" is only logged.
                    if (regEx.IsMatch(inputString))
                    {
                        _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Avviato;
                        sendString = "[TXE_CMD] START";
                        this._pipeComPercentage = 53;
                        this.SendAndLog(sendString, TPrintHelper.SendMode.PipeSend, this._pipeTPrint, _pipeComPercentage, this._showFormAvvio);
                    }
                    break;
                case StatoHandshakeTPrint.Avviato:
                    // SOLO AVVIO
                    regEx = new Regex(@"\[TXE_CMD\s*\]\s+START\s+OK\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                    // Any reply other than START OK abandons the session: attachments are cleared,
                    // the state is reset, the preventivo is unlocked and OnTPrintWork is raised
                    // with a plain Exception.
                    if (regEx.IsMatch(inputString))
                    {
                        this._pipeComPercentage = 60;
                        SendRedo();
                    }
                    else
                    {
                        _objsToAttach.Clear();
                        _statoTPrintPipe.Init();
                        if (KeyPreventivo != PreventivoKey.Empty)
                            AnnullaBloccaPreventivoTPrint(null);
                        RaiseOnTPrintWorkEvent(_statoTPrintPipe, TranslateManager.Traduci("Errore modifica ordine"), new Exception());
                    }
                    break;

                // Any line in this state resets the state without sending anything.
                case StatoHandshakeTPrint.SoloAvvio:
                    // SOLO AVVIO
                    _statoTPrintPipe.Reset();
                    MandaInPrimoPianoTrend(this._parentForm.Handle);
                    break;

                case StatoHandshakeTPrint.CaricaVariabili:
                    // SOLO AVVIO
                    regEx = new Regex(@"^\[TXE_CMD\s*\]\s+REDO\s+OK\s*$",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                    if (regEx.IsMatch(inputString))
                    {
                        // The state moves on before the query is sent, so the reply is handled by
                        // the RichiestaHandleW case.
                        _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.RichiestaHandleW;
                        sendString = "[QRY] HWND";
                        this._pipeComPercentage = 55;
                        this._showFormAvvio = true;
                        this.SendAndLog(sendString, TPrintHelper.SendMode.PipeSend, this._pipeTPrint, _pipeComPercentage, this._showFormAvvio);
                    }
                    break;

                case StatoHandshakeTPrint.RichiestaHandleW:
                    // SUA
                    regEx = new Regex(@"^\[\? hwnd\]\s+(?<handle>(\d+))\s*$", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant));
                    if (regEx.IsMatch(inputString))
                    {
                        string sIpHwnd = regEx.Match(inputString).Result("${handle}");
                        try
                        {
                            // sistema Metron messo a punto in interfaccia 3.0: ora sullo stream passa un intero gestito in direct forwarding
                            int handle = Convert.ToInt32(sIpHwnd);
                            _statoTPrintPipe.IpHwnd = (IntPtr)handle;
                        }
                        catch
                        {
                            _statoTPrintPipe.IpHwnd = IntPtr.Zero;
                        }
                        // correzione misure preliminare prima del lancio di metron
                        if (_statoTPrintPipe.IpHwnd == IntPtr.Zero || !Methods.IsWindow(_statoTPrintPipe.IpHwnd))
                        {
                            Thread.Sleep(100);

                            _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.RichiestaHandleW;
                            sendString = "[QRY] HWND";
                            this.SendAndLog(sendString, TPrintHelper.SendMode.PipeSend, this._pipeTPrint, _pipeComPercentage, this._showFormAvvio);
                        }
                        else
                        {
                            try
                            {
                                if (_statoTPrintPipe.IpHwnd != IntPtr.Zero)
                                {
                                    MandaInPrimoPianoTrend(_statoTPrintPipe.IpHwnd);
                                }
                            }
                            catch (Exception ex1)
                            {
                                RaiseOnTPrintWorkEvent(_statoTPrintPipe, TranslateManager.Traduci("Attenzione!"), ex1);
                            }
                            this._showFormAvvio = false;
                            this._pipeComPercentage = 80;
                            _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.InEditing;
                            CloseFormAttesaAvvio();
                        }
                    }
                    else
                    {
                        // Any other reply here switches to Errore and replays the same line, which
                        // is then reported as unexpected.
                        _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Errore;
                        this.PipeCallback(inputString);
                    }
                    break;
                // The state stays Errore, so every later line is reported as unexpected until
                // something calls Init or Reset. SendMode.Error also brings the startup form back
                // into view, and the variables form in debug mode.
                case StatoHandshakeTPrint.Errore:
                    // SUA
                    string errorString = string.Format(TranslateManager.Traduci("Messaggio \"{0}\" non previsto."), inputString);
                    this._pipeComPercentage = 100;
                    this._showFormAvvio = true;
                    this.SendAndLog(errorString, TPrintHelper.SendMode.Error, this._pipeTPrint, _pipeComPercentage, this._showFormAvvio);
                    break;
                case StatoHandshakeTPrint.InEditing:
                    // GESTIONE ALLEGATI
                    // [NTFY] checksum ALLEGA FILE_START:value1 ... FILE_START:valuen FILE_END (INTERFACCIA METRON 2.0)
                    _pipeComPercentage = 100;
                    // The prefix is tested on the trimmed upper-case text. Substring(14) then
                    // drops the 14 characters of "[NTFY] ESTRAI " and passes the rest to Extract
                    // for the current preventivo. A failure is reported through the Errore path.
                    if (inputString.ToUpperInvariant().Trim().StartsWith(@"[NTFY] ESTRAI"))
                    {
                        try
                        {
                            this._library.TGeoDA.Extract(KeyPreventivo, inputString.Substring(14));
                        }
                        catch (Exception ex)
                        {
                            _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Errore;
                            this.PipeCallback(ex.Message);
                        }
                    }
                    else if (inputString.ToUpperInvariant().StartsWith(@"[NTFY] ALLEGA"))
                    {
                        PipeCallBackAllegaOggetti(inputString);
                    }
                    else if (inputString.StartsWith(@"[NTFY] CANCELLA"))
                    {
                        // cancella l'oggetto all'id specificato (ma solo se appartenente al preventivo aperto)
                        // il comando Ŕ applicato solo se esiste il preventivo e l'oggetto.
                        regEx = new Regex(@"\[NTFY\]\s+CANCELLA\s+(\[ID\]\s+[""|'](?<id>.+)[""|']\s+)?(?<nome>.+)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled |
                            RegexOptions.CultureInvariant);
                        // The optional [ID] part names another preventivo as
                        // "preventivo;postazione" in quotes (the class ["|'] accepts a double
                        // quote, a bar or an apostrophe), and nome takes the rest of the line. For
                        // example, [NTFY] CANCELLA [ID] "P7;S2" foto*.jpg gives id P7;S2 and nome
                        // foto*.jpg. The CANCELLA prefix test above is case-sensitive, unlike the
                        // ESTRAI and ALLEGA tests.
                        match = regEx.Match(inputString);
                        if (match.Success && match.Result("${nome}") != string.Empty)
                        {
                            //cancellazione di un oggetto
                            IEnumerable<Oggetto> objects = null;

                            if (match.Success && !String.IsNullOrEmpty(match.Result("${id}")))
                            {
                                // An id that does not split into exactly two parts leaves objects
                                // null, so no object is marked.
                                string[] quintaKey = match.Result("${id}").Split(new char[] { ';' });
                                if (quintaKey.Length == 2)
                                {
                                    objects = this._library.TGeoDA.GetOggetti(new PreventivoKey(quintaKey[0], quintaKey[1]), false, "");
                                }
                            }
                            else
                            {
                                objects = this._library.TGeoDA.GetOggetti(KeyPreventivo, false, "");
                            }

                            if (objects != null)
                            {
                                foreach (Oggetto obj in objects)
                                {
                                    // An object is marked when nome is "*", when it equals the
                                    // object's file name ignoring case, or, if it contains * or ?,
                                    // when the WildcardToRegex pattern covers the whole name. For
                                    // example, foto?.jpg marks Foto1.jpg but not foto12.jpg.
                                    // Marked ids are only queued; the deletion happens at
                                    // FINEORDINE Terminato.
                                    string nome = match.Result("${nome}");
                                    bool canRemove = false;
                                    if (nome == "*")
                                    {
                                        canRemove = true;
                                    }
                                    else if (nome.ToLowerInvariant() == obj.sFileNome.ToLowerInvariant())
                                    {
                                        canRemove = true;
                                    }
                                    else if (nome.Contains("*") || nome.Contains("?"))
                                    {
                                        Match sqlmatch = new Regex(WildcardToRegex(nome), RegexOptions.IgnoreCase | RegexOptions.Compiled).Match(obj.sFileNome);
                                        canRemove = sqlmatch.Value.Equals(obj.sFileNome, StringComparison.InvariantCultureIgnoreCase);
                                    }
                                    if (canRemove)
                                    {
                                        _objsToDelete.Add(obj.iId);
                                    }
                                }
                            }
                        }
                    }
                    else if (inputString.StartsWith(@"[NTFY] FINEORDINE"))
                    {
                        // FINE ORDINE
                        // Api per la gestione dello stesso. Possibili parametri: "AnnullaModifica", "Terminato".
                        // La syntax Ŕ: [NTFY] FINEORDINE "parametro".
                        regEx = new Regex(@"^\[NTFY\]\s+FINEORDINE\s+(?<end_order_mode>([^""\[\]])*)\s*$",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled |
                            RegexOptions.CultureInvariant);
                        // The mode is the text after FINEORDINE up to the end of the line and may
                        // contain no quotes or square brackets; a line that fails the pattern is
                        // ignored. The mode is compared with AnnullaModifica and Terminato,
                        // ignoring case. Any other value becomes an Errore report that includes
                        // the line and the previous state.
                        if (regEx.IsMatch(inputString))
                        {
                            string endOrderType = regEx.Match(inputString).Result("${end_order_mode}");
                            if (endOrderType.Equals("AnnullaModifica", StringComparison.InvariantCultureIgnoreCase))
                            {
                                try
                                {
                                    // Discards the queued work and unlocks the preventivo in its
                                    // own transaction. Objects already attached by embedded ALLEGA
                                    // were written outside the queues and remain. In every case
                                    // the edit-completed event fires and the state is reset.
                                    using (DataLibrary.Data.IxteriaDbAutoTransaction ta = _library.CreaTransaction())
                                    {
                                        _objsToAttach.Clear();
                                        _objsToDelete.Clear();
                                        _objVarSet.Clear();
                                        this.AnnullaBloccaPreventivoTPrint(ta.Tran);
                                        ta.Commit();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Errore;
                                    RaiseOnTPrintWorkEvent(_statoTPrintPipe, TranslateManager.Traduci("Errore!"),
                                            ex);
                                }
                                finally
                                {
                                    this.RaiseOnTPrintEditCompletedEvent(_statoTPrintPipe, String.Empty, null);
                                    MandaInPrimoPianoTrend(this._parentForm.Handle);
                                    _statoTPrintPipe.Reset();
                                }
                            }
                            else if (endOrderType.Equals("Terminato", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Applies the session in one transaction: queued deletions first,
                                // then queued attachments, then the replication notice, the unlock
                                // and the commit. Each attachment goes to the preventivo named in
                                // the object when both its ids are set, otherwise to the open one.
                                // allPKChanged collects each target key once; for example, three
                                // attachments to two preventivi give two keys.
                                List<PreventivoKey> allPKChanged = new List<PreventivoKey>();
                                try
                                {
                                    using (DataLibrary.Data.IxteriaDbAutoTransaction tat = _library.CreaTransaction())
                                    {
                                        using (ReplicationManager rm = _library.CreaReplicationManager())
                                        {

                                            using (new DataLibrary.Data.TransactAdapter(rm, tat))
                                            {
                                                // cancello gli oggetti che vanno cancellati
                                                foreach (int i in _objsToDelete)
                                                {
                                                    _library.TGeoDA.OggettoCancella(i, tat.Tran);
                                                }

                                                // allego gli oggetti
                                                foreach (Oggetto ob in _objsToAttach)
                                                {
                                                    PreventivoKey pFinal = KeyPreventivo;
                                                    if (!string.IsNullOrEmpty(ob.sPreventivoId) && !string.IsNullOrEmpty(ob.sPostazioneId))
                                                    {
                                                        pFinal = new PreventivoKey(ob.sPreventivoId, ob.sPostazioneId);
                                                    }
                                                    OggettoHelper.OggettoAllegaSubito(ob, pFinal, _library, tat.Tran);
                                                    if (!allPKChanged.Contains(pFinal))
                                                    {
                                                        allPKChanged.Add(pFinal);
                                                    }
                                                }

                                                rm.PreventivoUpdated(KeyPreventivo);

                                                // The unlock receives tat.Tran, so it is committed
                                                // together with the object changes.
                                                AnnullaBloccaPreventivoTPrint(tat.Tran);
                                                _objsToAttach.Clear();
                                                _objsToDelete.Clear();
                                                _objVarSet.Clear();

                                                tat.Commit();

                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Errore;
                                    RaiseOnTPrintWorkEvent(_statoTPrintPipe, TranslateManager.Traduci("Errore!"), ex);
                                }
                                finally
                                {
                                    //Non chiudo l'adapter perchè crasha TPrint - Vedi F001809
                                    foreach (PreventivoKey pk in allPKChanged)
                                    {
                                        // This runs inside finally, so it also runs after a
                                        // failure. OnPrevUpdated is raised for every collected
                                        // key, with each call guarded so one failing subscriber
                                        // does not stop the others. Then the edit-completed event
                                        // fires and the state is reset.
                                        try
                                        {
                                            if (OnPrevUpdated != null)
                                                OnPrevUpdated(this, pk, false);
                                        }
                                        catch
                                        {

                                        }
                                    }
                                    this.RaiseOnTPrintEditCompletedEvent(_statoTPrintPipe, "Termine TPrint", null);
                                    if (this._parentForm != null && !this._parentForm.IsDisposed)
                                    {
                                        try
                                        {
                                            MandaInPrimoPianoTrend(this._parentForm.Handle);
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    _statoTPrintPipe.Reset();
                                }
                            }
                            else
                            {
                                StatoHandshakeTPrint statoErrore = _statoTPrintPipe.StatoCorrente;
                                _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Errore;
                                this.PipeCallback(TranslateManager.Traduci("Comando non riconosciuto") + inputString + " " + statoErrore.ToString());
                            }
                        }
                    }
                    break;
                default:
                    // A state with no case of its own is turned into Errore and reported through a
                    // recursive call.
                    _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Errore;
                    this.PipeCallback(TranslateManager.Traduci("Stato della comunicazione TPrint non riconosciuto"));
                    break;
            }
            // Pumps pending UI messages, so log updates queued with BeginInvoke appear while the
            // pipe keeps calling back.
            Application.DoEvents();
        }

        private void PipeCallBackAllegaOggetti(string inputString)
        {
            // [NTFY] ALLEGA %KEY% [0] value1 [0]
            bool embedded;
            // AppHelper.ParseComandoAllega parses the line. Embedded objects are attached at once,
            // without a transaction, to the preventivo named in the object when both its ids are
            // set, otherwise to KeyPreventivo. Other objects are only queued for FINEORDINE
            // Terminato. A null parse result reports the whole line through the Errore path.
            Oggetto obj = AppHelper.ParseComandoAllega(inputString, out embedded);
            if (obj != null)
            {
                if (embedded)
                {
                    if (!string.IsNullOrEmpty(obj.sPreventivoId) && !string.IsNullOrEmpty(obj.sPostazioneId))
                    {
                        OggettoHelper.OggettoAllegaSubito(obj, new PreventivoKey(obj.sPreventivoId, obj.sPostazioneId), _library, null);
                    }
                    else
                    {
                        OggettoHelper.OggettoAllegaSubito(obj, KeyPreventivo, _library, null);
                    }
                }
                else
                {
                    _objsToAttach.Add(obj);
                }
            }
            else
            {
                _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Errore;
                this.PipeCallback(String.Format(TranslateManager.Traduci("Errore nella sintassi di ALLEGA ricevuta da Metron:\n\n{0}"), inputString));
            }
        }


        /// <summary>
        /// Chiude la finestra delle variabili
        /// </summary>
        internal void CloseFormVariabili()
        {
            // used to close the debugging forms
            if (_formVariabili != null)
                _formVariabili.Close();

        }

        /// <summary>
        /// Forwards to AppHelper.WriteMetronVarOnStream. In this class, index -1 is used for single
        /// values and 1, 2, 3 and so on for list entries; nosave is passed through unchanged.
        /// </summary>
        private static void WriteMetronVarOnStream(StreamWriter writeStream, string variableValue, string varElement, int index, bool nosave)
        {
            AppHelper.WriteMetronVarOnStream(writeStream, variableValue, varElement, index, nosave);
        }

        private void ScriviVaribiliPerTrend(StreamWriter writeStream, PreventivoKey pkey, PreventivoKey pkeySorgente, Dictionary<string, string> varList)
        {
            // Writes one entry per varList item, whose key is the output name and whose value is a
            // reference such as clienti.scarico_via, followed by fixed TGeo_* entries. References
            // are tested in a fixed order (clienti, preventivi, settings, rivenditore, progetto,
            // preventivo_sorgente, oggetti, siblings), and the first unanchored match wins. The
            // finally block closes the writer, and the caller's using block disposes it again,
            // which StreamWriter tolerates.
            Preventivo preventivo = _library.TGeoDA.CreatePreventivoFromPrevId(pkey.PreventivoId, pkey.PostazioneId, null);
            Ambiente ambiente = AmbientiManager.Manager.getAmbiente(preventivo);
            // A missing preventivo or environment writes nothing, not even the fixed entries.
            if (preventivo == null || ambiente == null)
                return;

            Preventivo progetto = null;
            // progetto is loaded only when the preventivo belongs to a project. preventivoSorgente
            // is loaded only for a non-empty source key, and SendRedo passes PreventivoKey.Empty.
            if (!preventivo.ProgettoKey.IsNullOrEmpty())
                progetto = _library.TGeoDA.CreatePreventivoFromPrevId(preventivo.ProgettoPreventivoId, preventivo.ProgettoPostazioneId, null);

            Preventivo preventivoSorgente = null;
            Cliente cliente = null;
            try
            {
                if (!pkeySorgente.IsNullOrEmpty())
                    preventivoSorgente = _library.TGeoDA.CreatePreventivoFromPrevId(pkeySorgente.PreventivoId, pkeySorgente.PostazioneId, null);

                cliente = _library.TGeoDA.GetClientePerId(preventivo.iClienteId);

                IEnumerable<Oggetto> oggetti = _library.TGeoDA.GetOggetti(preventivo.Key, false, "");

                IEnumerable<Preventivo> preventivi = _library.TGeoDA.GetPreventiviDelProgetto2(preventivo.ProgettoKey, false);

                string filenome_rit = string.Empty;

                // TGEO_nome_rit receives the file name of the first object of type rit, or an
                // empty string when there is none.
                Oggetto rit = oggetti.FirstOrDefault(o => o.IsTipo("rit"));
                if (rit != null)
                    filenome_rit = rit.sFileNome;

                if (varList != null && varList.Count > 0)
                {
                    Regex oggettiRegex = new Regex(@"oggetti\.(?<campo_oggetti>\w+)");
                    Regex clientiRegex = new Regex(@"clienti\.(?<campo_clienti>\w+)");
                    Regex preventiviRegex = new Regex(@"preventivi\.(?<campo_preventivi>\w+)");
                    Regex progettoRegex = new Regex(@"progetto\.(?<campo_progetto>\w+)");
                    Regex preventivoSorgenteRegex = new Regex(@"preventivo_sorgente\.(?<campo_preventivi_sorgente>\w+)");
                    Regex settingsRegex = new Regex(@"settings\.(?<campo_settings>[\w_]+)");
                    Regex rivenditoreRegex = new Regex(@"rivenditore\.(?<campo_rivenditore>[\w_]+)");
                    Regex fratelliRegex = new Regex(@"siblings\.(?<campo_fratelli>\w+)");

                    string valoreVariabile = string.Empty;

                    Settings curSetting = ambiente.getSettings();
                    bool isMetronOne = ambiente == null;
                    foreach (string key in varList.Keys)
                    {

                        // Each item has its own try, so a failing lookup skips only that variable
                        // and the others are still written.
                        try
                        {
                            string varRef = varList[key];
                            string varName = key;

                            Match match = null;

                            if (clientiRegex.IsMatch(varRef))
                            {
                                match = clientiRegex.Match(varRef);
                                object valueCampo;
                                string scaricoVia, scaricoCap, scaricoCitta, scaricoCivico, scaricoNazione, scaricoProvincia;
                                //M: cliente campi costruiti seguendo il template di preventivo, caso di preventivi senza x_scarico_* -> vedi preventivi.scarico_via nel caso base
                                if (string.IsNullOrEmpty(preventivo.ScaricoCap) && string.IsNullOrEmpty(preventivo.ScaricoCitta) && string.IsNullOrEmpty(preventivo.ScaricoCivico) && string.IsNullOrEmpty(preventivo.ScaricoNazione) && string.IsNullOrEmpty(preventivo.ScaricoProvincia) && string.IsNullOrEmpty(preventivo.ScaricoVia))
                                {
                                    scaricoVia = cliente.sScaricoVia;
                                    scaricoCap = cliente.sScaricoCap;
                                    scaricoCitta = cliente.sScaricoCitta;
                                    scaricoCivico = cliente.sScaricoNumeroCivico;
                                    scaricoNazione = cliente.sScaricoNazione;
                                    scaricoProvincia = cliente.sScaricoProvincia;
                                }
                                else
                                {
                                    scaricoVia = preventivo.ScaricoVia;
                                    scaricoCap = preventivo.ScaricoCap;
                                    scaricoCitta = preventivo.ScaricoCitta;
                                    scaricoCivico = preventivo.ScaricoCivico;
                                    scaricoNazione = preventivo.ScaricoNazione;
                                    scaricoProvincia = preventivo.ScaricoProvincia;
                                }
                                switch (match.Result("${campo_clienti}"))
                                {
                                    case "scarico_via":
                                        valoreVariabile = scaricoVia;
                                        break;
                                    case "scarico_civico":
                                        valoreVariabile = scaricoCivico;
                                        break;
                                    case "scarico_citta":
                                        valoreVariabile = scaricoCitta;
                                        break;
                                    case "scarico_provincia":
                                        valoreVariabile = scaricoProvincia;
                                        break;
                                    case "scarico_nazione":
                                        valoreVariabile = scaricoNazione;
                                        break;
                                    case "scarico_cap":
                                        valoreVariabile = scaricoCap;
                                        break;
                                    default:
                                        valueCampo = DBConversion.GetValueCampo<Cliente>(cliente, match.Result("${campo_clienti}"));
                                        // Dates are written as dd/MM/yyyy with the invariant
                                        // culture, so day 3 of month 4 starts as 03/04; a date
                                        // that fails IsValid becomes an empty string.
                                        if (valueCampo is DateTime)
                                        {
                                            DateTime valData = (DateTime)valueCampo;
                                            valoreVariabile =
                                            valData.IsValid() ? valData.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) :
                                                string.Empty;
                                        }
                                        else
                                            valoreVariabile = valueCampo != null ? valueCampo.ToString() : null;
                                        break;
                                }

                                WriteMetronVarOnStream(writeStream, valoreVariabile, varName, -1, false);
                                continue;
                            }

                            if (preventiviRegex.IsMatch(varRef))
                            {
                                match = preventiviRegex.Match(varRef);
                                object valueCampo = DBConversion.GetValueCampo<Preventivo>(preventivo, match.Result("${campo_preventivi}"));
                                if (valueCampo is DateTime)
                                {
                                    DateTime valData = (DateTime)valueCampo;
                                    valoreVariabile =
                                    valData.IsValid() ? valData.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) :
                                        string.Empty;
                                }
                                else if (match.Result("${campo_preventivi}").Equals("stato", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    valoreVariabile = (valueCampo != null ? valueCampo.ToString() : null);
                                }
                                else
                                {

                                    valoreVariabile = (valueCampo != null ? valueCampo.ToString() : null);
                                }

                                WriteMetronVarOnStream(writeStream, valoreVariabile, varName, -1, false);
                                continue;
                            }

                            if (settingsRegex.IsMatch(varRef))
                            {
                                match = settingsRegex.Match(varRef);
                                // Settings are written only when isMetronOne is false. The exact
                                // reference settings.MetronWorkingDirectory takes the
                                // environment's Metron starting path and is marked nosave. Any
                                // other name is read from the environment's settings by the
                                // captured name.
                                if (!isMetronOne)
                                {
                                    bool nosave = false;
                                    if (varRef == "settings.MetronWorkingDirectory")
                                    {
                                        valoreVariabile = ambiente.Metron.StartingPath.FullName;
                                        nosave = true;
                                    }
                                    else
                                    {
                                        valoreVariabile = curSetting[match.Result("${campo_settings}")].ToString();
                                    }

                                    WriteMetronVarOnStream(writeStream, valoreVariabile, varName, -1, nosave);
                                }
                                continue;
                            }

                            if (rivenditoreRegex.IsMatch(varRef))
                            {
                                Rivenditore rivenditore = ambiente.DatiRivenditore;
                                match = rivenditoreRegex.Match(varRef);
                                string rp = match.Result("${campo_rivenditore}");
                                // RivenditoreLogoPath, in any case, extracts the dealer logos
                                // under TGeoStartDir and writes two entries: the bitmap path under
                                // the fixed name TGeo_rivenditore_logo_path_bmp, and the JPEG path
                                // under the requested name. Both are empty when there is no
                                // dealer. Other names are looked up among the dealer's public
                                // properties, ignoring case.
                                if (rp.Equals("RivenditoreLogoPath", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    string bitmapPath = string.Empty;
                                    if (rivenditore != null)
                                    {
                                        string jpgPath = string.Empty;
                                        rivenditore.EstraiLoghiPerMetron(ref jpgPath, ref bitmapPath, GlobalHelper.TGeoStartDir);
                                        valoreVariabile = jpgPath;
                                    }
                                    else
                                    {
                                        valoreVariabile = string.Empty;
                                    }
                                    WriteMetronVarOnStream(writeStream, bitmapPath, "TGeo_rivenditore_logo_path_bmp", -1, true);
                                    WriteMetronVarOnStream(writeStream, valoreVariabile, varName, -1, true);
                                }
                                else
                                {
                                    if (rivenditore != null)
                                    {
                                        foreach (PropertyInfo prop in
                                            rivenditore.GetType().GetProperties())
                                        {
                                            if (prop.Name.Equals(rp, StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                object objvalore = prop.GetValue(rivenditore, null);
                                                if (objvalore != null)
                                                {
                                                    valoreVariabile = objvalore.ToString();
                                                }
                                                else
                                                {
                                                    valoreVariabile = string.Empty;
                                                }
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        valoreVariabile = string.Empty;
                                    }
                                    WriteMetronVarOnStream(writeStream, valoreVariabile, varName, -1, false);
                                }
                                continue;
                            }

                            if (progettoRegex.IsMatch(varRef))
                            {
                                match = progettoRegex.Match(varRef);
                                // Nothing is written for this variable unless a project was loaded
                                // and its Progetto flag is set.
                                if (progetto != null && progetto.Progetto)
                                {
                                    object valoreCampo = DBConversion.GetValueCampo<Preventivo>(progetto, match.Result("${campo_progetto}"));
                                    if (valoreCampo is DateTime)
                                    {
                                        DateTime valData = (DateTime)valoreCampo;
                                        valoreVariabile =
                                        valData.IsValid() ? valData.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) :
                                            string.Empty;
                                    }
                                    else
                                        valoreVariabile = valoreCampo != null ? valoreCampo.ToString() : null;
                                    WriteMetronVarOnStream(writeStream, valoreVariabile, varName, -1, false);
                                }
                                continue;
                            }

                            if (preventivoSorgenteRegex.IsMatch(varRef))
                            {
                                // Without a source preventivo, an empty value is still written for
                                // the variable.
                                if (preventivoSorgente != null)
                                {
                                    match = preventivoSorgenteRegex.Match(varRef);
                                    object valoreCampo = DBConversion.GetValueCampo<Preventivo>(preventivoSorgente, match.Result("${campo_preventivi_sorgente}"));
                                    if (valoreCampo is DateTime)
                                    {
                                        DateTime valData = (DateTime)valoreCampo;
                                        valoreVariabile =
                                        valData.IsValid() ? valData.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) :
                                            string.Empty;
                                    }
                                    else
                                        valoreVariabile = valoreCampo != null ? valoreCampo.ToString() : null;
                                }
                                else
                                {
                                    valoreVariabile = string.Empty;
                                }
                                WriteMetronVarOnStream(writeStream, valoreVariabile, varName, -1, true);
                                continue;
                            }

                            if (oggettiRegex.IsMatch(varRef))
                            {
                                // Writes one indexed entry per object of the preventivo, starting
                                // at 1. With no objects, the variable is not written at all.
                                if (oggetti.Any())
                                {
                                    int indexa = 1;
                                    match = oggettiRegex.Match(varRef);
                                    string campo = match.Result("${campo_oggetti}");
                                    foreach (Oggetto ob in oggetti)
                                    {
                                        valoreVariabile = DBConversion.GetValueCampo<Oggetto>(ob, campo)?.ToString();
                                        WriteMetronVarOnStream(writeStream, valoreVariabile, varName, indexa++, true);
                                    }
                                }
                                continue;
                            }

                            if (fratelliRegex.IsMatch(varRef))
                            {
                                // Only project members whose AlternativaAttiva is false are
                                // written, indexed from 1. For settings_MetronWorkingDirectory, a
                                // sibling without an environment uses up its index but writes
                                // nothing, so three siblings where the second lacks one give
                                // entries 1 and 3.
                                if (progetto != null && preventivi.Any())
                                {
                                    match = fratelliRegex.Match(varRef);
                                    int indexaa = 1;
                                    foreach (Preventivo pp in preventivi)
                                    {
                                        if (!pp.AlternativaAttiva)
                                        {
                                            if (match.Result("${campo_fratelli}").Equals("settings_MetronWorkingDirectory", StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                Ambiente fratelloAmbiente = AmbientiManager.Manager.getAmbiente(pp);
                                                if (fratelloAmbiente != null)
                                                {
                                                    valoreVariabile = fratelloAmbiente.Metron.StartingPath.FullName;
                                                }
                                                else
                                                {
                                                    indexaa++;
                                                    continue;
                                                }
                                            }
                                            else
                                            {
                                                valoreVariabile = DBConversion.GetValueCampo<Preventivo>(pp, match.Result("${campo_fratelli}")).ToString();
                                            }
                                            WriteMetronVarOnStream(writeStream, valoreVariabile, varName, indexaa++, true);
                                        }
                                    }
                                }
                                continue;
                            }

                            // se siamo qui, campo non valido o non riconosciuto come in questo set applicativo
                            valoreVariabile = string.Empty;
                            // A reference that matches none of the patterns is written as an empty
                            // value.
                            WriteMetronVarOnStream(writeStream, valoreVariabile, varName, -1, true);
                        }
                        catch
                        {
                        }
                    }

                    // The fixed entries sit inside the varList test, so they follow only a
                    // non-empty list: assembly version, MetronOne flag, TGeo_KEY as
                    // "id|postazione", the ini path (TPrint.ini when known, else the environment's
                    // TXE ini when it exists), the rit file name, APPNAME from the value given to
                    // Avvia, the language code and, during an EasyStore session for the key,
                    // EASY_ID.
                    valoreVariabile = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    WriteMetronVarOnStream(writeStream, valoreVariabile, "TGeo_assembly_version", -1, true);
                    WriteMetronVarOnStream(writeStream, GlobalHelper.IsMetronOne() ? "1" : "0", "TGeo_MetronOne", -1, false);
                    WriteMetronVarOnStream(writeStream, String.Format("{0}|{1}", preventivo.sId, preventivo.sPostazioneId), "TGeo_KEY", -1, true);

                    if (TPrintIni != null)
                    {
                        WriteMetronVarOnStream(writeStream, TPrintIni.FullName, "TGeo_TPRINT_INI", -1, true);
                        WriteMetronVarOnStream(writeStream, TPrintIni.FullName, "APPINI", -1, true);
                    }
                    else if (ambiente.PathTxeIni.Exists)
                    {
                        WriteMetronVarOnStream(writeStream, ambiente.PathTxeIni.FullName, "TGeo_TPRINT_INI", -1, true);
                        WriteMetronVarOnStream(writeStream, ambiente.PathTxeIni.FullName, "APPINI", -1, true);
                    }

                    WriteMetronVarOnStream(writeStream, filenome_rit, "TGEO_nome_rit", -1, true);
                    WriteMetronVarOnStream(writeStream, this._tpan.ToString(), "APPNAME", -1, true);

                    WriteMetronVarOnStream(writeStream, Settings.Default.LanguageCode, "TGeo_Lingua", -1, true);

                    if (EasyStore.EasyStoreManager.Instance.IsPreventivoEasyInCorso(pkey))
                    {
                        WriteMetronVarOnStream(writeStream, EasyStore.EasyStoreManager.Instance.GetIdCorrente(pkey), "EASY_ID", -1, true);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                writeStream.Close();
            }
        }

        /// <summary>
        /// Scrive le variabili del licence check per il trend
        /// </summary>
        /// <param name="writeStream">Oggetto per scrivere nel file</param>
        private void ScriviVariabiliPerTrendLic(StreamWriter writeStream, Dictionary<string, string> varList)
        {
            string valoreVariabile = string.Empty;

            // Every settings.* or ambiente.* reference yields one entry per valid environment,
            // with indexes starting at 1. Unlike ScriviVaribiliPerTrend, the fixed entries below
            // are written even for an empty list, there is no per-item try, and the writer is left
            // for the caller to close.
            if (varList != null && varList.Count > 0)
            {
                Regex ambienteRegex = new Regex(@"ambiente\.(?<campo_ambiente>[\w_]+)");
                Regex settingsRegex = new Regex(@"settings\.(?<campo_settings>[\w_]+)");

                foreach (string key in varList.Keys)
                {
                    string varRef = varList[key];
                    string varName = key;

                    Match match = null;
                    if (settingsRegex.IsMatch(varRef))
                    {
                        match = settingsRegex.Match(varRef);
                        int arrayIndex = 1;
                        foreach (Ambiente ambiente in AmbientiManager.Manager.AmbientiValidi)
                        {
                            PropertyDescriptorCollection settingProp = TypeDescriptor.GetProperties(ambiente.Settings);
                            string matchResult = match.Result("${campo_settings}");
                            // MetronWorkingDirectory comes from the Metron starting path. Any
                            // other name is read through TypeDescriptor by the captured property
                            // name, and a null value becomes an empty string.
                            if (matchResult.Equals("MetronWorkingDirectory", StringComparison.InvariantCultureIgnoreCase))
                            {
                                valoreVariabile = ambiente.Metron.StartingPath.FullName;
                            }
                            else
                            {
                                valoreVariabile = settingProp[matchResult].GetValue(ambiente.Settings) != null ? settingProp[matchResult].GetValue(ambiente.Settings).ToString() : string.Empty;
                            }
                            WriteMetronVarOnStream(writeStream, valoreVariabile, varName, arrayIndex++, false);

                        }
                    }
                    else if (ambienteRegex.IsMatch(varRef))
                    {
                        match = ambienteRegex.Match(varRef);
                        int arrayIndex = 1;
                        foreach (Ambiente ambiente in AmbientiManager.Manager.AmbientiValidi)
                        {
                            PropertyDescriptorCollection ambienteProp = TypeDescriptor.GetProperties(ambiente);
                            string matchResult = match.Result("${campo_ambiente}");
                            valoreVariabile = ambienteProp[matchResult].GetValue(ambiente) != null ? ambienteProp[matchResult].GetValue(ambiente).ToString() : string.Empty;
                            // PathImmagineLogo is resolved against TGeoStartDir before it is
                            // written.
                            if (matchResult.Equals("PathImmagineLogo", StringComparison.InvariantCultureIgnoreCase))
                            {
                                valoreVariabile = MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, valoreVariabile);
                            }

                            WriteMetronVarOnStream(writeStream, valoreVariabile, varName, arrayIndex++, false);
                        }
                    }
                }
            }

            valoreVariabile = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            WriteMetronVarOnStream(writeStream, valoreVariabile, "TGeo_assembly_version", -1, false);
            WriteMetronVarOnStream(writeStream, GlobalHelper.IsMetronOne() ? "1" : "0", "TGeo_MetronOne", -1, false);

            if (TPrintIni != null)
            {
                WriteMetronVarOnStream(writeStream, TPrintIni.FullName, "TGeo_TPRINT_INI", -1, false);
                WriteMetronVarOnStream(writeStream, TPrintIni.FullName, "APPINI", -1, false);
            }

            WriteMetronVarOnStream(writeStream, this._tpan.ToString(), "APPNAME", -1, false);
            // TGeo_azione with the value CheckLicense is the last entry written.
            WriteMetronVarOnStream(writeStream, "CheckLicense", "TGeo_azione", -1, false);
        }

        private void SendRedo()
        {
            // Writes the editing variables to _fileBdm, switches to CaricaVariabili and sends REDO
            // with the file path in double quotes. The state changes before the send so the REDO
            // OK reply reaches the right case. _fileBdm must have been set by InitTPrintCom,
            // because its path is read even when the write was skipped.
            Dictionary<string, string> varsec = AppHelper.CreateAppVarSection(false);

            string sendOut;

            if (_fileBdm != null)
            {
                using (StreamWriter writeStream = new StreamWriter(_fileBdm.Open(FileMode.Append, FileAccess.Write), System.Text.Encoding.Default))
                {
                    ScriviVaribiliPerTrend(writeStream, KeyPreventivo, PreventivoKey.Empty, varsec);
                }
            }

            _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.CaricaVariabili;
            sendOut = string.Format("[TXE_CMD] REDO \"{0}\"", _fileBdm.FullName);
            this.SendAndLog(sendOut, TPrintHelper.SendMode.PipeSend, this._pipeTPrint, _pipeComPercentage, this._showFormAvvio);
        }

        /// <summary>
        /// Invia il comando di avvio a TPrint e lo mostra nella form di variabili
        /// </summary>
        /// <param name="inputString"></param>
        private void SendAndLog(string inputString, TPrintHelper.SendMode mode, PipeCom pipe, int progress, bool showForm)
        {
            // Logging always comes before the send, so the form shows a command even if the pipe
            // write then throws. Empty strings are logged but never sent.
            switch (mode)
            {
                case TPrintHelper.SendMode.PipeSend:
                    this.ShowVarMsg(inputString, TPrintHelper.LogOptions.Sending, progress, showForm);
                    if (!string.IsNullOrEmpty(inputString))
                        pipe.Send(inputString);
                    break;
                case TPrintHelper.SendMode.WinMsgSend:
                    this.ShowVarMsg(inputString, TPrintHelper.LogOptions.CopyData, progress, showForm);
                    if (!string.IsNullOrEmpty(inputString))
                        Methods.SendCopyDataAnsiString(_statoTPrintPipe.IpHwnd, inputString);
                    break;
                case TPrintHelper.SendMode.Error:
                    this.ShowVarMsg(inputString, TPrintHelper.LogOptions.Error, progress, showForm);
                    // ShowVarMsg has just run OpenStartWindows, so _formAvvioTPrint is not null
                    // here. Show is marshalled with Invoke when the call comes from another
                    // thread.
                    if (_formAvvioTPrint.InvokeRequired)
                    {
                        FormVariabiliTPrintShowDelegate d = new FormVariabiliTPrintShowDelegate(_formAvvioTPrint.Show);
                        _formAvvioTPrint.Invoke(d, null);
                    }
                    else
                    {
                        if (!_formAvvioTPrint.Visible)
                        {
                            _formAvvioTPrint.Show();
                        }
                    }
                    if (Settings.Default.DebugMetronCom)
                    {
                        ShowFormVariabili();
                    }
                    break;
                case TPrintHelper.SendMode.PipeReceive:
                    this.ShowVarMsg(inputString, TPrintHelper.LogOptions.Receiving, progress, showForm);
                    if (Settings.Default.DebugMetronCom)
                    {
                        ShowFormVariabili();
                    }
                    break;
            }
        }

        /// <summary>
        /// Chiude le pipe verso Metron o il tappito se non Ŕ in uso
        /// </summary>
        internal void ClosePipes()
        {
            // Closes and forgets the editing pipe, ignoring close errors, so the next
            // InitTPrintCom builds a new PipeCom. The licence pipe is left as it is.
            if (_pipeTPrint != null)
            {
                try
                {
                    _pipeTPrint.Close();
                }
                catch
                {
                }
                _pipeTPrint = null;
            }

            try
            {
                if (_statoTPrintPipe.IpHwnd != IntPtr.Zero)
                {
                    Methods.IsWindow(_statoTPrintPipe.IpHwnd);
                }
            }
            catch
            {
            }
        }

        internal void SetPipes()
        {
            // A zero setting means the default: PipeConnectionTimeOut 0 gives 60000 ms, while
            // 30000 stays 30000. The same rule applies to the attempts count.
            _pipeAttempts = Settings.Default.PipeConnectionAttempts == 0 ? DefaultPipeAttempts : Settings.Default.PipeConnectionAttempts;
            _pipeTimeOut = Settings.Default.PipeConnectionTimeOut == 0 ? DefaultPipeTimeout : Settings.Default.PipeConnectionTimeOut;
        }

        #region WildcardToRegex

        /// <summary>
        /// Converte un pattern wildcard in un'espressione regolare.
        /// </summary>
        /// <param name="wildcard">Il pattern wildcard da convvertire.</param>
        /// <returns>Un'espressione regolare equivalente al pattern.</returns>
        public static string WildcardToRegex(string wildcard)
        {
            // Anchors the pattern at both ends, turns * into .* and ? into ., and escapes regex
            // metacharacters; the whole result is then lower-cased. For example, "Foto?.JPG"
            // becomes "^foto.\.jpg$". The caller adds IgnoreCase, so lower-casing does not change
            // which names match. A null input gives null.
            if (wildcard == null)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("^");
            char[] chars = wildcard.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] == '*')
                {
                    sb.Append(".*");
                }
                else if (chars[i] == '?')
                {
                    sb.Append(".");
                }
                else if ("+()^$.{}[]|\\".IndexOf(chars[i]) != -1)
                {
                    sb.Append('\\').Append(chars[i]); //NOTE: prepend `\`
                }
                else
                {
                    sb.Append(chars[i]);
                }
            }
            sb.Append("$");
            return sb.ToString().ToLower();
        }
        #endregion

        public string AppName { get; set; }
        public string RitObjName { get; set; }


        internal bool HasVersionForLicenseCheck()
        {
            // Reads the executable's own version. It returns true for major 3 or higher, for 2.4
            // and later 2.x, and for 2.3 with build 11 or higher; for example 2.3.11 passes,
            // 2.3.10 fails and 2.4.0 passes.
            if (_tPrintPath != null)
            {
                FileVersionInfo versInfo = FileVersionInfo.GetVersionInfo(_tPrintPath.FullName);
                if (versInfo.FileMajorPart >= 3 || (versInfo.FileMajorPart == 2 && versInfo.FileMinorPart >= 4 || (versInfo.FileMajorPart == 2 && versInfo.FileMinorPart == 3 && versInfo.FileBuildPart >= 11)))
                {
                    return true;
                }
            }
            return false;
        }

        internal bool CheckLicenza(string p, FormMain formMain)
        {
            try
            {
                // Starts or reuses TPrint under the TPRINT application name and opens the licence
                // handshake, with p as the temp folder. Every exception is swallowed and true is
                // returned in all cases, so the result says nothing about the licence itself.
                this.Avvia(TPrintAppName.TPRINT);
                this.InitTPrintComCheckLicenza(p);
            }
            catch
            {
                //Niente, non si sa mai
            }
            return true;
        }

        /// <summary>
        /// Inizializza la comunicazione di TGeo con TPrint per il check della licenza
        /// </summary>
        internal void InitTPrintComCheckLicenza(string tempDir)
        {
            // The licence flag stays set until PIPEQUIT or an unexpected reply clears it. The file
            // uses the TPrintCheckLicense_ prefix. The startup form is only disposed here; the
            // first logged message rebuilds it. A new licence pipe is built on every call from the
            // process that Avvia set.
            _IsCkeckingLicense = true;
            _fileBdm = new FileInfo(Path.Combine(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, tempDir), String.Format("TPrintCheckLicense_{0}.bdm", DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss"))));

            if (_formAvvioTPrint != null)
            {
                _formAvvioTPrint.Dispose();
            }

            Application.DoEvents();

            _pipeLicenze = new PipeCom(_tPrintProcess.StartInfo.FileName, "TXE_IPC", _tPrintProcess.Id);

            _pipeComPercentage = 0;
            long pipeConnTime = 0;
            DateTime timeout = DateTime.Now.AddMilliseconds(_pipeTimeOut);

            try
            {

                // Same polling as InitTPrintCom, except that progress is not shown and a
                // connection exits with break. A No at the timeout prompt throws inside the try,
                // so the catch below only resets the state.
                while (_pipeLicenze != null)
                {
                    if (Cursor.Current == Cursors.Default)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                    }

                    if (!_pipeLicenze.Connected())
                    {
                        if (_pipeLicenze.InitPipe(LicensePipeCallback))
                        {

                            MandaInPrimoPianoTrend(this._parentForm.Handle);
                            LicensePipeCallback("Connected!");
                            break;
                        }
                        else
                        {
                            try
                            {
                                float pc = (50 * pipeConnTime);
                                if (pc < 0)
                                {
                                    pc = 0;
                                }
                                pc = pc / _pipeTimeOut;

                                if (pc > 50)
                                {
                                    _pipeTimeOut = 50;
                                }
                            }
                            catch
                            {
                                //Niente
                            }

                            Application.DoEvents();
                            Thread.Sleep(200);
                            pipeConnTime += 200;
                        }
                    }
                    else
                    {
                        MandaInPrimoPianoTrend(this._parentForm.Handle);
                        LicensePipeCallback("Connected!");
                        break;
                    }
                    if (timeout.CompareTo(DateTime.Now) < 0)
                    {
                        if (Cursor.Current == Cursors.WaitCursor)
                        {
                            Cursor.Current = Cursors.Default;
                        }
                        MandaInPrimoPianoTrend(this._parentForm.Handle);
                        DialogResult answer = MessageBox.Show(
                            TranslateManager.Traduci("Timeout di comunicazione scaduto con l'applicazione. Riprovare?"),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
                        if (answer == DialogResult.Yes)
                        {
                            timeout = DateTime.Now.AddMilliseconds(_pipeTimeOut);
                            _pipeLicenze.ResetPipe(_tPrintProcess.StartInfo.FileName, "TXE_IPC", _tPrintProcess.Id);
                            pipeConnTime = 0;
                        }
                        else
                        {
                            CloseFormVariabili();
                            throw new Exception(TranslateManager.Traduci("Timeout scaduto"));
                        }
                    }
                }
            }

            catch (Exception err)
            {
                // The timeout is again recognised by its translated text. Other errors go to
                // OnTPrintWork and are not rethrown.
                if (err.Message == TranslateManager.Traduci("Timeout scaduto"))
                {
                    _statoTPrintPipe.Init();
                }
                else
                {
                    RaiseOnTPrintWorkEvent(_statoTPrintPipe, TranslateManager.Traduci("Errore!"), err);
                }
            }
        }

        public bool IsCheckingLicense()
        {
            return _IsCkeckingLicense;
        }

        private bool _IsCkeckingLicense = false;

        /// <summary>
        /// Callback delle pipe durante il check della licenza
        /// </summary>
        /// <param name="inputString"></param>
        private void LicensePipeCallback(string inputString)
        {
            // Unlike PipeCallback, replies are recognised by pattern in a fixed sequence rather
            // than by state: Connected! sends START, START OK writes and sends REDO, REDO OK asks
            // for the handle, and a handle reply is stored. Anything else sets Errore and replays
            // the line. While the shared state is Errore, every line is reported as unexpected and
            // the licence flag is cleared.
            if (inputString.Trim() == string.Empty)
                return;

            SendAndLog(inputString, TPrintHelper.SendMode.PipeReceive, this._pipeLicenze, _pipeComPercentage, false);

            if (_statoTPrintPipe.StatoCorrente == StatoHandshakeTPrint.Errore)
            {
                string errorString = string.Format(TranslateManager.Traduci("Messaggio \"{0}\" non previsto."), inputString);
                this._pipeComPercentage = 100;
                this._showFormAvvio = true;
                this.SendAndLog(errorString, TPrintHelper.SendMode.Error, this._pipeLicenze, _pipeComPercentage, true);
                _IsCkeckingLicense = false;
            }
            else
            {

                Regex regEx = null;

                Regex regExpipeQuit = new Regex(@"PIPEQUIT", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                // PIPEQUIT ends the licence session: the process and pipe are dropped, the flag is
                // cleared and the state is reset, while the editing queues and the lock are left
                // as they are.
                if (regExpipeQuit.IsMatch(inputString))
                {
                    this._pipeComPercentage = 100;
                    _tPrintProcess = null;
                    if (_pipeLicenze != null)
                        _pipeLicenze.Close();
                    _IsCkeckingLicense = false;

                    this._pipeLicenze = null;
                    _statoTPrintPipe.Init();
                    MandaInPrimoPianoTrend(this._parentForm.Handle);
                    return;
                }

                // SOLO AVVIO
                regEx = new Regex(@"^Connected!\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                if (regEx.IsMatch(inputString))
                {
                    _pipeComPercentage = 25;
                    SendAndLog("[TXE_CMD] START", TPrintHelper.SendMode.PipeSend, this._pipeLicenze, _pipeComPercentage, false);
                    return;
                }

                // SOLO AVVIO
                regEx = new Regex(@"\[TXE_CMD\s*\]\s+START\s+OK\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                if (regEx.IsMatch(inputString))
                {
                    _pipeComPercentage = 60;
                    SendRedoCheckLicenza();
                    return;
                }

                // SOLO AVVIO
                regEx = new Regex(@"^\[TXE_CMD\s*\]\s+REDO\s+OK\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                if (regEx.IsMatch(inputString))
                {
                    _pipeComPercentage = 55;
                    this._showFormAvvio = true;
                    SendAndLog("[QRY] HWND", TPrintHelper.SendMode.PipeSend, this._pipeLicenze, _pipeComPercentage, false);
                    return;
                }

                // SUA
                regEx = new Regex(@"^\[\? hwnd\]\s+(?<handle>(\d+))\s*$", (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant));
                // Handles the handle reply as PipeCallback does: an invalid handle waits 100 ms
                // and asks again, and a valid one ends at 80% without changing the state.
                _pipeComPercentage = 75;
                if (regEx.IsMatch(inputString))
                {
                    string sIpHwnd = regEx.Match(inputString).Result("${handle}");
                    try
                    {
                        int handle = Convert.ToInt32(sIpHwnd);
                        _statoTPrintPipe.IpHwnd = (IntPtr)handle;
                    }
                    catch
                    {
                        _statoTPrintPipe.IpHwnd = IntPtr.Zero;
                    }
                    // correzione misure preliminare prima del lancio di metron
                    if (_statoTPrintPipe.IpHwnd == IntPtr.Zero || !Methods.IsWindow(_statoTPrintPipe.IpHwnd))
                    {
                        Thread.Sleep(100);
                        SendAndLog("[QRY] HWND", TPrintHelper.SendMode.PipeSend, this._pipeLicenze, _pipeComPercentage, false);
                    }
                    else
                    {
                        try
                        {
                            if (_statoTPrintPipe.IpHwnd != IntPtr.Zero)
                            {
                                MandaInPrimoPianoTrend(_statoTPrintPipe.IpHwnd);
                            }
                        }
                        catch (Exception ex1)
                        {
                            RaiseOnTPrintWorkEvent(_statoTPrintPipe, TranslateManager.Traduci("Attenzione!"), ex1);
                        }
                        this._showFormAvvio = false;
                        this._pipeComPercentage = 80;
                    }
                    return;
                }

                _statoTPrintPipe.StatoCorrente = StatoHandshakeTPrint.Errore;
                LicensePipeCallback(inputString);
            }
        }

        private Dictionary<string, string> CreateVarSectionLicense()
        {
            // Maps eight output names to the environment and settings properties that
            // ScriviVariabiliPerTrendLic reads.
            Dictionary<string, string> varsec = new Dictionary<string, string>();

            varsec.Add("TGeo_ambiente_nome_visibile", "ambiente.NomeVisibile");
            varsec.Add("TGeo_ambiente_owner", "ambiente.OwnerAmbiente");
            varsec.Add("TGeo_ambiente_tprint_enabled", "ambiente.TPrintEnabled");
            varsec.Add("TGeo_ambiente_trend_enabled", "ambiente.TRendEnabled");
            varsec.Add("TGeo_ambiente_twalk_enabled", "ambiente.TWalkEnabled");
            varsec.Add("TGeo_ambiente_path_immagine_logo", "ambiente.PathImmagineLogo");

            varsec.Add("TGeo_settings_mwd", "settings.MetronWorkingDirectory");
            varsec.Add("TGeo_settings_gruppo_commerciale", "settings.Gruppo_commerciale");

            return varsec;
        }

        private void SendRedoCheckLicenza()
        {
            // Like SendRedo, but it leaves the handshake state unchanged and writes the licence
            // variables. _fileBdm comes from InitTPrintComCheckLicenza, and the writer is closed
            // only by this using block.
            Dictionary<string, string> varsec = CreateVarSectionLicense();

            string sendOut;

            if (_fileBdm != null)
            {
                using (StreamWriter writeStream = new StreamWriter(_fileBdm.Open(FileMode.Append, FileAccess.Write), System.Text.Encoding.Default))
                {
                    ScriviVariabiliPerTrendLic(writeStream, varsec);
                }
            }
            sendOut = string.Format("[TXE_CMD] REDO \"{0}\"", _fileBdm.FullName);
            this.SendAndLog(sendOut, TPrintHelper.SendMode.PipeSend, this._pipeLicenze, _pipeComPercentage, this._showFormAvvio);
        }
    }
}
