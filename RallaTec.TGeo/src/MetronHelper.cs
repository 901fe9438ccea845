#define TRACE

using ConfigurationLib;
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using RallaTec.Metron.Pipes;
using RallaTec.Metron.Win32;
using RallaTec.TGeo;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils;
using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeo.Righe.Library;
using ICSharpCode.SharpZipLib.Zip;
using RallaTec.TGeo.Plugin.XMLImportExport;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Data.Common;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Reflection;
using JaldaTor.TGeo.NetClient.TGeoService;
using RallaTec.TGeo.EasyStore;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Holds the state of a single graphics session: the process handle, the pipe, the quote and
    /// collection being graphed, the queued attachments and the handshake state that every handler
    /// reads and updates.
    /// </summary>
    public class MetronHelper
    {
        /// <summary>
        /// Used by SetPipes when the PipeConnectionAttempts setting is 0.
        /// </summary>
        public const int DefaultPipeAttempts = 10;
        /// <summary>
        /// Milliseconds, used by SetPipes when the PipeConnectionTimeOut setting is 0;
        /// InitMetronCom feeds it to AddMilliseconds, so the default gives one minute to connect.
        /// </summary>
        public const long DefaultPipeTimeout = 60000;
        /// <summary>
        /// Variable file sent with "[CMD] REDO": its name is built from the current second in
        /// SettaFileDaCaricareSuMetron, AggiunguHsfProgettoAFile and ScriviVariabiliSuFileBdm
        /// append to it, and ElaboraCaricaVariabili deletes it once the REDO reply arrives.
        /// </summary>
        private FileInfo _fileBdm;
        private FileInfo _fileBdmInEditing; // file di variabili per messaggi interni
        /// <summary>
        /// Customer list downloaded by ClientiScarica; its full path replaces the $File placeholder
        /// of the import command, and the file is deleted after the pending import command is
        /// acknowledged.
        /// </summary>
        private FileInfo _fileListaClienti;
        /// <summary>
        /// Null after CloseAll, TerminaMetron, PIPEQUIT or a vanished process; IsMetronChiuso
        /// treats null as closed, and AvviaMetron starts or reuses a process only while it is null.
        /// </summary>
        private Process _metronProcess;
        /// <summary>
        /// Created lazily by InitMetronCom from the process's main module and id; a null value
        /// tells DoFileToMetronCustomersImport that no session is connected and a process must be
        /// started.
        /// </summary>
        private PipeMetron _pipeMetron;
        /// <summary>
        /// Only closed and cleared by ClosePipes within this class.
        /// </summary>
        private PipeMetron _pipeLicenze;
        private bool _readOnlyPreventivo; // attivo solo quando si ha in grafica un preventivo in sola lettura
        /// <summary>
        /// Attachments queued by ALLEGA without immediate attach, and attachments marked by
        /// CANCELLA; HandleConfermato applies both lists, while Reset discards them on cancel,
        /// quit, timeout or a non-empty model.
        /// </summary>
        private ElencoOggetti _oggetti = new ElencoOggetti();
        /// <summary>
        /// Import command template from the download form; ElaboraInEditing expands its $File and
        /// $Dll placeholders and sends it as a window message.
        /// </summary>
        private string _comandoImportMetron = string.Empty;
        /// <summary>
        /// Shared handshake state: current step, requested action, launch mode, window handle,
        /// import/export flags, DLL name and pending command. The field is assigned only here and
        /// afterwards reinitialised with Init, InitNoReset or Reset, so every handler works on the
        /// same object.
        /// </summary>
        private StatoMetron _statoMetronPipe = new StatoMetron();
        /// <summary>
        /// Raw "[NTFY] VAR_SET$" lines collected while editing; HandleConfermato replays each
        /// through PreventivoHelper.SetVarSetVariable inside its transaction, and a cancel clears
        /// them.
        /// </summary>
        private List<string> _objVarSet = new List<string>();
        private FileInfo _fileRit; // file se si deve modificare ordine


        /// <summary>
        /// A value of -1 means no order file to reload; ElaboraMulti_FineGestione,
        /// ElaboraCaricaCollezione and ElaboraCaricaVariabili branch on it to choose between
        /// loading an existing order and starting a new one.
        /// </summary>
        private int _oggettoRitId; // id del file rit se si deve modificare ordine
        /// <summary>
        /// When not -1, ElaboraRichiestaPathRit exports this attachment too and loads it instead of
        /// the rit file in the CARICA_ORDINE command.
        /// </summary>
        private int _oggettoCicId; // id del file cic se si deve modificare ordine
        /// <summary>
        /// Null unless the environment has collections; ElaboraMulti_FineGestione throws if it is
        /// still null there, and it is cleared after every confirm or cancel.
        /// </summary>
        private Collezione _collezioneScelta = null; // collezione scelta
        private FormVariabili _formVariabiliMetron; // Form debug
        /// <summary>
        /// Progress window shown during the handshake; recreated by OpenMetronStartWindows whenever
        /// it has been closed and disposed.
        /// </summary>
        private FormAttesaAvvioMetron _formAvvioMetron;
        private Library _library;
        private FormMain _parentForm;
        /// <summary>
        /// Progress value, 0 to 100, shown on the start form's progress bar; each handshake step
        /// sets the value it reports, from 55 when the pipe connects to 100 in editing.
        /// </summary>
        private int _pipeComPercentage = 0;
        /// <summary>
        /// Maps the current handshake step to the handler for the next reply; PipeCallback reports
        /// any step without an entry as unrecognised.
        /// </summary>
        private Dictionary<StatoHandshakeMetron, Action<string>> commands;

        public bool IsMetronChiuso
        {
            // HasExited is read only when the field is not null, so a cleared handle counts as
            // closed without touching a process object.
            get { return _metronProcess == null || _metronProcess.HasExited; }
        }



        /// <summary>
        /// Id of a rit attachment to load instead of the quote's own; SettaFileDaCaricareSuMetron
        /// honours a positive value only when tryRecover is set and the attachment belongs to the
        /// same quote, and a positive value also drops the -skipwall flag from CARICA_ORDINE.
        /// </summary>
        public int OggettoIdRitForzato { get; set; }

        /// <summary>
        /// Counter obtained from MetronHelperFactory for the last temporary folder;
        /// GetTempPathMetron appends it to the environment code.
        /// </summary>
        public int ProgressivoTempPath { get; set; }

        /// <summary>
        /// True when the process is open with a quote in graphics, or when a customer import or
        /// export is pending. Example: process closed and no request pending gives !(true
        /// &amp;&amp; true) = false, so callers may open the selection window; process running with
        /// a quote loaded gives !(false &amp;&amp; ...) = true.
        /// </summary>
        public bool IsMetronOccupato()
        {
            // FORMAPPARIZIONE apre la finestra di apparizione se:
            // - Metron non e' aperto 
            // - oppure: c'e' un preventivo selezionato (non in grafica) 
            return !((IsMetronChiuso || !HoPreventivoInGrafica) && ((_statoMetronPipe != null && !_statoMetronPipe.RequestExportClienti && !_statoMetronPipe.RequestImportClienti) || _statoMetronPipe == null));
        }

        /// <summary>
        /// Taken from FlagSostCompl; it makes ElaboraModificaRit send "M4_Message
        /// actselsostituzione" and makes an ungraphed order drop its previous rit.
        /// </summary>
        private bool isOrdineSostituzione;

        /// <summary>
        /// Passed to SendAndLog as the showForm flag: set true once the pipe answers, false once
        /// variables are loaded, and forced true by ElaboraErrore so errors are always visible.
        /// </summary>
        private bool _showFormAvvio = false;


        private bool _silentMode = false;
        /// <summary>
        /// When true, DoImportFromFile skips the success message box; imports with errors still
        /// show their outcome.
        /// </summary>
        public bool SilentMode
        {
            get { return _silentMode; }
            set { _silentMode = value; }
        }

        private int _pipeAttempts;
        /// <summary>
        /// Milliseconds InitMetronCom waits for the pipe before asking whether to retry; set by
        /// SetPipes.
        /// </summary>
        private long _pipeTimeOut;


        /// <summary>
        /// Quote the current one was derived from; a non-empty key forces an ungraphed order to
        /// drop its rit and supplies the preventivo_sorgente.* variables.
        /// </summary>
        PreventivoKey _keyPreventivoSorgente;
        /// <summary>
        /// Project key of the graphed quote, used to export the project's wall file and to list
        /// sibling quotes whose hsf files are loaded together.
        /// </summary>
        private PreventivoKey _ProgettoKey;
        /// <summary>
        /// Quote currently in graphics, or PreventivoKey.Empty when none;
        /// AnnullaBloccaPreventivoGraficato clears it, and several error paths reset the shared
        /// state fully only when it is empty.
        /// </summary>
        private PreventivoKey _keyPreventivoDaGraficare;

        public PreventivoKey ProgettoKey
        {
            get { return _ProgettoKey; }
        }

        protected Ambiente _ambienteAttuale;

        /// <summary>
        /// Status returned by AppHelper.BloccaPreventivo when the quote was locked; unlocking
        /// restores it unless a status is forced, and ScriviVariabiliSuFileBdm writes it in place
        /// of the locked status for preventivi.stato.
        /// </summary>
        public string PreventivoStatoPrecedente { get; set; }

        public Ambiente AmbienteAttuale { get { return _ambienteAttuale; } }

        /// <summary>
        /// Stores the environment, library and main form; only a null environment is rejected here.
        /// </summary>
        public MetronHelper(Ambiente amb, Library library, FormMain parent)
        {
            if (amb == null)
                throw new ArgumentNullException("ambiente");
            else
                _ambienteAttuale = amb;

            _library = library;
            _parentForm = parent;
            isOrdineSostituzione = false;
            // Starting with an empty key makes HoPreventivoInGrafica false until
            // SettaFileDaCaricareSuMetron selects a quote.
            _keyPreventivoDaGraficare = PreventivoKey.Empty;
            // Pipe attempts and timeout are read from settings once, before any connection.
            SetPipes();
            // Each entry forwards a reply to the handler for the step just recorded by SendAndLog;
            // the Errore entry means any reply received after an error is logged again as
            // unexpected.
            commands = new Dictionary<StatoHandshakeMetron, Action<string>>()
            {
                {StatoHandshakeMetron.GenericOK, (r) => ElaboraGenericOK(r)},
                {StatoHandshakeMetron.Spento, (r) => ElaboraSpento(r)},
                {StatoHandshakeMetron.RichiestaHandleW, (r) => ElaboraRichiestaHandleW(r)},
                {StatoHandshakeMetron.Avviato, (r) => ElaboraAvviato(r)},
                {StatoHandshakeMetron.Multi_FineCancellazioneMuro, (r) => ElaboraMulti_FineCancellazioneMuro(r)},
                {StatoHandshakeMetron.Multi_FinePushOrdine, (r) => ElaboraMulti_FinePushOrdine(r)},
                {StatoHandshakeMetron.Multi_FineGestione, (r) => ElaboraMulti_FineGestione(r)},
                {StatoHandshakeMetron.CaricaCollezione, (r) => ElaboraCaricaCollezione(r)},
                {StatoHandshakeMetron.CaricaVariabili, (r) => ElaboraCaricaVariabili(r)},
                {StatoHandshakeMetron.AttesaNuovoOrdine, (r) => ElaboraAttesaNuovoOrdine(r)},
                {StatoHandshakeMetron.RichiestaPathRit, (r) => ElaboraRichiestaPathRit(r)},
                {StatoHandshakeMetron.ZoomHoops, (r) => ElaboraZoomHoops(r)},
                {StatoHandshakeMetron.ModificaRit, (r) => ElaboraModificaRit(r)},
                {StatoHandshakeMetron.InEditing, (r) => ElaboraInEditing(r)},
                {StatoHandshakeMetron.Errore, (r) => ElaboraErrore(r)},
            };

        }

        /// <summary>
        /// Handles the reply to the VAR_SET$ that ESTRAI_WAIT sends; both branches leave the state
        /// at InEditing, the first by logging the negative reply as an error through SendAndLog.
        /// </summary>
        private void ElaboraGenericOK(string inputString)
        {
            if (!inputString.EndsWith(" OK")) // risposte negative per messagi globali o multi graficazione
            {
                SendAndLog(StatoHandshakeMetron.InEditing, "ERROR " + inputString, SendMode.Error, _pipeMetron, _pipeComPercentage, true);
                return;
            }
            _statoMetronPipe.AggiornaStatoCorrente(StatoHandshakeMetron.InEditing);
        }

        /// <summary>
        /// Only the literal "Connected!", in any case and with trailing blanks, moves on; anything
        /// else in this state is ignored. It sets progress to 55 and turns the start form on for
        /// the rest of the handshake.
        /// </summary>
        private void ElaboraSpento(string inputString) // ##richiedi HWND
        {
            var reSuccesso = new Regex("^Connected!\\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            if (!reSuccesso.IsMatch(inputString)) return;
            string messageToSend = "[?] HWND";
            _pipeComPercentage = 55;
            _showFormAvvio = true;
            SendAndLog(StatoHandshakeMetron.RichiestaHandleW, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
        }

        /// <summary>
        /// Expects a reply such as "[? hwnd] 132456", case-insensitive, whose digits are the main
        /// window handle of the process.
        /// </summary>
        private void ElaboraRichiestaHandleW(string inputString)
        {
            var regexStringKill = "^\\[\\? hwnd\\]\\s+(?<handle>(\\d+))\\s*$";
            var reHWND = new Regex(regexStringKill, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            if (!reHWND.IsMatch(inputString)) return;

            string hwndValue = reHWND.Match(inputString).Result("${handle}");
            try
            {
                // A number too large for Int32 throws and lands in the catch, giving IntPtr.Zero
                // and so another request below.
                Int32 tmp = Convert.ToInt32(hwndValue);
                _statoMetronPipe.IpHwnd = new IntPtr(tmp);
            }
            catch
            {
                _statoMetronPipe.IpHwnd = IntPtr.Zero;
            }
            // Repeats "[?] HWND" every 100 ms until the handle names a live window, staying in
            // RichiestaHandleW; there is no retry limit in this method.
            if (_statoMetronPipe.IpHwnd == IntPtr.Zero || !Methods.IsWindow(_statoMetronPipe.IpHwnd))
            {
                Thread.Sleep(100); // evita supertask processante
                string messageToSend = "[?] HWND";
                SendAndLog(StatoHandshakeMetron.RichiestaHandleW, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                return;
            }
            else
            {
                // porta la finestra principale di Metron in primo piano
                try
                {
                    // The handle is brought forward before the next request so the process window
                    // is in front while it loads.
                    if (_statoMetronPipe.IpHwnd != IntPtr.Zero)
                        ProcessUtils.MandaInPrimoPiano(_statoMetronPipe.IpHwnd);
                }
                catch (Exception exge)
                {
                    RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Attenzione!"), exge);
                }
                // Customer import or export skips wall and order loading entirely: the state jumps
                // to InEditing and the reply to the DLL variable query is handled by
                // ElaboraInEditing.
                if (_statoMetronPipe.RequestExportClienti || _statoMetronPipe.RequestImportClienti)
                {
                    string messageToSend = "? var_value InOutDll";
                    _pipeComPercentage = 100;
                    SendAndLog(StatoHandshakeMetron.InEditing, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                }
                else
                {
                    // Asks whether the model is empty; the reply goes to ElaboraAvviato.
                    string messageToSend = "[QRY] empty";
                    SendAndLog(StatoHandshakeMetron.Avviato, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                }
            }
        }


        private void ElaboraAvviato(string inputString)
        {
            // TGeo comanda lo spegnimento se Metron ha degli muri o oggetti nel modello
            // a prescindere dello stato in cui si trova il preventivo
            // TGeO deve aver solo salvato le eventuali modifiche sul preventivo e settato le azioni da eseguire
            var reMuroVuoto = new Regex("\\[\\? empty\\]\\s+true", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            // Only a reply containing "[? empty] true" counts as empty; any other reply aborts the
            // session, because the new order cannot be loaded over existing elements.
            if (!reMuroVuoto.IsMatch(inputString))
            {
                _oggetti.Reset(); // gli oggetti vanno rimossi perche' potrebbero andare a collidere con quelli nuovi
                // A separate StatoMetron keeps the requested Action for the error report while the
                // shared state is reinitialised.
                StatoMetron statoMetron = new StatoMetron();
                statoMetron.Action = _statoMetronPipe.Action;
                _statoMetronPipe.Init();
                // The quote is unlocked only when one was selected, so a failed start does not
                // leave it blocked.
                if (_keyPreventivoDaGraficare != PreventivoKey.Empty)
                    AnnullaBloccaPreventivoGraficato();
                RaiseOnMetronWorkEvent(statoMetron, Translate.TranslateManager.Traduci("Errore modifica ordine"), new Exception(Translate.TranslateManager.Traduci("Metron risulta avere degli elementi inseriti. Impossibile inizare un nuovo ordine")));
            }
            else // Metron pronto, in attesa del muro
            {
                _pipeComPercentage = 60;
                // The model is already empty, so the free-model acknowledgement is simulated and
                // the wall loading step runs directly, at 60 percent.
                ElaboraMulti_FineCancellazioneMuro("[CMD ] FREE] OK");
            }

        }

        /// <summary>
        /// Chooses the wall to load in this order: a path supplied by TGeOEventSource listeners,
        /// nothing in single-quote launch mode, then the project's first "wall" attachment exported
        /// to a temporary file; with none of them it skips straight to the next step.
        /// </summary>
        private void ElaboraMulti_FineCancellazioneMuro(string inputString)
        {
            // The literal text must match, ignoring case; ElaboraAvviato passes exactly this
            // string.
            if (!inputString.Equals("[CMD ] FREE] OK", StringComparison.CurrentCultureIgnoreCase))
            {
                RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Metron non supporta il multi composizione"), new Exception());
                return;
            }

            string messageToSend;

            // A non-empty wall path from the event source wins over the project's furnishing and
            // is loaded by window message.
            var eventoPreventivo = new TGeoPreventivoEvent(_keyPreventivoDaGraficare, false);
            string pathWallPreventivo = TGeOEventSource.Source.getWallFile(eventoPreventivo);
            if (!string.IsNullOrEmpty(pathWallPreventivo))
            {
                messageToSend = string.Format("interiors load \"{0}\"", pathWallPreventivo);
                _pipeComPercentage = 63;
                SendAndLog(StatoHandshakeMetron.Multi_FinePushOrdine, messageToSend, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                return;
            }
            // Single-quote launch skips the project furnishing and, in
            // ElaboraMulti_FinePushOrdine, the sibling hsf files.
            if (_statoMetronPipe.LaunchMode == MetronLaunchMode.FinestraPrincipaleSingoloPrev)
            {
                ElaboraMulti_FinePushOrdine("DIRETTO");
                return;
            }
            //Carica arredamento del progetto
            var listaArredamento = _library.TGeoDA.GetOggetti(_ProgettoKey, false, "wall");
            string pathFileArredamento = "";
            if (listaArredamento.Any())
            {
                var arredamento = listaArredamento.First();
                pathFileArredamento = Path.Combine(Path.GetTempPath(), "multimuro" + _ProgettoKey.PreventivoId.MaxLength(5) + ".wall");
                _library.TGeoDA.OggettoEsporta(pathFileArredamento, arredamento.iId, null);
            }

            // With no export the path is the empty string, File.Exists returns false and control
            // moves on without loading a wall.
            if (File.Exists(pathFileArredamento))
            {
                messageToSend = string.Format("interiors load \"{0}\"", pathFileArredamento);
                _pipeComPercentage = 63;
                SendAndLog(StatoHandshakeMetron.Multi_FinePushOrdine, messageToSend, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                return;
            }

            ElaboraMulti_FinePushOrdine("DIRETTO");
        }

        /// <summary>
        /// Accepts the internal marker "DIRETTO", a CARICA_ORDINE or PROJECTHSF echo, or a wall
        /// reply such as [CMD ] interiors load "a.wall" ] OK; any other reply stops the handshake
        /// with an error.
        /// </summary>
        private void ElaboraMulti_FinePushOrdine(string inputString)
        {
            var reSuccesso = new Regex("^(\\[CMD\\s*\\]\\s*)?\\s*interiors load\\s+[^\\[\\]]+\\s*(\\])?\\s+OK\\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            if (inputString != "DIRETTO" && !inputString.Trim().ToUpperInvariant().StartsWith("CARICA_ORDINE") && !inputString.Trim().ToUpperInvariant().StartsWith("PROJECTHSF") && !reSuccesso.IsMatch(inputString))
            {
                RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("TGEO non supporta il multi composizione"), new Exception());
                return;
            }


            // Outside single-quote mode the sibling quotes' hsf load lines are appended to
            // _fileBdm now, so they run in the same REDO as the variables written later by
            // SendRedo.
            if (_statoMetronPipe.LaunchMode != MetronLaunchMode.FinestraPrincipaleSingoloPrev)
                AggiunguHsfProgettoAFile(_ProgettoKey, _keyPreventivoDaGraficare, _fileBdm);
            ElaboraMulti_FineGestione("DIRETTO");
        }

        /// <summary>
        /// Next step after the wall: load the chosen collection's BDM if the environment has
        /// collections, otherwise ask for the order directory when a rit exists, otherwise send the
        /// variables.
        /// </summary>
        private void ElaboraMulti_FineGestione(string inputString)
        {
            if (inputString != "DIRETTO" && !inputString.ToLowerInvariant().Contains("interiors"))
            {
                RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("TGEO non supporta il multi composizione"), new Exception());
                return;
            }

            string messageToSend;
            if (AmbienteAttuale.NumCollezioni > 0)
            {
                // An environment with collections needs the one picked in AvviaMetron; the
                // exception leaves this handler without sending anything further.
                if (_collezioneScelta == null)
                    throw new Exception(Translate.TranslateManager.Traduci("L'utente non ha selezionato alcuna collezione"));
                _pipeComPercentage = 63;
                _collezioneScelta.doInit();

                // The collection's BDM path is resolved against the start directory and sent by
                // window message; the reply is checked by ElaboraCaricaCollezione.
                messageToSend = string.Format("BDM * {0}", MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, _collezioneScelta.BDMFile));
                SendAndLog(StatoHandshakeMetron.CaricaCollezione, messageToSend, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                return;
            }

            // An existing order file needs the directory where the process expects it, requested
            // with "[?] PATH_REC".
            if (_oggettoRitId != -1)
            {
                messageToSend = "[?] PATH_REC";
                _pipeComPercentage = 75;
                SendAndLog(StatoHandshakeMetron.RichiestaPathRit, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                return;
            }

            // IndiceVar is reset to 0 before every SendRedo call in this class.
            _statoMetronPipe.IndiceVar = 0;
            _pipeComPercentage = 50;


            SendRedo();
        }

        /// <summary>
        /// A reply starting with "BDM " and ending in "OK" continues exactly like
        /// ElaboraMulti_FineGestione without collections: ask for the order directory when a rit
        /// exists, otherwise send the variables.
        /// </summary>
        private void ElaboraCaricaCollezione(string inputString)
        {
            if (inputString.Trim().ToUpperInvariant().StartsWith("BDM ") && inputString.Trim().ToUpperInvariant().EndsWith("OK"))
            {
                _pipeComPercentage = 75;
                if (_oggettoRitId != -1)
                {
                    var messageToSend = "[?] PATH_REC";
                    SendAndLog(StatoHandshakeMetron.RichiestaPathRit, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                    return;
                }
                _statoMetronPipe.IndiceVar = 0;
                SendRedo();
                return;
            }

            // A bare "OK" is ignored and the handler waits for the BDM reply; any other text is
            // reported as an error.
            if (inputString.Trim() != "OK")
            {
                ElaboraErrore(Translate.TranslateManager.Traduci("Abilitata gestione multi collezione ma nessuna collezione scelta"));
            }
        }

        private void ElaboraCaricaVariabili(string inputString)
        {
            // Matches acknowledgements such as [CMD ] REDO "x.bdm" OK; other replies are ignored
            // while waiting.
            var reSuccesso = new Regex("^\\[CMD\\s*\\]\\s+REDO\\s+.*\\s+OK\\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            if (!reSuccesso.IsMatch(inputString)) return;
            // The variable file has served its purpose once loaded; with DebugMetronCom a
            // timestamped copy goes to the Debug folder first, and any file error is swallowed so
            // the handshake continues.
            if (_fileBdm.Exists)
            {
                try
                {
                    if (Properties.Settings.Default.DebugMetronCom)
                    {
                        string debugNameFile = Path.Combine("Debug", "MetronVars_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".bdm");
                        _fileBdm.CopyTo(Path.Combine(GlobalHelper.TGeoStartDir, debugNameFile), _showFormAvvio);
                    }
                    _fileBdm.Delete();
                }
                catch
                {
                }
            }
            // From here on the start form is no longer shown for normal messages.
            _showFormAvvio = false;
            _pipeComPercentage = 80;
            // An existing order is opened with actModificaOrdine, otherwise a new order is started
            // with FileNew1; each leads to its own waiting step.
            if (_oggettoRitId != -1)
            {
                // Editing-time statistics start only when enabled for the environment.
                if (AmbientiManager.GetStatistiche(_ambienteAttuale).Abilitato)
                {
                    GestioneTempi.SetStartMetron(_library.Connection, _keyPreventivoDaGraficare);
                }
                var messageToSend = "M4_Message actModificaOrdine";
                SendAndLog(StatoHandshakeMetron.ModificaRit, messageToSend, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
            }
            else
            {
                var messageToSend = "M4_Message FileNew1";
                SendAndLog(StatoHandshakeMetron.AttesaNuovoOrdine, messageToSend, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
            }

        }

        /// <summary>
        /// Runs for every reply received in this step; statistics timing is started before the
        /// reply is checked.
        /// </summary>
        private void ElaboraAttesaNuovoOrdine(string inputString)
        {
            // attivato tempo e sincronizzazione variabili
            if (AmbientiManager.GetStatistiche(_ambienteAttuale).Abilitato)
                GestioneTempi.SetStartMetron(_library.Connection, _keyPreventivoDaGraficare);

            // Only the exact acknowledgement of FileNew1 enters editing and closes the debug form;
            // other replies leave the state unchanged.
            if (inputString.Trim().Equals("M4_Message FileNew1 OK", StringComparison.InvariantCultureIgnoreCase))
            {
                _statoMetronPipe.AggiornaStatoCorrente(StatoHandshakeMetron.InEditing);
                CloseFormVariabiliMetron();

            }
        }

        private void ElaboraRichiestaPathRit(string inputString)
        {
            // Accepts the directory quoted or bare, e.g. [? path_rec] "C:\ord" or [? path_rec]
            // C:\ord, and captures it as path_rec.
            var reOK = new Regex("^\\[\\? path_rec\\]\\s+(?:(?:\"(?<path_rec>([^\"\\[\\]])*)\")|(?<path_rec>([^\"\\[\\]]+))){1}\\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            if (reOK.IsMatch(inputString))
            {
                if (_statoMetronPipe.IpHwnd == IntPtr.Zero || !Methods.IsWindow(_statoMetronPipe.IpHwnd))
                {
                    ElaboraErrore(Translate.TranslateManager.Traduci("Handle della finestra non inizializzato"));
                }
                var skipparm = "-skipwall"; // ricarica sempre il wall
                // A forced rit drops -skipwall so the command is sent without that flag.
                if (OggettoIdRitForzato > 0)
                {
                    skipparm = ""; // non fare skipwall
                }
                if (_oggettoRitId != -1)
                {
                    // Keeps the rit's own file name but places it in the directory the process
                    // reported, so the export below writes where CARICA_ORDINE will read.
                    _fileRit = new FileInfo(Path.Combine(reOK.Match(inputString).Result("${path_rec}"), _fileRit.Name));
                    string messageFileRit = string.Empty;
                    try
                    {
                        _library.TGeoDA.OggettoEsporta(_fileRit.FullName, _oggettoRitId);
                        messageFileRit = string.Format("CARICA_ORDINE \"{0}\" {1}", _fileRit.FullName, skipparm);

                        if (_oggettoCicId != -1)
                        {
                            // Path.ChangeExtension replaces only the last extension, so an order
                            // named "a.rit" gives "a.cic.gz" in the same directory.
                            var cicPath = Path.Combine(reOK.Match(inputString).Result("${path_rec}"), Path.ChangeExtension(_fileRit.Name, ".cic.gz"));
                            _library.TGeoDA.OggettoEsporta(cicPath, _oggettoCicId);
                            // When a cic exists the command loads it instead of the rit; the rit
                            // is still exported beside it.
                            messageFileRit = string.Format("CARICA_ORDINE \"{0}\" {1}", cicPath, skipparm);
                        }
                    }
                    catch (Exception exge)
                    {
                        ElaboraErrore(exge.Message);
                        return;
                    }

                    _pipeComPercentage = 80;
                    _showFormAvvio = false;
                    // The next reply, the CARICA_ORDINE echo, is handled by ElaboraZoomHoops.
                    SendAndLog(StatoHandshakeMetron.ZoomHoops, messageFileRit, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                }
                else
                {
                    // Reached when PATH_REC was answered but no rit was selected.
                    ElaboraErrore("Allegato RIT non presente");
                    return;
                }
            }
        }

        /// <summary>
        /// After the order file is loaded the variables are sent; for a rit session the order is
        /// CARICA_ORDINE, then REDO, then actModificaOrdine in ElaboraCaricaVariabili.
        /// </summary>
        private void ElaboraZoomHoops(string inputString)
        {
            if (inputString.ToUpperInvariant().Trim() == "OK" || inputString.Trim().ToUpperInvariant().StartsWith("CARICA_ORDINE"))
            {
                if (_oggettoRitId != -1)
                {
                    _statoMetronPipe.IndiceVar = 0;
                    SendRedo();
                }
            }

        }

        private void ElaboraModificaRit(string inputString)
        {
            // Progress is set to 90 for every reply in this step, including ones matching neither
            // branch.
            _pipeComPercentage = 90;
            if (inputString.ToUpperInvariant().Trim() == "OK" || inputString.Trim().ToUpperInvariant().StartsWith("CARICA_ORDINE"))
            {
                var messageToSend = string.Empty;
                // An empty message is not sent by SendAndLog; it only moves the state to InEditing
                // and logs an empty line.
                SendAndLog(StatoHandshakeMetron.InEditing, messageToSend, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                CloseFormVariabiliMetron();
            }
            else if (new Regex("M4_Message\\s+actModificaOrdine\\s*OK\\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant).IsMatch(inputString))
            {
                // Replacement orders get an extra actselsostituzione message; its acknowledgement
                // is filtered out at the start of ElaboraInEditing.
                if (isOrdineSostituzione)
                {
                    SendAndLog(StatoHandshakeMetron.InEditing, "M4_Message actselsostituzione", MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                }
                var messageToSend = string.Empty;
                SendAndLog(StatoHandshakeMetron.InEditing, messageToSend, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                CloseFormVariabiliMetron();
            }
        }

        /// <summary>
        /// In editing, only customer import/export replies are expected on this path; [NTFY]
        /// notifications never reach it because PipeCallback handles them first. Anything else is
        /// logged as unexpected.
        /// </summary>
        private void ElaboraInEditing(string inputString)
        {
            // Sistemo le var solo dopo aver avviato metron
            _pipeComPercentage = 100;
            // Acknowledgement of the replacement message sent by ElaboraModificaRit.
            if (inputString.ToLowerInvariant().Contains("actselsostituzione"))
                return;

            string messageToSend = string.Empty;
            // Without an import or export request every reply falls through to the
            // unexpected-message log at the end.
            if (_statoMetronPipe.RequestExportClienti || _statoMetronPipe.RequestImportClienti)
            {
                var reConnected = new Regex("^Connected!\\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                // "Connected!" is replayed by DoFileToMetronCustomersImport and after a successful
                // import; in both cases the DLL name is asked for again.
                if (reConnected.IsMatch(inputString))
                {
                    messageToSend = "? var_value InOutDll";
                    SendAndLog(StatoHandshakeMetron.InEditing, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                    return;
                }

                if (inputString.ToLowerInvariant().StartsWith("[? var_value]"))
                {
                    try
                    {
                        // Skips the 14 characters of "[? var_value] " and keeps the first word
                        // without extension, so "[? var_value] gest.dll x" gives "gest"; an empty
                        // reply makes Substring or Split yield an empty name, which the throw
                        // below turns into the failure path.
                        _statoMetronPipe.NomeDllGestionale = Path.GetFileNameWithoutExtension(inputString.Substring("[? var_value] ".Length).Trim().Split(' ')[0]);
                        if (_statoMetronPipe.NomeDllGestionale == string.Empty)
                        {
                            throw new Exception("DLL gestionale senza nome");
                        }
                    }
                    catch (Exception)
                    {
                        // A missing DLL name cancels both requests; the whole state is reset only
                        // when no quote is in graphics, and the main window is brought back
                        // because the process window had been brought forward.
                        _statoMetronPipe.ResetExport();
                        _statoMetronPipe.ResetImport();
                        if (_keyPreventivoDaGraficare == PreventivoKey.Empty)
                        {
                            _statoMetronPipe.Reset();
                        }
                        ProcessUtils.MandaInPrimoPiano(_parentForm.Handle); //xché era stato mandato in primo piano la finestra del Metron avviato nascosto
                        RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore esportazione clienti da archivio"), new Exception(Translate.TranslateManager.Traduci("La configurazione non supporta l'aggiornamento lista clienti")));
                    }

                    // Export: the DLL writes the customer list to PathExportClienti; with an empty
                    // name, after the catch above, nothing is sent here.
                    if (_statoMetronPipe.RequestExportClienti == true)
                    {
                        if (_statoMetronPipe.NomeDllGestionale != string.Empty)
                        {
                            messageToSend = string.Format("[CMD] run_dll_cmd {0} esporta_clienti_xml \"{1}\"", _statoMetronPipe.NomeDllGestionale, _statoMetronPipe.PathExportClienti);
                            SendAndLog(StatoHandshakeMetron.InEditing, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                            return;
                        }
                    }
                    else if (_statoMetronPipe.RequestImportClienti == true)
                    {
                        var reRegex = new Regex("\\s\\$File\\s?", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                        // Import needs a $File placeholder preceded by whitespace in the template;
                        // without it the request is reported and cancelled.
                        if (reRegex.IsMatch(_comandoImportMetron))
                        {
                            var reDll = new Regex("\\s\\$Dll\\s?", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

                            var reCmd = new Regex("\\s?\\[CMD\\]\\s(?<cmdwinmsg>(.+))", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                            // Worked example: template "[CMD] run_dll_cmd $Dll importa $File" with
                            // DLL "G" and list F gives the sent text run_dll_cmd G importa "F"
                            // (the [CMD] prefix is stripped for the window message) and the
                            // pending command "run_dll_cmd G importa", which later replies are
                            // matched against.
                            var tempStrMod = reRegex.Replace(_comandoImportMetron, string.Format(" \"{0}\" ", _fileListaClienti.FullName));
                            var unModified = reRegex.Replace(_comandoImportMetron, string.Empty);
                            reDll = new Regex("\\s\\$Dll\\s?", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                            if (reDll.IsMatch(tempStrMod))
                            {
                                tempStrMod = reDll.Replace(tempStrMod, string.Format(" {0} ", _statoMetronPipe.NomeDllGestionale));
                                unModified = reDll.Replace(unModified, string.Format(" {0} ", _statoMetronPipe.NomeDllGestionale));
                            }
                            reCmd = new Regex("\\s?\\[CMD\\]\\s(?<cmdwinmsg>(.+))", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                            if (reCmd.IsMatch(tempStrMod))
                            {
                                var cmdWinMsg = reCmd.Match(tempStrMod).Result("${cmdwinmsg}");
                                SendAndLog(StatoHandshakeMetron.InEditing, cmdWinMsg, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                            }
                            else
                            {
                                SendAndLog(StatoHandshakeMetron.InEditing, tempStrMod, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                            }
                            reRegex = new Regex("\\s?\\[CMD\\]\\s", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

                            tempStrMod = reRegex.Replace(unModified, string.Empty);
                            // The pending command has no file path and no [CMD] prefix, so replies
                            // echoing it can be recognised by prefix below.
                            _statoMetronPipe.ComandoPendente = tempStrMod;
                            return;
                        }
                        else
                        {
                            ElaboraErrore(Translate.TranslateManager.Traduci("Comando non riconosciuto") + " " + inputString + " " + _statoMetronPipe.StatoCorrente.ToString() + " " + Translate.TranslateManager.Traduci("Comando importazione:") + _comandoImportMetron);
                            _statoMetronPipe.ResetExport();
                            _statoMetronPipe.ResetImport();
                            return;
                        }
                    }
                }

                // A reply starting with three question marks and naming InOutDll means the DLL
                // variable could not be read; both requests are cancelled.
                if (new Regex("\\?\\?\\?(.)*var_value(.)*InOutDll(.)*", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).IsMatch(inputString))
                {
                    _statoMetronPipe.ResetExport();
                    _statoMetronPipe.ResetImport();
                    if (_keyPreventivoDaGraficare == PreventivoKey.Empty)
                    {
                        _statoMetronPipe.Reset();
                    }
                    ProcessUtils.MandaInPrimoPiano(_parentForm.Handle); //Xché era stato mandato in primo piano la finestra del Metron avviato nascosto
                    RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore esportazione/importazione clienti da archivio"), new Exception(Translate.TranslateManager.Traduci("La configurazione non supporta l'aggiornamento lista clienti")));
                    return;
                }
                else if (new Regex("\\[CMD \\]\\s+run_dll_cmd(\\s*(.)*)esporta_clienti_xml(.)*OK", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).IsMatch(inputString))
                {
                    string pathExportClienti = _statoMetronPipe.PathExportClienti;
                    CloseFormAttesaAvvioMetron();

                    // DoEvents lets the closed start form repaint before the import starts.
                    System.Windows.Forms.Application.DoEvents();
                    try
                    {
                        // Import errors are ignored here; DoImportFromFile reports its own
                        // failures.
                        DoImportFromFile(pathExportClienti, GlobalHelper.TGeoStartDir, FormMain.CurrentConnectionString, false, AmbienteAttuale);
                    }
                    catch { }
                    _statoMetronPipe.ResetExport();
                    _statoMetronPipe.ResetImport();
                    try
                    {
                        File.Delete(pathExportClienti);
                    }
                    catch
                    {
                    }
                    if (_keyPreventivoDaGraficare == PreventivoKey.Empty)
                    {
                        _statoMetronPipe.Reset();
                    }
                    return;
                }
                else if (new Regex("\\[CMD \\]\\s+run_dll_cmd(\\s*(.)*)esporta_clienti_xml(.)*FAIL", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).IsMatch(inputString))
                {
                    _statoMetronPipe.ResetExport();
                    _statoMetronPipe.ResetImport();
                    if (_keyPreventivoDaGraficare == PreventivoKey.Empty)
                    {
                        _statoMetronPipe.Reset();
                    }
                    CloseFormAttesaAvvioMetron();
                    System.Windows.Forms.Application.DoEvents();
                    ProcessUtils.MandaInPrimoPiano(_parentForm.Handle); //Xché era stato mandato in primo piano la finestra del Metron avviato nascosto
                    RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore esportazione clienti da archivio"), new Exception(Translate.TranslateManager.Traduci("La configurazione non supporta l'aggiornamento lista clienti")));
                    return;
                }
                else if (inputString.Trim() == _statoMetronPipe.ComandoPendente.Trim() || (inputString.StartsWith(_statoMetronPipe.ComandoPendente.Trim()) && inputString.Trim().EndsWith("OK")))
                {
                    try
                    {
                        _statoMetronPipe.RequestExportClienti = true;
                        _statoMetronPipe.ResetImport();
                        try
                        {
                            _fileListaClienti.Delete();
                        }
                        catch { }
                        CloseFormAttesaAvvioMetron();
                        System.Windows.Forms.Application.DoEvents();
                        PipeCallback("Connected!");
                    }
                    catch (Exception pippoe)
                    {
                        _statoMetronPipe.ResetExport();
                        _statoMetronPipe.ResetImport();
                        RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore importazione lista clienti"), pippoe);
                    }
                    return;
                }
                else if (inputString.StartsWith(_statoMetronPipe.ComandoPendente) && inputString.Trim().EndsWith("FAIL"))
                {
                    _statoMetronPipe.ResetExport();
                    _statoMetronPipe.ResetImport();
                    if (_keyPreventivoDaGraficare == PreventivoKey.Empty)
                    {
                        _statoMetronPipe.Reset();
                    }
                    CloseFormAttesaAvvioMetron();
                    System.Windows.Forms.Application.DoEvents();
                    ProcessUtils.MandaInPrimoPiano(_parentForm.Handle); // faccio in modo che torni su TGEO
                    RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore aggiornamento lista clienti"), new Exception(Translate.TranslateManager.Traduci("C'è stato un errore durante l'aggiornamento della lista dei clienti")));
                    return;
                }
            }

            // Messaggio non previsto
            messageToSend = string.Format(Translate.TranslateManager.Traduci("Messaggio \"{0}\" non previsto."), inputString);
            // Any reply not recognised above is logged as an error while staying in InEditing.
            SendAndLog(StatoHandshakeMetron.InEditing, messageToSend, MetronHelper.SendMode.Error, _pipeMetron, _pipeComPercentage, true);
        }

        /// <summary>
        /// Puts the state into Errore, forces the start form on and logs the text wrapped as an
        /// unexpected message; later replies in the Errore state are dispatched back here by
        /// PipeCallback.
        /// </summary>
        private void ElaboraErrore(string inputString)
        {
            var messageToSend = string.Format(Translate.TranslateManager.Traduci("Messaggio \"{0}\" non previsto."), inputString);
            _pipeComPercentage = 100;
            _showFormAvvio = true;
            Trace.WriteLine(messageToSend);
            SendAndLog(StatoHandshakeMetron.Errore, messageToSend, MetronHelper.SendMode.Error, _pipeMetron, _pipeComPercentage, _showFormAvvio);
        }


        /// <summary>
        /// Chiude i pipe con cui comunicare e se keepMetronAlive e' true, lascia Metron aperto
        /// ma manda il comando per fargli inizializzare i contatori IPC
        /// </summary>
        /// <param name="keepMetronAlive">Vale true se Metron resta in esecuzione</param>
        public bool CloseAll(bool keepMetronAlive, int millisTimeout)
        {
            // True only when the timed-exit path ran, so callers know the process was given
            // millisTimeout to close.
            bool killedInSeparateThread = false;
            // Pipes are closed only while the process is still running; errors are ignored.
            if (_metronProcess != null && !_metronProcess.HasExited)
            {
                // Metron pronto ad essere riutilizzato
                try { ClosePipes(); } catch { }
            }
            try
            {
                // Without a live window handle there is no way to send commands, so the process is
                // killed unless it should be kept.
                if (_statoMetronPipe.IpHwnd != IntPtr.Zero && Methods.IsWindow(_statoMetronPipe.IpHwnd))
                {
                    if (keepMetronAlive)
                    {
                        // Keeping the process: InitIPC lets it accept a new connection; since
                        // _metronProcess is cleared below, AvviaMetron can find it again through
                        // GetReuseMetronProcess when reuse is enabled.
                        Methods.SendCopyDataAnsiString(_statoMetronPipe.IpHwnd, "run_dll_cmd Metron_IPC InitIPC");
                    }
                    else if (millisTimeout > 0)
                    {
                        try
                        {
                            // Asks the process to exit, then MetronKiller waits millisTimeout on a
                            // worker thread and kills it if still running; DoEvents keeps the UI
                            // pumping while waiting.
                            Methods.SendCopyDataAnsiString(_statoMetronPipe.IpHwnd, "M4_Message actExit");
                        }
                        catch { }
                        _statoMetronPipe.IpHwnd = IntPtr.Zero;
                        MetronKiller killer = new MetronKiller(_metronProcess, millisTimeout);
                        killer.RunWorkerAsync();
                        while (killer.IsBusy)
                            Application.DoEvents();
                        killedInSeparateThread = true;
                    }
                    else
                    {
                        // With millisTimeout 0 or less the process is killed at once.
                        _statoMetronPipe.IpHwnd = IntPtr.Zero;
                        TerminaMetron();
                    }
                }
                else if (keepMetronAlive == false)
                    TerminaMetron();
            }
            catch { }
            // The handle is dropped on every path, including the kept-alive one.
            _metronProcess = null;
            try
            {
                if (_formVariabiliMetron != null && !_formVariabiliMetron.IsDisposed) _formVariabiliMetron.Close();
            }
            catch { }
            _formVariabiliMetron = null;
            try
            {
                // Closing always releases the quote lock, restoring its previous status.
                AnnullaBloccaPreventivoGraficato();
            }
            catch { }

            return killedInSeparateThread;
        }

        /// <summary>
        /// Always moves the shared state to Errore; a message is shown only when an exception is
        /// given and the passed state is null or in Errore, so a null exception only changes the
        /// state.
        /// </summary>
        private void RaiseOnMetronWorkEvent(StatoMetron stato, string desc, Exception e)
        {
            _statoMetronPipe.AggiornaStatoCorrente(StatoHandshakeMetron.Errore);
            if (e != null)
            {
                if (stato == null || stato.StatoCorrente == StatoHandshakeMetron.Errore)
                {
                    // invoke se form non in front
                    if (_parentForm.InvokeRequired)
                        _parentForm.BeginInvoke((Action)(() => ErrorMng.ShowError(string.Format(Translate.TranslateManager.Traduci("Errore comunicazione Metron. Dettagli: {0}"), desc), _parentForm, e)));
                    else
                        ErrorMng.ShowError(string.Format(Translate.TranslateManager.Traduci("Errore comunicazione Metron. Dettagli: {0}"), desc), _parentForm, e);
                }
            }
        }

        // fa comparire la form di avvio Metron (oppure la nasconde)
        private void OpenMetronStartWindows(bool show)
        {
            // la form delle variabili viene creata solo se debugmetroncom==true
            string metronName = "Metron";
            // The debug form exists only with DebugMetronCom, the same condition every
            // ShowFormVariabiliMetron call site checks.
            if (Properties.Settings.Default.DebugMetronCom)
            {
                if (_formVariabiliMetron == null || _formVariabiliMetron.IsDisposed)
                    _formVariabiliMetron = new FormVariabili(metronName);
            }
            // After this the start form always exists, which the Error branch of SendAndLog relies
            // on when it calls Show.
            if (_formAvvioMetron == null || _formAvvioMetron.IsDisposed)
                _formAvvioMetron = new FormAttesaAvvioMetron(metronName);
            if (show)
            {
                _formAvvioMetron.Show();
            }
            else
            {
                if (_formAvvioMetron != null)
                {
                    _formAvvioMetron.Hide();
                }
            }
        }

        delegate void FormVariabiliMetronShowDelegate();
        /// <summary>
        /// Assumes the debug form exists; its callers run only with DebugMetronCom, after
        /// ShowVarMsg has created it. The cross-thread branch calls Show without checking
        /// visibility.
        /// </summary>
        internal void ShowFormVariabiliMetron()
        {
            if (_formVariabiliMetron.InvokeRequired)
            {
                FormVariabiliMetronShowDelegate del = _formVariabiliMetron.Show;
                _formVariabiliMetron.Invoke(del);
            }
            else
            {
                if (!_formVariabiliMetron.Visible)
                    _formVariabiliMetron.Show();
            }
        }

        /// <summary>
        /// Locks the quote through AppHelper.BloccaPreventivo, keeping its previous status for the
        /// unlock, and refreshes its row in the main grid when a main form is present.
        /// </summary>
        internal void BloccaPreventivoGraficato(PreventivoKey prev, DbTransaction transaction = null)
        {
            PreventivoStatoPrecedente = AppHelper.BloccaPreventivo(prev, _library, transaction);

            if (_parentForm != null)
            {
                _parentForm.RefreshPreventivoSuGriglia(prev);
            }
        }

        /// <summary>
        /// Releases the lock on the quote in graphics, restoring nuovoStatoForzato when given,
        /// otherwise PreventivoStatoPrecedente.
        /// </summary>
        internal void AnnullaBloccaPreventivoGraficato(DbTransaction transaction = null, string nuovoStatoForzato = null)
        {
            string statoNext = string.IsNullOrEmpty(nuovoStatoForzato) ? PreventivoStatoPrecedente : nuovoStatoForzato;
            PreventivoKey tmpKey = _keyPreventivoDaGraficare;
            // The key is cleared before unlocking, so a second call finds it empty and does
            // nothing; after this HoPreventivoInGrafica is false.
            _keyPreventivoDaGraficare = PreventivoKey.Empty;
            if (tmpKey != PreventivoKey.Empty)
                AppHelper.AnnullaBloccaPreventivo(tmpKey, statoNext, _library, transaction);

        }

        internal void CloseFormAttesaAvvioMetron()
        {
            // Closing disposes the shown form, so the next OpenMetronStartWindows creates a new
            // one.
            if (_formAvvioMetron != null)
                _formAvvioMetron.Close();

        }
        #region WinMessage Call Back

        /// <summary>
        /// Caricamento da file XML
        /// </summary>
        internal void DoImportFromFile(string fileName, string currentDirectory, String currentConnectionString, bool promptForFile, Ambiente amb)
        {
            // The file dialog may change the process's current directory, so it is restored
            // whether the user confirms or cancels.
            if (promptForFile)
            {
                using (OpenFileDialog cOpenFileDialog = new OpenFileDialog())
                {
                    cOpenFileDialog.CheckFileExists = true;
                    cOpenFileDialog.CheckPathExists = true;
                    cOpenFileDialog.DefaultExt = "xml";
                    cOpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    cOpenFileDialog.FileName = Translate.TranslateManager.Traduci("Clienti") + ".xml";
                    cOpenFileDialog.ValidateNames = true;
                    cOpenFileDialog.Filter = @"XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
                    cOpenFileDialog.Multiselect = false;
                    cOpenFileDialog.Title = Translate.TranslateManager.Traduci("Selezionare la lista clienti da importare");
                    if (cOpenFileDialog.ShowDialog(_parentForm) != DialogResult.OK)
                    {
                        Directory.SetCurrentDirectory(currentDirectory);
                        return;
                    }
                    Directory.SetCurrentDirectory(currentDirectory);
                    fileName = cOpenFileDialog.FileName;
                }
            }

            // Stays null unless the import is automatic and free of errors;
            // BloccaClientiNonScaricati receives only the ids that were just imported.
            List<int> idsDaNonBloccare = null;
            try
            {
                XMLClientiImporter xmlImporter = new XMLClientiImporter();

                xmlImporter.DoImport(amb, currentConnectionString, fileName, _library);
                if (!xmlImporter.ConErrori && !promptForFile)
                    idsDaNonBloccare = xmlImporter.IDElaborati;

                ClienteHelper.BloccaClientiNonScaricati(amb, idsDaNonBloccare, _library);
                ProcessUtils.MandaInPrimoPiano(_parentForm.Handle);

                // The outcome is shown unless SilentMode is on; imports with errors show it
                // anyway, with a warning icon.
                if (!SilentMode || xmlImporter.ConErrori)
                {
                    MessageBox.Show(_parentForm, xmlImporter.Esito, Translate.TranslateManager.Traduci("Importazione conclusa"), MessageBoxButtons.OK, (xmlImporter.ConErrori) ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
                }

                ProcessUtils.MandaInPrimoPiano(_parentForm.Handle);
            }
            catch (Exception ex)
            {
                // Import failures are reported with a null state, so the error dialog is shown.
                RaiseOnMetronWorkEvent(null, Translate.TranslateManager.Traduci("Errore nell'importazione lista clienti"), ex);
            }

            // Restored again because the importer may have changed the current directory.
            Directory.SetCurrentDirectory(currentDirectory);
        }


        /// <summary>
        /// Extracts zipSource into zipDest after checking that every entry resolves inside the
        /// destination folder; any failure, including the check, is rethrown wrapped in a generic
        /// message.
        /// </summary>
        private void UnzipFiles(string zipSource, string zipDest)
        {
            try
            {
                // The trailing separator makes the prefix test exact: with destination "out", an
                // entry "..\out2\x" resolves to "...\out2\x", which does not start with "...\out\"
                // and is rejected.
                string destRoot = Path.GetFullPath(zipDest).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                using (ZipFile zipFile = new ZipFile(zipSource))
                {
                    foreach (ZipEntry entry in zipFile)
                    {
                        string targetPath = Path.GetFullPath(Path.Combine(destRoot, entry.Name));
                        if (!targetPath.StartsWith(destRoot, StringComparison.OrdinalIgnoreCase))
                            throw new InvalidDataException("Percorso non valido nell'archivio: " + entry.Name);
                    }
                }
                // FastZip with an empty filter extracts every entry, and runs only after all
                // entries have passed the check.
                FastZip zipper = new FastZip();
                zipper.ExtractZip(zipSource, zipDest, string.Empty);
            }
            catch (Exception ex)
            {
                throw new Exception("Errore decompressione file del server.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Delivers a downloaded customer list: a zip is unpacked and its files imported or copied,
        /// a "TGEO" command imports the file directly, and any other command goes through the
        /// graphics process and its DLL. Returns false only for the direct import error, a busy
        /// process or a missing executable.
        /// </summary>
        private bool DoFileToMetronCustomersImport(string comandoMetron, FileInfo clientiFile, ServerManager serverManager)
        {
            if (serverManager.EnableAggiornaClientiFileZip)
            {
                try
                {
                    // The unpack folder sits beside the zip and takes its name without extension;
                    // it is deleted and recreated so old files are not picked up.
                    DirectoryInfo clientiUnzip = new DirectoryInfo(Path.Combine(clientiFile.DirectoryName, Path.GetFileNameWithoutExtension(clientiFile.Name)));
                    if (clientiUnzip.Exists)
                        clientiUnzip.Delete(true);
                    clientiUnzip.Create();

                    UnzipFiles(clientiFile.FullName, clientiUnzip.FullName);

                    FileInfo[] aFiles = clientiUnzip.GetFiles();
                    FileInfo cXML = null, cTXT = null;

                    foreach (FileInfo fi in aFiles)
                    {
                        // Files starting with TGEO_ are imported into the local database, any
                        // other file is copied for the graphics process; with several of either
                        // kind the last one enumerated is used.
                        if (fi.Name.StartsWith("TGEO_", StringComparison.InvariantCultureIgnoreCase))
                            cXML = fi;
                        else
                            cTXT = fi;
                        CacheDirManager.Manager.AddTempFile(fi.FullName);
                    }

                    if (cXML != null)
                    {
                        DoImportFromFile(cXML.FullName, GlobalHelper.TGeoStartDir, FormMain.CurrentConnectionString, false, AmbienteAttuale);
                    }

                    if (cTXT != null)
                    {
                        // The non-TGEO_ file is copied into the process's start directory as
                        // AggiornamentoClienti.xml, replacing any older copy.
                        cTXT.CopyTo(Path.Combine(AmbienteAttuale.Metron.StartingPath.FullName, "AggiornamentoClienti.xml"), true);
                    }
                    // Files in a TGeoAggMetron subfolder are copied into the start directory too;
                    // GetFiles above lists only the top level, so they are not classified there.
                    DirectoryInfo dirTGEOAggMetron = new DirectoryInfo(Path.Combine(clientiUnzip.FullName, "TGeoAggMetron"));
                    if (dirTGEOAggMetron.Exists)
                    {
                        foreach (FileInfo fi in dirTGEOAggMetron.GetFiles())
                        {
                            fi.CopyTo(Path.Combine(AmbienteAttuale.Metron.StartingPath.FullName, fi.Name), true);
                            CacheDirManager.Manager.AddTempFile(fi.FullName);
                        }
                    }

                    // The zip and its folder are removed on a best-effort basis once delivered.
                    if (clientiFile.Exists)
                    {
                        try
                        {
                            File.Delete(clientiFile.FullName);
                        }
                        catch { }
                    }
                    clientiUnzip = new DirectoryInfo(clientiUnzip.FullName);
                    if (clientiUnzip.Exists)
                    {
                        try
                        {
                            clientiUnzip.Delete(true);
                        }
                        catch
                        {

                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore!"), _parentForm, new Exception(Translate.TranslateManager.Traduci("Errore nel download dei clienti.") + "\n" + ex.Message));
                }

            }
            else
            {
                // A "TGEO" command imports the list straight into the local database without
                // involving the graphics process.
                if (comandoMetron.Equals("TGEO", StringComparison.InvariantCultureIgnoreCase))
                {
                    try
                    {
                        DoImportFromFile(clientiFile.FullName, GlobalHelper.TGeoStartDir, FormMain.CurrentConnectionString, false, AmbienteAttuale);
                        if (clientiFile.Exists)
                        {
                            try
                            {
                                File.Delete(clientiFile.FullName);
                            }
                            catch { }
                        }
                        return true;
                    }
                    catch (Exception exge)
                    {

                        ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore!"), _parentForm, exge);
                        return false;
                    }
                }
                else if (_statoMetronPipe.StatoCorrente != StatoHandshakeMetron.Spento && _statoMetronPipe.StatoCorrente != StatoHandshakeMetron.InEditing)
                {
                    ErrorMng.ShowError(Translate.TranslateManager.Traduci("Attenzione!"), _parentForm, new Exception(Translate.TranslateManager.Traduci("Metron risulta impegnato. Eseguire l'operazione dopo aver completato le operazioni grafiche")));
                    return false;
                }
                _statoMetronPipe.ResetExport();
                // No pipe means no session: the process is started, the import is flagged, and
                // InitMetronCom connects; RichiestaHandleW then routes to the DLL query instead of
                // loading an order.
                if (_pipeMetron == null)
                {
                    if (!AmbienteAttuale.Metron.ExePath.Exists)
                    {
                        ErrorMng.ShowError(Translate.TranslateManager.Traduci("Attenzione!"), _parentForm, new Exception(string.Format(Translate.TranslateManager.Traduci("Il percorso di avvio di Metron4 non risulta corretto\n\n{0}"), AmbienteAttuale.Metron.StartingPath)));
                        return false;
                    }
                    try
                    {
                        AvviaMetron(null, true, MetronLaunchMode.FinestraPrincipale);
                        // The flag is set after AvviaMetron, whose Init call would otherwise clear
                        // it.
                        _statoMetronPipe.RequestImportClienti = true;
                        InitMetronCom();
                    }
                    catch (Exception exGen)
                    {
                        CloseFormAttesaAvvioMetron();
                        MessageBox.Show(exGen.Message,
                            Translate.TranslateManager.Traduci("Errore!"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                             MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    _statoMetronPipe.RequestImportClienti = true;
                    // With a live pipe the connection message is replayed in the current step:
                    // from Spento it asks for the window handle first, from InEditing it asks for
                    // the DLL name directly.
                    PipeCallback("Connected!");
                }
            }

            // The zip path ends here as well, also after an error that was already shown.
            return true;

        }

        /// <summary>
        /// Registra un messaggio sulle form di avvio e di debug
        /// </summary>
        private void ShowVarMsg(string inputString, LogOptions logOptions, int progress, bool showForm)
        {

            string debugMessage = string.Empty;
            OpenMetronStartWindows(showForm);

            // args1 follows the parameters of FormAvvioVariabiliMetronReadDelegate (text box,
            // text, progress bar, progress, label, state) and args2 those of
            // FormVariabiliMetronReadDelegate; index 1 holds the text filled in below.
            object[] args1 = new object[6];
            object[] args2 = new object[2];
            if (_formAvvioMetron != null)
            {
                args1[0] = _formAvvioMetron.textBoxMessages;
                args1[2] = _formAvvioMetron.progressBarMain;
                args1[3] = progress;
                args1[4] = _formAvvioMetron.labelStatus;
                args1[5] = _statoMetronPipe;
            }
            // Each option adds its own prefix; empty sent messages, such as the state-only sends,
            // produce empty lines.
            switch (logOptions)
            {

                case MetronHelper.LogOptions.Sending:
                    if (!string.IsNullOrEmpty(inputString))
                    {
                        args2[1] = args1[1] = string.Format("Sent >> {0}", inputString);
                        debugMessage = string.Format("Sent: {0}", inputString);
                    }
                    else
                    {
                        args2[1] = args1[1] = string.Empty;
                        debugMessage = string.Empty;
                    }
                    break;
                case MetronHelper.LogOptions.Receiving:
                    args2[1] = args1[1] = string.Format("Received <<< {0}", inputString);
                    debugMessage = string.Format("Received: {0}", inputString);
                    break;
                case MetronHelper.LogOptions.CopyData:
                    if (!string.IsNullOrEmpty(inputString))
                    {
                        args2[1] = args1[1] = string.Format("Windows Message sent >> {0}", inputString);
                        debugMessage = string.Format("CopyData: {0}", inputString);
                    }
                    else
                    {
                        args2[1] = args1[1] = string.Empty;
                        debugMessage = string.Empty;
                    }
                    break;
                case MetronHelper.LogOptions.Error:
                    args2[1] = args1[1] = string.Format("ERROR | {0}", inputString);
                    debugMessage = string.Format("Errore: {0}", inputString);
                    break;
            }


            if (showForm)
            {
                if (_formAvvioMetron != null)
                {
                    // The start form is updated with a blocking Invoke when called from another
                    // thread.
                    if (_formAvvioMetron.InvokeRequired)
                        _formAvvioMetron.Invoke(new FormAvvioVariabiliMetronReadDelegate(this.FormAvvioMetronDelegateFun), args1);
                    else
                        FormAvvioMetronDelegateFun(_formAvvioMetron.textBoxMessages, args1[1].ToString(), _formAvvioMetron.progressBarMain, progress, _formAvvioMetron.labelStatus, _statoMetronPipe);

                }
            }
            // With DebugMetronCom each message is also appended to a log in the Debug folder and
            // to the debug form, the latter with a non-blocking BeginInvoke.
            if (Properties.Settings.Default.DebugMetronCom && _formVariabiliMetron != null) // log visivo solo se attiva la debugmetroncom
            {
                args2[0] = _formVariabiliMetron.textBoxVariabiliMetron;
                using (ErrorLogger debugLogMetron = new ErrorLogger(Path.Combine(GlobalHelper.TGeoStartDir, "Debug"), "debug"))
                {
                    debugLogMetron.WriteLog(debugMessage);
                }

                if (_formVariabiliMetron.InvokeRequired)
                    _formVariabiliMetron.BeginInvoke(new FormVariabiliMetronReadDelegate(this.FormVariabiliMetronDelegateFun), args2);
                else
                    FormVariabiliMetronDelegateFun(_formVariabiliMetron.textBoxVariabiliMetron, args2[1].ToString());
            }
        }

        public delegate void FormAvvioVariabiliMetronReadDelegate(TextBox myTextBoxControl, string text, ProgressBar myProgressBarControl, int progress, System.Windows.Forms.Label statusLabel, StatoMetron metronState);

        public delegate void FormVariabiliMetronReadDelegate(TextBox myControl, string myArg2);

        /// <summary>
        /// Appends the caption as a new line prefixed with "&gt;".
        /// </summary>
        internal void FormVariabiliMetronDelegateFun(TextBox myTextBoxControl, string myCaption)
        {
            myTextBoxControl.AppendText(">" + myCaption);
            myTextBoxControl.AppendText("\r\n");
        }

        /// <summary>
        /// Finds a running process to reuse when ReuseMetron is set: the same executable name,
        /// owned by the current user and started from the same directory as the environment's
        /// executable; returns null otherwise.
        /// </summary>
        private Process GetReuseMetronProcess()
        {
            // se non è in modalità riuso il ritorno è null
            if (!Properties.Settings.Default.ReuseMetron) return null;
            FileInfo metronPath = AmbienteAttuale.AmbTGeo().GetPathExeEffettivo();
            var pathMetron = metronPath.Directory.FullName;

            var candidateMetron = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(metronPath.Name)).Where(p => ProcessUtils.IsCurrentUserProcess(p)).FirstOrDefault(p => Path.GetDirectoryName(ProcessUtils.GetMainModuleFileName(p, 1024)).Equals(pathMetron, StringComparison.InvariantCultureIgnoreCase));
            return candidateMetron;
        }

        /// <summary>
        /// Ottiene il path da usare per TMP e TEMP del processo Metron
        /// </summary>
        /// <returns></returns>
        private string GetTempPathMetron()
        {
            ProgressivoTempPath = MetronHelperFactory.Instance.GetNextProgressivoTempPath(AmbienteAttuale);

            // The folder is the system temp path plus the environment code and counter, e.g. code
            // "AB" with counter 3 gives "AB3" under the temp folder.
            var pathMetron = Path.Combine(Path.GetTempPath(), AmbienteAttuale.CodAmbiente + ProgressivoTempPath.ToString());
            if (!Directory.Exists(pathMetron))
                Directory.CreateDirectory(pathMetron);
            GrantAccess(pathMetron);

            return pathMetron;
        }

        /// <summary>
        /// The rule also applies to files and subfolders (ContainerInherit and ObjectInherit),
        /// while NoPropagateInherit stops it at the direct children.
        /// </summary>
        private static void GrantAccess(string dir)
        {
            // crea la directory e concede il controllo completo a tutti gli utenti
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            DirectoryInfo dInfo = new DirectoryInfo(dir);

            DirectorySecurity dSecurity = dInfo.GetAccessControl();

            dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
        }

        /// <summary>
        /// Avvia Metron passando il path di lavoro corretto
        /// </summary>
        internal int AvviaMetron(Collezione collezioneDaAvviare, bool promptForCollection, MetronLaunchMode mlm)
        {
            // The wait cursor is set only when the default one is showing, so another cursor set
            // by the caller stays.
            if (Cursor.Current == Cursors.Default)
                Cursor.Current = Cursors.WaitCursor;

            // The launch mode is stored first; handlers and the TGeo_modo_avvio variable read it
            // later in the session.
            _statoMetronPipe.LaunchMode = mlm;
            Collezione li_Collezione = null;
            // With collections, the requested collection is looked up by exact code among the
            // environment's; if it is missing and prompting is allowed, the user picks one, and
            // failing that an exception explains which case applies.
            if (AmbienteAttuale.NumCollezioni > 0)
            {
                if (collezioneDaAvviare != null && !string.IsNullOrEmpty(collezioneDaAvviare.codice))
                {
                    foreach (Collezione collezione in AmbienteAttuale.Collezioni)
                    {
                        if (string.Equals(collezione.codice, collezioneDaAvviare.codice))
                        {
                            li_Collezione = collezione;
                            break;
                        }
                    }
                }

                if (li_Collezione == null && promptForCollection)
                {
                    li_Collezione = FormCollezioni.promptCollezione(AmbienteAttuale);
                }

                if (li_Collezione == null && promptForCollection)
                {
                    if (collezioneDaAvviare == null)
                    {
                        throw new Exception(Translate.TranslateManager.Traduci("E' necessario selezionare una collezione"));
                    }
                    else
                    {
                        throw new Exception(string.Format(Translate.TranslateManager.Traduci("Attenzione: la collezione {0} con cui e' stato creato l'ordine non e' presente o non e' attiva"), collezioneDaAvviare.codice));
                    }
                }
            }

            // Stays null when the environment has no collections, or when nothing was found and
            // prompting was not allowed.
            _collezioneScelta = li_Collezione;

            //controllo riuso
            if (_metronProcess == null)
            {
                _metronProcess = GetReuseMetronProcess();
            }

            if (_metronProcess == null)
            {
                // Without prompting InitNoReset is used, which callers such as
                // DoFileToMetronCustomersImport rely on to keep flags set before the call.
                if (!promptForCollection)
                {
                    _statoMetronPipe.InitNoReset();
                }
                else
                {
                    _statoMetronPipe.Init();
                }
                // The m4.ini in the start directory gets look_mode set to -1 before each new
                // start.
                IniFile M4IniFile = new IniFile(Path.Combine(AmbienteAttuale.Metron.StartingPath.FullName, "m4.ini"));
                M4IniFile.IniWriteValue("Multi", "look_mode", "-1");
                FileInfo metronPath = AmbienteAttuale.AmbTGeo().GetPathExeEffettivo();

                Trace.WriteLine("Lancio Metron " + metronPath.FullName);

                // UseShellExecute must be false for the EnvironmentVariables changes below to
                // reach the new process.
                ProcessStartInfo metronStart = new ProcessStartInfo
                {
                    FileName = metronPath.FullName,
                    WorkingDirectory = AmbienteAttuale.Metron.StartingPath.FullName,
                    UseShellExecute = false
                };
                // The process gets its own TEMP and TMP folder, with access granted to all users
                // by GrantAccess.
                var pathMetronTemp = GetTempPathMetron();
                metronStart.EnvironmentVariables.Remove("TEMP");
                metronStart.EnvironmentVariables.Add("TEMP", pathMetronTemp);
                metronStart.EnvironmentVariables.Remove("TMP");
                metronStart.EnvironmentVariables.Add("TMP", pathMetronTemp);
                _metronProcess = Process.Start(metronStart);
            }

            // Returns the process id, or 0 if no process object is available.
            return _metronProcess?.Id ?? 0;
        }

        internal bool HoPreventivoInGrafica
        {
            get
            {
                // True while a quote key is set, i.e. from SettaFileDaCaricareSuMetron until the
                // unlock clears it.
                return !_keyPreventivoDaGraficare.IsNullOrEmpty();
            }
        }

        /// <summary>
        /// Prepares the session for a quote: checks its status, records its keys, and picks the
        /// order file and the action from existing attachments, a forced rit or a savepoint. Throws
        /// when the quote cannot be graphed or opened read-only.
        /// </summary>
        internal void SettaFileDaCaricareSuMetron(Preventivo preventivoDaGraficare, bool tryRecover)
        {
            _readOnlyPreventivo = false;
            isOrdineSostituzione = false;

            // The variable file path is set even when no quote is given, so SendRedo always has a
            // file to write.
            _fileBdm = new FileInfo(Path.Combine(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, AmbienteAttuale.Metron.StartingPath.FullName), "MetronVars_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".bdm"));

            if (preventivoDaGraficare == null) return;

            // Only "Da rivedere" and "Inserito" can be edited; other statuses open read-only when
            // ShowReadOnly is on, otherwise the call throws.
            if (preventivoDaGraficare.sStato != "Da rivedere" && preventivoDaGraficare.sStato != "Inserito")
            {
                if (AmbienteAttuale.getSettings().ShowReadOnly == false)
                {
                    throw new Exception(string.Format(Translate.TranslateManager.Traduci("Il preventivo non puo' essere graficato poiche' e' in stato '{0}'"), preventivoDaGraficare.sStato));
                }
                else
                {
                    _readOnlyPreventivo = true;
                }
            }

            isOrdineSostituzione = preventivoDaGraficare.FlagSostCompl;


            _keyPreventivoSorgente = preventivoDaGraficare.PrecedentePreventivoKey;
            _keyPreventivoDaGraficare = preventivoDaGraficare.Key;
            _ProgettoKey = preventivoDaGraficare.ProgettoKey;
            // -1 and null clear the previous session's order file before the attachments are
            // examined.
            _oggettoRitId = -1;
            _oggettoCicId = -1;
            _fileRit = null;


            // The quote's customer must exist; ScriviVariabiliSuFileBdm reads its fields later.
            if (_library.TGeoDA.GetClientePerId(preventivoDaGraficare.iClienteId) == null)
            {
                throw new Exception("Cliente non trovato id " + preventivoDaGraficare.iClienteId);
            }

            // se l'ordine corrente NON e' stato graficato il RIT deve essere rimosso quando:
            // - l'ordine corrente e' sostituzione/variazione complessiva
            // - l'ordine corrente deriva da un ordine precedente
            // - il RIT presente non proviene da Metron
            bool rimuovidaRIT = false;
            // Replacement orders and derived orders that were never graphed must not reuse the
            // inherited rit, so they start from a copy.
            if (isOrdineSostituzione || !_keyPreventivoSorgente.IsNullOrEmpty())
            {
                rimuovidaRIT = !preventivoDaGraficare.bGraficato;
            }

            Oggetto ritOggetto = _library.TGeoDA.GetOggettoTipo(_keyPreventivoDaGraficare, "rit", false, null);
            // A rit that did not come from the graphics process is likewise copied unless the
            // quote has been graphed.
            if (ritOggetto != null && !ritOggetto.bDaMetron)
            {
                if (!preventivoDaGraficare.bGraficato)
                    rimuovidaRIT = true;
            }



            // A forced rit is used only in recovery mode and only if the attachment exists and
            // belongs to this quote.
            if (OggettoIdRitForzato > 0 && tryRecover)
            {
                // recupero rit richiesto solo in Modifica
                Oggetto ritOggettoForzato = _library.TGeoDA.GetOggetto(OggettoIdRitForzato, false);
                if (ritOggettoForzato?.iId == OggettoIdRitForzato)
                {
                    if (!_keyPreventivoDaGraficare.Equals(ritOggettoForzato.prevKey))
                        throw new Exception("Il file richiesto non appartiene al preventivo scelto");
                    ritOggetto = ritOggettoForzato;
                }
            }
            else if (!_readOnlyPreventivo)
            {
                // recupero rit da savepoint solo in Modifica
                Oggetto ritOggettoSP = _library.TGeoDA.GetOggettoTipo(_keyPreventivoDaGraficare, "tmprit", false, null);
                if (ritOggettoSP != null && OggettoIdRitForzato == 0)
                {
                    // il rit temporary forzato esiste, lo devo recuperare pero' prima di tutto storicizzo la situazione
                    _library.TGeoDA.StoricizzaRit(_keyPreventivoDaGraficare, (System.Data.Common.DbTransaction)null);
                    // tolgo dal preventivo tutti i cic ed i rit
                    var oggetti = _library.TGeoDA.GetOggetti(_keyPreventivoDaGraficare).Where(o => o.IsTipo("rit") || o.IsTipo("cic")).Select(o => o.iId);
                    // All rit and cic attachments are removed after the current rit has been
                    // archived, so the savepoint becomes the only order file.
                    _library.TGeoDA.EliminaAllegatiPerId(oggetti);
                    _library.TGeoDA.UpgradeSavePointToRit(ritOggettoSP.iId, string.Format("Rit {0} (SP)", DateTime.Now));
                    _fileRit = new FileInfo(ritOggettoSP.sFileNome);
                    _oggettoRitId = ritOggettoSP.iId;
                    // The savepoint's id becomes the forced rit, so a later open in recovery mode
                    // reloads it; the method returns here with Action Modifica.
                    OggettoIdRitForzato = ritOggettoSP.iId;
                    _statoMetronPipe.Action = MetronAction.Modifica;
                    return;
                }
            }


            // A cic is reloaded only in a normal open of a quote that keeps its rit.
            if (!tryRecover && !rimuovidaRIT)
            {
                Oggetto cicOggetto = _library.TGeoDA.GetOggettoTipo(_keyPreventivoDaGraficare, "cic", false, null);
                if (cicOggetto != null)
                {
                    _oggettoCicId = cicOggetto.iId;
                }
            }
            // With a rit: ReadOnly for a read-only quote, otherwise Copia when the rit must be
            // dropped and Modifica otherwise. Without a rit: Nuovo, or an exception for a
            // read-only quote.
            if (ritOggetto != null)
            {
                _fileRit = new FileInfo(ritOggetto.sFileNome);
                _oggettoRitId = ritOggetto.iId;
                if (_readOnlyPreventivo)
                {
                    _statoMetronPipe.Action = MetronAction.ReadOnly;
                }
                else
                    _statoMetronPipe.Action = rimuovidaRIT ? MetronAction.Copia : MetronAction.Modifica;
            }
            else
            {
                if (_readOnlyPreventivo)
                {
                    _readOnlyPreventivo = false; // disattivo il flag
                    throw new ApplicationException(Translate.TranslateManager.Traduci("Impossibile aprire il preventivo/ordine in sola lettura: nessun file rit associato"));
                }
                _statoMetronPipe.Action = MetronAction.Nuovo;
            }

        }


        /// <summary>
        /// Avvia il comando e inzializza i pipe, attendendo fino a che il pipe non e' connesso
        /// o viene scaduto il timeout
        /// </summary>
        internal bool InitMetronCom()
        {
            // The start form is shown and cleared before connecting, so progress from earlier
            // sessions disappears.
            OpenMetronStartWindows(true);
            if (_formAvvioMetron != null)
                _formAvvioMetron.clearSession();
            Application.DoEvents();

            // The pipe is created once per session from the executable path and process id;
            // ClosePipes or a vanished process clears it.
            if (_pipeMetron == null)
            {
                string mainModuleFilename = ProcessUtils.GetMainModuleFileName(_metronProcess, 1024);
                Trace.WriteLine("Inizializzo pipe Metron " + mainModuleFilename);
                _pipeMetron = new PipeMetron(mainModuleFilename, _metronProcess.Id);
            }

            _pipeComPercentage = 0;
            long timeWait = 0;
            // The deadline starts now and is moved again only if the user chooses to retry.
            DateTime endTime = DateTime.Now.AddMilliseconds(_pipeTimeOut);
            try
            {
                while (_metronProcess != null)
                {
                    if (Cursor.Current == Cursors.Default)
                        Cursor.Current = Cursors.WaitCursor;
                    if (_pipeMetron != null)
                    {
                        if (!_pipeMetron.Connected())
                        {
                            // On connection PipeCallback is registered and the handshake is
                            // started by passing "Connected!" to it, which ElaboraSpento answers
                            // with the window handle request.
                            if (_pipeMetron.InitPipe(PipeCallback))
                            {
                                ProcessUtils.MandaInPrimoPiano(_parentForm.Handle);
                                Trace.WriteLine("Pipe Connected ");
                                PipeCallback("Connected!");
                                break;
                            }

                            if (_metronProcess.HasExited == false)
                            {
                                try
                                {
                                    // Progress fills up to half the bar over the timeout: after
                                    // 30000 ms of a 60000 ms timeout, 50 × 30000 / 60000 = 25.
                                    float pp = ((50L * timeWait) < 0) ? 0 : 50L * (timeWait);
                                    pp = pp / _pipeTimeOut;
                                    if (pp > 50)
                                    {
                                        _pipeTimeOut = 50L;
                                    }
                                    if (_formAvvioMetron != null) _formAvvioMetron.progressBarMain.Value = (int)pp;
                                }
                                catch { }

                                // Polls every 200 ms while pumping messages so the UI stays
                                // responsive.
                                Application.DoEvents();
                                Thread.Sleep(200);
                                timeWait += 200;
                            }
                            else
                            {
                                // A process that exited before connecting ends the wait with an
                                // exception recognised by the catch below.
                                CloseFormAttesaAvvioMetron();
                                CloseFormVariabiliMetron();
                                throw new Exception(Translate.TranslateManager.Traduci("Processo Metron inesistente"));
                            }
                        }
                        else
                        {
                            // An already connected pipe restarts the handshake immediately.
                            PipeCallback("Connected!");
                            break;
                        }
                    }

                    if (endTime.CompareTo(DateTime.Now) < 0)
                    {
                        if (Cursor.Current == Cursors.WaitCursor)
                            Cursor.Current = Cursors.Default;
                        ProcessUtils.MandaInPrimoPiano(_parentForm.Handle);
                        // On timeout the user may retry, which resets the pipe and the deadline,
                        // or give up, which throws the timeout exception.
                        if (MessageBox.Show(Translate.TranslateManager.Traduci("Timeout di comunicazione scaduto con l'applicazione grafica. Riprovare?"), Translate.TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            endTime = DateTime.Now.AddMilliseconds(_pipeTimeOut);
                            _pipeMetron.ResetPipe(_metronProcess.StartInfo.FileName, string.Empty, _metronProcess.Id);
                            timeWait = 0;

                        }
                        else
                        {
                            CloseFormAttesaAvvioMetron();
                            CloseFormVariabiliMetron();
                            throw new Exception(Translate.TranslateManager.Traduci("Timeout scaduto"));
                        }

                    }
                }
            }
            catch (Exception pippoException)
            {
                Trace.WriteLine("Problema pipe " + pippoException.Message);
                // The two exceptions thrown above are recognised by their translated text; they
                // reset the queued attachments and the state without an error dialog, and a
                // vanished process also drops the process and pipe.
                if (pippoException.Message == Translate.TranslateManager.Traduci("Timeout scaduto") || pippoException.Message == Translate.TranslateManager.Traduci("Processo Metron inesistente"))
                {
                    _oggetti.Reset(); // ripristino la situazione
                    if (pippoException.Message == Translate.TranslateManager.Traduci("Processo Metron inesistente"))
                    {
                        _pipeComPercentage = 100;
                        _metronProcess = null;
                        if (_pipeMetron != null)
                            _pipeMetron.Close();
                        _pipeMetron = null;
                    }
                    _statoMetronPipe.Init();
                }
                else
                {
                    // Any other failure is shown to the user; in every failure case the method
                    // returns false.
                    RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore!"), pippoException);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Updates the start form: appends the caption, sets the progress bar, shows the state in
        /// the label only with DebugMetronCom, and turns the form's error mode on when the state is
        /// Errore.
        /// </summary>
        public void FormAvvioMetronDelegateFun(TextBox myTextBoxControl, string myCaption, ProgressBar myProgressBarControl, int myPercentage, System.Windows.Forms.Label statusLabel, StatoMetron statoMetron)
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
                if (Properties.Settings.Default.DebugMetronCom == true)
                {
                    if (statusLabel.Visible == false)
                        statusLabel.Visible = true;
                    statusLabel.Text = statoMetron.ToString();
                }
                else
                {
                    if (statusLabel.Visible == true)
                        statusLabel.Visible = false;
                }
            }
            if (_formAvvioMetron != null)
                _formAvvioMetron.ErrorMode = statoMetron.StatoCorrente == StatoHandshakeMetron.Errore;

        }

        /// <summary>
        /// Gestisce messaggi per salvataggio temporaneo OGGETTO (rit) temporaneo
        /// in formato XML
        /// [NTFY] SAVEPOINT "full_pat_file_xml"
        /// </summary>
        /// <param name="inputString">stringa s metron</param>
        protected void HandleSavePoint(string inputString)
        {
            // Read-only sessions ignore savepoints; without a quote in graphics the notification
            // is rejected with an exception.
            if (_readOnlyPreventivo) return;
            if (_keyPreventivoDaGraficare == null || _keyPreventivoDaGraficare.Equals(PreventivoKey.Empty))
                throw new Exception(Translate.TranslateManager.Traduci("Nessun preventivo in modifica"));

            // Accepts the path quoted or bare, e.g. [NTFY] SAVEPOINT "C:\t\sp.xml".
            string regexStringSavePoint = "\\[NTFY\\]\\s+SAVEPOINT\\s+(?:(?:\"(?<path_file>([^\"\\[\\]])*)\")|(?<path_file>([^\"\\[\\]]+))){1}\\s*$";

            var reSavePoint = new Regex(regexStringSavePoint, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            Match recupero_dati_dai_gruppi_di_cattura = reSavePoint.Match(inputString);
            // A path that is missing or empty is ignored, as is a file that no longer exists.
            if (recupero_dati_dai_gruppi_di_cattura.Success && recupero_dati_dai_gruppi_di_cattura.Result("${path_file}") != string.Empty)
            {
                var fi = new FileInfo(recupero_dati_dai_gruppi_di_cattura.Result("${path_file}"));
                //recupero file
                if (!fi.Exists)
                {
                    Trace.WriteLine("Il file savepoint non esiste:\n\n" + inputString);
                    return;
                }
                try
                {
                    // Stored as a hidden "tmprit" attachment that is not sent; EliminaSavePoint
                    // removes it at confirm or cancel, and SettaFileDaCaricareSuMetron promotes it
                    // to rit on the next open.
                    var oggettoDaAgg = new Oggetto()
                    {
                        bCancella = true
                        ,
                        bDaMetron = true
                        ,
                        bNascosto = true
                        ,
                        bInvia = false
                        ,
                        bFileCompresso = false
                        ,
                        iForzaInvio = Oggetto.NonInvia
                        ,
                        sFileNome = fi.FullName
                        ,
                        sFileTipo = "tmprit"
                        ,
                        sPostazioneId = _keyPreventivoDaGraficare.PostazioneId
                        ,
                        sPreventivoId = _keyPreventivoDaGraficare.PreventivoId
                    };
                    _library.TGeoDA.OggettoAllega(_keyPreventivoDaGraficare, oggettoDaAgg, null, true, null);
                }
                catch (Exception ex)
                {
                    // If attaching fails, the file is kept in a TmpRit folder under a numbered
                    // name before rethrowing: "sp.xml" becomes "sp.xml.000.rit", then
                    // "sp.xml.001.rit" if that exists, and so on.
                    string save_path = Path.Combine(_ambienteAttuale.Metron.StartingPath.FullName, "TmpRit");
                    if (!Directory.Exists(save_path))
                        Directory.CreateDirectory(save_path);

                    int i = 0;
                    while (true)
                    {
                        string save_name = string.Format("{0}.{1:D3}.rit", fi.Name, i);
                        string full_save_path = Path.Combine(save_path, save_name);
                        if (!File.Exists(full_save_path))
                        {
                            fi.CopyTo(full_save_path);
                            break;
                        }
                        i++;
                    }
                    Trace.WriteLine("Errore comunicazione con Metron4:\n\n" + ex.Message);
                    throw;
                }

            }

        }


        /// <summary>
        /// Entry point for every pipe message and for the replayed "Connected!": asynchronous
        /// commands first, then a log line, then the handler for the current step.
        /// </summary>
        private void PipeCallback(string inputString)
        {
            Trace.WriteLine("PipeCallBack Stato=" + _statoMetronPipe.StatoCorrente.ToString() + " inputString=" + inputString + " ");
            if (string.IsNullOrEmpty(inputString))
                return;

            // Notifications are handled in any step and are not logged as handshake replies.
            if (GestisciComandiMetronAsincroni(inputString))
            {
                Trace.WriteLine("Elaborato Comando Asincrono " + inputString);
                return;
            }

            // A null state leaves the current step unchanged.
            SendAndLog(null, inputString, SendMode.PipeReceive, _pipeMetron, _pipeComPercentage, _showFormAvvio);


            if (commands.ContainsKey(_statoMetronPipe.StatoCorrente))
            {
                // The handler sees the step recorded by the previous send, which is how replies
                // are matched to requests.
                commands[_statoMetronPipe.StatoCorrente](inputString);
            }
            else
            {
                Trace.WriteLine("Stato della comunicazione Metron non riconosciuto " + inputString);
                ElaboraErrore(Translate.TranslateManager.Traduci("Stato della comunicazione Metron non riconosciuto"));
            }
            // DoEvents lets queued UI work run after each message.
            System.Windows.Forms.Application.DoEvents();

        }

        /// <summary>
        /// se rileva un comando asincrono da metron e lo gestisce ritorna true
        /// altrimenti false
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
        private bool GestisciComandiMetronAsincroni(string inputString)
        {
            // The match is case-insensitive and unanchored, so PIPEQUIT anywhere in the line ends
            // the session.
            if (new Regex("PIPEQUIT", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant).IsMatch(inputString))
            {
                // Editing time is stopped with reason QUIT when statistics are enabled and a quote
                // was open.
                if (!string.IsNullOrEmpty(_keyPreventivoDaGraficare.PreventivoId))
                {
                    StatisticheManager statistiche = AmbientiManager.GetStatistiche(_ambienteAttuale);
                    if (statistiche.Abilitato)
                    {
                        GestioneTempi.SetStopMetron("QUIT", _library.Connection, _keyPreventivoDaGraficare, statistiche, _ambienteAttuale);
                    }
                }

                // The key is saved before AnnullaBloccaPreventivoGraficato clears it, so events
                // and the grid refresh still target the closed quote.
                var prevKeyToRefresh = _keyPreventivoDaGraficare;
                _statoMetronPipe.ResetExport();
                _statoMetronPipe.ResetImport();
                _pipeComPercentage = 100;
                _metronProcess = null;
                // The pending attachments are discarded and pipe, process and state are reset, so
                // the next open starts from scratch.
                _oggetti.Reset();
                if (_pipeMetron != null)
                {
                    _pipeMetron.Close();
                }
                _pipeMetron = null;
                _statoMetronPipe.Init();
                AnnullaBloccaPreventivoGraficato();
                SendAndLog(null, inputString, SendMode.PipeReceive, _pipeMetron, _pipeComPercentage, false);
                // A null exception only sets the Errore state; no dialog appears for a normal
                // quit.
                RaiseOnMetronWorkEvent(_statoMetronPipe, string.Empty, null);

                TGeOEventSource.Source.PreventivoEditCanceled(prevKeyToRefresh);

                ProcessUtils.MandaInPrimoPiano(_parentForm.Handle);
                _parentForm?.RefreshPreventivoSuGriglia(prevKeyToRefresh);
                return true;
            }
            else if (new Regex("^\\[CMD\\s*\\]\\s+REDO\\s+.*MetronVarsInEditing.*\\s+OK\\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant).IsMatch(inputString))
            {
                string FinalPath = _fileBdmInEditing.FullName;

                //non ho fatto un semplice endswith per gestire la barra rovescia finale
                if (!string.IsNullOrEmpty(FinalPath) && inputString.Contains(FinalPath) && File.Exists(FinalPath))
                {
                    if (Properties.Settings.Default.DebugMetronCom)
                    {
                        string debugNameFile = Path.Combine("Debug", "MetronVarsInEditing_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".bdm");
                        File.Copy(FinalPath, Path.Combine(GlobalHelper.TGeoStartDir, debugNameFile), _showFormAvvio);
                    }
                    // dopo aver redatto cancello il file cosi' non e' piu' referenziato da TGeO
                    try { File.Delete(FinalPath); } catch { }

                }
                return true;
            }
            else
            {
                // Parsed on an upper-cased copy, so the command names below are upper case and so
                // are the parameters; handlers that receive inputString get the original text.
                var reRitornoOrdine = new Regex(@"^\[NTFY\][\s]*(?<comando>[^\s]+)[\s]*(?<parametri>.*)");
                var ritornoOrdine = reRitornoOrdine.Match(inputString.Trim().ToUpperInvariant());
                if (!ritornoOrdine.Success) return false;
                var comando = ritornoOrdine.Result("${comando}");
                var parametri = ritornoOrdine.Result("${parametri}");

                // End of editing; handleFineOrdine decides between save, suspend and cancel.
                if (comando == "FINEORDINE")
                {
                    handleFineOrdine(inputString);
                    return true;
                }
                if (comando == "GRAFICA")
                {
                    // Opening another quote is allowed only while no session is active; the two
                    // parameters separated by '|' are the quote id and workstation id.
                    if (_statoMetronPipe.StatoCorrente == StatoHandshakeMetron.Spento)
                    {
                        var param = parametri.Split('|');
                        if (param.Length < 2) return true;
                        Preventivo prev = _library.TGeoDA.CreatePreventivoFromPrevId(param[0], param[1]);
                        if (prev != null)
                        {
                            PreventivoHelper.PreventivoGrafica(prev, MetronLaunchMode.FinestraPrincipale, _parentForm, false, 0);
                        }
                    }
                    return true;
                }
                if (comando == "CREA_E_GRAFICA")
                {
                    if (_statoMetronPipe.StatoCorrente != StatoHandshakeMetron.Spento) return true;
                    // Skips the 22 characters of "[NTFY] CREA_E_GRAFICA " (single spaces) on the
                    // original text and expects five '|'-separated fields: quote id, workstation
                    // id, description, collection code and order type code.
                    var param = inputString.Substring(22).Split('|');

                    // aspetto 5 parametri
                    if (param.Length < 5) return true;
                    PreventivoKey prevKey = new PreventivoKey(param[0], param[1]);
                    string descrizionePrev = param[2];
                    string codice_collezione = param[3];
                    string codice_tipo = param[4];
                    string nome_collezione = string.Empty;

                    // The environment is found by collection code; without one the command is
                    // ignored.
                    Ambiente amb = AmbientiManager.Manager.GetAmbientePerCollezione(codice_collezione);
                    if (amb == null) return true;

                    Collezione el = amb.Collezioni.Find(
                        delegate(Collezione el1)
                        {
                            return el1.codice == codice_collezione;
                        }
                    );
                    if (el != null)
                    {
                        nome_collezione = el.nome;
                    }

                    string descr_tipo_ordine = string.Empty;
                    if (!string.IsNullOrEmpty(codice_tipo))
                    {
                        List<TipoOrdine> tipi_ordine_personalizzati = new List<TipoOrdine>();
                        tipi_ordine_personalizzati.AddRange(FormMain.ExtractCustomTipiOrdine());

                        TipoOrdine tipo_ordine = FormMain.ExtractCustomTipiOrdine().Find(delegate(TipoOrdine el1) { return el1.CodiceTipoOrdine == codice_tipo; });
                        if (tipo_ordine != null)
                        {
                            descr_tipo_ordine = tipo_ordine.DescrTipoOrdine;
                        }
                    }

                    // A new key is generated, the quote is created on the given project,
                    // replication is notified, and the new quote is opened for graphics and
                    // selected in the grid.
                    PreventivoKey nuovoOrdineGrafica = PreventivoHelper.GetPreventivoKeyNuova(_library, amb);
                    if (_library.TGeoDA.CreaPreventivoSuProgetto(nuovoOrdineGrafica, prevKey, descrizionePrev, codice_collezione, nome_collezione, codice_tipo, descr_tipo_ordine, amb.OwnerAmbiente))
                    {
                        using (ReplicationManager rManager = _library.CreaReplicationManager())
                        {
                            rManager.PreventivoInserted(nuovoOrdineGrafica);
                        }
                        Preventivo pNuovo = _library.TGeoDA.CreatePreventivoFromPrevId(nuovoOrdineGrafica.PreventivoId, nuovoOrdineGrafica.PostazioneId);
                        if (pNuovo != null)
                        {
                            PreventivoHelper.PreventivoGrafica(pNuovo, MetronLaunchMode.FinestraPrincipale, _parentForm, false, 0);
                            _parentForm.RicaricaGriglia(pNuovo.Key);
                        }
                    }
                    return true;
                }
                if (comando == "ESTRAI" || comando == "ESTRAI_WAIT")
                {
                    try
                    {
                        // Extract runs on the current quote with the parameters; for ESTRAI_WAIT
                        // in editing a variable is then set so the process knows the extraction
                        // has ended, and its reply is checked by ElaboraGenericOK.
                        _library.TGeoDA.Extract(_keyPreventivoDaGraficare, parametri);
                        if (_statoMetronPipe.StatoCorrente == StatoHandshakeMetron.InEditing && comando == "ESTRAI_WAIT")
                        {
                            string SendMessage = "VAR_SET$ $wk_TGEO_ESTRAI_TERMINATO=1";
                            SendAndLog(StatoHandshakeMetron.GenericOK, SendMessage, MetronHelper.SendMode.WinMsgSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
                        }
                    }
                    catch (Exception exge)
                    {
                        ElaboraErrore(exge.Message);
                    }
                    return true;
                }
                if (comando == "WSCALL")
                {
                    handleWsCall(inputString);
                    return true;
                }
                if (comando == "SAVEPOINT")
                {
                    HandleSavePoint(inputString);
                    return true;
                }
                if (comando == "ALLEGA" || comando == "ALLEGA_PROGETTO")
                {
                    PipeCallBackAllegaOggetti(inputString);
                    return true;
                }
                if (comando == "VAR_SET$") // var_set$
                {
                    // Kept until confirmation, so discarded edits never change the quote's data.
                    _objVarSet.Add(inputString);
                    return true;
                }
                if (comando == "CANCELLA")
                {
                    // Accepts a quoted name, a bare name or "*", e.g. [NTFY] CANCELLA "*.pdf".
                    var regexString = "\\[NTFY\\]\\s+CANCELLA\\s+(?:(?:\"(?<nome>([^\"\\[\\]])*)\")|(?<nome>([^\"\\s\\[\\]]+))|(?<nome>(\\*)))";
                    var re = new Regex(regexString, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                    Match ritornoCancella = re.Match(inputString);
                    if (ritornoCancella.Success && ritornoCancella.Result("${nome}") != string.Empty)
                    {
                        // non vengono considerati né i RIT né le anteprime
                        var objCanc = _library.TGeoDA.GetOggetti(_keyPreventivoDaGraficare).Where(obj => !obj.IsTipo("rit") && !obj.bAnteprima);

                        foreach (Oggetto value in objCanc)
                        {
                            String fileName = ritornoCancella.Result("${nome}");
                            if (!value.bDaMetron)
                            {
                                var cancella = false;

                                if (fileName == "*")
                                {
                                    cancella = true;
                                }
                                else if (fileName.ToLowerInvariant() == value.sFileNome.ToLowerInvariant())
                                {
                                    cancella = true;
                                }
                                else if (fileName.Contains("*") || fileName.Contains("?"))
                                {
                                    // Wildcards must match the whole file name: "*.pdf" matches
                                    // "a.pdf" but not "a.pdf.bak".
                                    cancella = (Regex.Match(value.sFileNome, StringUtils.WildcardToRegex(fileName), RegexOptions.Compiled | RegexOptions.IgnoreCase).Value.Equals(value.sFileNome, StringComparison.InvariantCultureIgnoreCase));
                                }
                                if (cancella)
                                {
                                    // Only marked in _oggetti; the deletion happens in
                                    // HandleConfermato.
                                    _oggetti.Cancella(value);
                                }
                            }

                        }
                    }
                    return true;
                }
                if (comando == "ERR_CARICAMENTO")
                {
                    // A failed load cancels editing, unlocks the quote and returns to Spento so a
                    // new quote can be opened.
                    if (_keyPreventivoDaGraficare != PreventivoKey.Empty)
                    {
                        TGeOEventSource.Source.PreventivoEditCanceled(_keyPreventivoDaGraficare);
                        AnnullaBloccaPreventivoGraficato();
                        _statoMetronPipe.AggiornaStatoCorrente(StatoHandshakeMetron.Spento);
                        ProcessUtils.MandaInPrimoPiano(_parentForm.Handle); // faccio in modo che torni su TGEO
                    }
                    return true;
                }
                if (comando == "XML_EASY")
                {
                    // Only for quotes run by EasyStoreManager; two ';'-separated parameters are
                    // passed to SpedisciXML, and a failed send throws.
                    if (EasyStoreManager.Instance.IsPreventivoEasyInCorso(_keyPreventivoDaGraficare))
                    {
                        string[] par = parametri.Split(';');
                        if (par.Length > 1 && !EasyStoreManager.Instance.SpedisciXML(par[0], par[1]))
                            throw new Exception("Errore nella spedizione del file a EasyStore");
                    }
                    return true;
                }
            }
            // Returning false sends the message on to the state dispatch.
            return false;
        }

        private void RefreshPreventivoSuGriglia(PreventivoKey pkey)
        {
            _parentForm.RefreshPreventivoSuGriglia(pkey);
        }

        /// <summary>
        /// Salva le modifiche al termine della graficazione
        /// </summary>
        private void HandleConfermato(PreventivoKey pkPerRefresh, string statonext)
        {
            // Runs only in editing; a second FINEORDINE after the state was reset does nothing.
            if (_statoMetronPipe.StatoCorrente != StatoHandshakeMetron.InEditing) return;
            try
            {
                // Transaction, replication, adapter and TransactAdapter are nested so every change
                // below shares one transaction.
                using (IxteriaDbAutoTransaction cTransaction = _library.CreaTransaction())
                {
                    using (ReplicationManager rManager = _library.CreaReplicationManager())
                    {
                        using (var adapter = _library.CreaAdapter(Library.TipoAdapter.TblAdapterOggetti, cTransaction.Tran))
                        {
                            using (TransactAdapter transactAdapter = new TransactAdapter(rManager, cTransaction))
                            {
                                if (!_readOnlyPreventivo)
                                {
                                    // storico dei files rit esistenti..
                                    _library.TGeoDA.StoricizzaRit(_keyPreventivoDaGraficare, cTransaction.Tran);
                                    // Deletions run before additions, so a file marked by CANCELLA
                                    // and attached again is kept.
                                    foreach (int daCancellare in _oggetti.ListaOggettiDaCancellare)
                                    {
                                        _library.TGeoDA.OggettoCancella(daCancellare, cTransaction.Tran);
                                    }
                                    Exception exs = null;
                                    string dirErrorPath = string.Empty;
                                    foreach (Oggetto oggettoDaAgg in _oggetti.ListaOggettiDaAggiungere)
                                    {
                                        _library.TGeoDA.CheckConnessione();
                                        try
                                        {
                                            // Attachments without their own key go to the quote in
                                            // graphics.
                                            OggettoHelper.OggettoAllegaSubito(oggettoDaAgg, (oggettoDaAgg.prevKey.IsNullOrEmpty()) ? _keyPreventivoDaGraficare : oggettoDaAgg.prevKey, _library, cTransaction.Tran);
                                        }
                                        catch (Exception e)
                                        {
                                            Trace.WriteLine("Eccezione in salvataggio " + e.Message + " " + oggettoDaAgg.sFileNome);
                                            var oprevId = oggettoDaAgg.sPreventivoId;
                                            if (string.IsNullOrEmpty(oprevId))
                                                oprevId = _keyPreventivoDaGraficare.PreventivoId;
                                            // A failed attachment is copied to Errors\<quote id>
                                            // under the start directory so the user can recover
                                            // it; the loop continues with the next one.
                                            dirErrorPath = Path.Combine(GlobalHelper.TGeoStartDir, "Errors", oprevId);
                                            Directory.CreateDirectory(dirErrorPath);
                                            string errorPath = Path.Combine(dirErrorPath, Path.GetFileName(oggettoDaAgg.sFileNome));
                                            if (File.Exists(errorPath))
                                                File.Delete(errorPath);
                                            File.Copy(oggettoDaAgg.sFileNome, errorPath);
                                            exs = e;
                                        }
                                    }
                                    // The queue is cleared before the error check, so failed
                                    // attachments are not retried.
                                    _oggetti.Reset();
                                    // After any attach error the quote is marked for review and
                                    // unlocked and the method returns without Commit; the finally
                                    // block below still runs.
                                    if (exs != null)
                                    {
                                        Trace.WriteLine("Rilevato errore nel salvataggio in rete " + exs.Message);
                                        MessageBox.Show(Translate.TranslateManager.Traduci("Rilevato errore nel salvataggio in rete. I files di Metron sono disponibili in: ") + dirErrorPath, "TGEO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        _library.TGeoDA.SetPreventivoDaRivedere(_keyPreventivoDaGraficare, false);
                                        AnnullaBloccaPreventivoGraficato(cTransaction.Tran);
                                        return;
                                    }

                                    // The savepoint is removed once the new order files are
                                    // attached.
                                    EliminaSavePoint(_keyPreventivoDaGraficare, cTransaction.Tran);

                                    // collezione
                                    string collezioneDialog = string.Empty;
                                    // la collezione di default dell'ambiente prevale sui settings globali
                                    if (AmbienteAttuale != null)
                                    {
                                        try { collezioneDialog = AmbienteAttuale.GetSettingString("CollezioneDefault"); }
                                        catch { }
                                    }
                                    // The chosen collection is written only when neither the
                                    // environment nor the global settings define a default
                                    // collection.
                                    if (AmbienteAttuale.NumCollezioni > 0 && string.IsNullOrEmpty(Properties.Settings.Default.CollezioneDefault) && string.IsNullOrEmpty(collezioneDialog))
                                    {
                                        if (_collezioneScelta == null)
                                        {
                                            throw new Exception(Translate.TranslateManager.Traduci("Non e' impostata la collezione scelta per l'inserimento dell'ordine"));
                                        }
                                        _library.TGeoDA.UpdatePreventivoCollezione(_collezioneScelta.codice, _collezioneScelta.nome, _keyPreventivoDaGraficare, cTransaction.Tran);
                                    }
                                    foreach (var varSetCmd in _objVarSet)
                                    {
                                        // A VAR_SET$ that cannot be applied throws, which skips
                                        // Commit and goes to the catch below.
                                        if (!PreventivoHelper.SetVarSetVariable(varSetCmd, _keyPreventivoDaGraficare, _library, cTransaction.Tran))
                                        {
                                            throw new Exception(Translate.TranslateManager.Traduci("Errore eseguendo il comando " + varSetCmd));
                                        }
                                    }
                                    _library.TGeoDA.ResetTestata(_keyPreventivoDaGraficare, cTransaction.Tran);
                                    _library.TGeoDA.SetDataPreventivo(_keyPreventivoDaGraficare, cTransaction.Tran);
                                    _library.TGeoDA.SetAllegatiGraficato(_keyPreventivoDaGraficare, true, cTransaction.Tran);
                                    rManager.PreventivoUpdated(_keyPreventivoDaGraficare);
                                    _library.TGeoDA.SetPreventivoDaRivedere(_keyPreventivoDaGraficare, false);
                                    // The quote is unlocked with the status chosen by the end
                                    // mode: "Da rivedere" for Sospeso, "Inserito" for Terminato.
                                    AnnullaBloccaPreventivoGraficato(cTransaction.Tran, statonext);
                                }
                                else
                                {
                                    //  preventivo in readOnlymode = non cancello nè aggiungo nulla sul preventivo, annullo semplicemente la modifica (copia dello stato)
                                    _library.TGeoDA.SetPreventivoDaRivedere(_keyPreventivoDaGraficare, false);
                                    AnnullaBloccaPreventivoGraficato(cTransaction.Tran);
                                }
                                _oggetti.Reset();
                                _objVarSet.Clear();
                                // Commit is reached only when every step above succeeded.
                                cTransaction.Commit();
                            }
                        }
                    }
                }
            }
            catch (Exception exge)
            {
                RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore!"), exge);
            }
            finally
            {
                // Whatever happened, the grid row is refreshed, listeners are told the edit was
                // saved or cancelled, the main window comes forward and the shared state is reset.
                RefreshPreventivoSuGriglia(pkPerRefresh);
                try
                {
                    if (_readOnlyPreventivo)
                        // si è usciti senza modifiche
                        TGeOEventSource.Source.PreventivoEditCanceled(pkPerRefresh);
                    else
                    {
                        var prv = _library.loadPreventivo(pkPerRefresh);
                        TGeOEventSource.Source.PreventivoSaved(prv, _ambienteAttuale, new PreventivoKey(prv.ProgettoPreventivoId, prv.ProgettoPostazioneId));
                    }
                }
                catch (Exception impossibleToProcessEvent)
                {
                    // se l'evento sollevato ha un errore non dobbiamo sollevare eccezioni
                    System.Diagnostics.Trace.TraceError(impossibleToProcessEvent.Message);
                    // Errors raised by listeners are only traced, so the cleanup after them still
                    // runs.
                    System.Diagnostics.Trace.TraceError(impossibleToProcessEvent.StackTrace);
                }
                if (_parentForm != null && !_parentForm.IsDisposed)
                {
                    try
                    {
                        ProcessUtils.MandaInPrimoPiano(_parentForm.Handle); // faccio in modo che torni su TGEO
                    }
                    catch { }
                }
                _collezioneScelta = null;

                _statoMetronPipe.Reset();
            }
        }

        // gestisce messaggi di chiusura
        private void handleFineOrdine(string inputString)
        {
            // The connection is checked first because every end mode writes to the database.
            _library.TGeoDA.CheckConnessione();

            // The end mode is the text after FINEORDINE, e.g. "[NTFY] FINEORDINE Terminato" gives
            // Terminato.
            var regexString = "^\\[NTFY\\]\\s+FINEORDINE\\s+(?<end_order_mode>([^\"\\[\\]])*)\\s*$";
            var re = new Regex(regexString, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            var prevKeyToRefresh = _keyPreventivoDaGraficare;
            if (re.IsMatch(inputString))
            {
                string endOrderMessage = re.Match(inputString).Result("${end_order_mode}");

                try
                {
                    switch (endOrderMessage)
                    {
                        // Cancel: queued attachments and VAR_SET$ lines are dropped, the savepoint
                        // removed and the quote unlocked in one transaction; the state is reset in
                        // the inner finally.
                        case "AnnullaModifica":
                            try
                            {
                                using (var tran = _library.CreaTransaction())
                                {
                                    _oggetti.Reset();
                                    _objVarSet.Clear();
                                    EliminaSavePoint(_keyPreventivoDaGraficare, tran.Tran);
                                    AnnullaBloccaPreventivoGraficato(tran.Tran);
                                    tran.Commit();
                                }
                                // Returning here still runs the outer finally, so the grid,
                                // EasyStoreManager and statistics are updated for cancels too.
                                return;
                            }
                            catch (Exception exge)
                            {
                                RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore!"), exge);
                                return;
                            }
                            finally
                            {
                                try
                                {
                                    TGeOEventSource.Source.PreventivoEditCanceled(prevKeyToRefresh);
                                }
                                catch { }
                                ProcessUtils.MandaInPrimoPiano(_parentForm.Handle); // faccio in modo che torni su TGEO
                                _collezioneScelta = null;
                                _statoMetronPipe.Reset();
                            }
                        case "Sospeso":
                            // Suspend saves like confirm but leaves the quote "Da rivedere".
                            HandleConfermato(prevKeyToRefresh, "Da rivedere");
                            break;
                        case "Terminato":
                            HandleConfermato(prevKeyToRefresh, "Inserito");
                            break;
                        default:
                            // Messaggio non riconosciuto
                            ElaboraErrore(Translate.TranslateManager.Traduci("Comando non riconosciuto") + inputString + " " + _statoMetronPipe.StatoCorrente.ToString());
                            return;
                    }
                }
                finally
                {
                    // The refresh, the EasyStoreManager notice and the statistics stop run for
                    // every matched mode, including unknown ones.
                    _parentForm?.RefreshPreventivoSuGriglia(prevKeyToRefresh);
                    // notifica la chiusura del preventivo a EasyStore
                    if (EasyStoreManager.Instance.IsPreventivoEasyInCorso(prevKeyToRefresh))
                    {
                        EasyStoreManager.Instance.TerminaPreventivo(prevKeyToRefresh, endOrderMessage);
                    }
                    // statistiche tempi fineordine
                    try
                    {
                        StatisticheManager st = AmbientiManager.GetStatistiche(_ambienteAttuale);
                        if (st.Abilitato)
                        {
                            GestioneTempi.SetStopMetron(re.Match(inputString).Result("${end_order_mode}"), _library.Connection, prevKeyToRefresh, st, _ambienteAttuale);
                        }
                    }
                    catch { }
                }
            } // fine [NTFY] FINEORDINE
        }

        private void handleWsCall(string inputString)
        {
            // Syntax: [NTFY] WSCALL, optional [ASYNC], [CALLBACK], [ID] id and [CANCELLA], then
            // the function name and an optional parameters file. Example: [NTFY] WSCALL [CALLBACK]
            // [ID] 7 Calcola "p.xml" gives id 7 and function Calcola, with the answer sent by
            // window message followed by "esegui OnWSCallResponse".
            var regexString = "\\[NTFY\\]\\s+WSCALL\\s+(\\s*(?<async>\\[ASYNC\\]))?(\\s*(?<callback>\\[CALLBACK\\]))?(?:\\s*\\[ID\\]\\s+(?:(?:\"(?<id>([^\"\\[\\]])*)\")|('(?<id>([^'\\[\\]])*)')|(?<id>([^\"\\s\\[\\]]+))))?(\\s*(?<cancella>\\[CANCELLA\\]))?(\\s*(?<nome_funzione>[^\\s]+))(\\s*((?<path_file>[^\\s'\"]+)|'(?<path_file>[^']+)'|\"(?<path_file>[^\"]+)\"))?$";
            var re = new Regex(regexString, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            Match recupero_dati_dai_gruppi_di_cattura = re.Match(inputString);
            if (recupero_dati_dai_gruppi_di_cattura.Success && !string.IsNullOrEmpty(recupero_dati_dai_gruppi_di_cattura.Result("${nome_funzione}")))
            {
                FileInfo fileParametri = null;
                bool cancellaFileParametri = false;
                bool useCallback = false;
                // Result variable name; with an id it becomes WSCallbackResult_<id> so the process
                // can tell concurrent calls apart.
                string varResult = "WSCallbackResult";
                string webMetodo = "<nessuna funzione>";
                string nomeWs = string.Empty;

                try
                {
                    cancellaFileParametri = !string.IsNullOrEmpty(recupero_dati_dai_gruppi_di_cattura.Result(@"${cancella}"));
                    useCallback = !string.IsNullOrEmpty(recupero_dati_dai_gruppi_di_cattura.Result(@"${callback}"));
                    bool useAsync = !string.IsNullOrEmpty(recupero_dati_dai_gruppi_di_cattura.Result(@"${async}"));
                    nomeWs = recupero_dati_dai_gruppi_di_cattura.Result(@"${id}");
                    webMetodo = recupero_dati_dai_gruppi_di_cattura.Result(@"${nome_funzione}").ToString();
                    if (!string.IsNullOrEmpty(nomeWs))
                    {
                        varResult = string.Format("WSCallbackResult_{0}", nomeWs);
                    }
                    // A missing parameters file is reported in edit mode, but the call still
                    // proceeds with no file.
                    if (!string.IsNullOrEmpty(recupero_dati_dai_gruppi_di_cattura.Result(@"${path_file}")))
                    {
                        if (!File.Exists(recupero_dati_dai_gruppi_di_cattura.Result(@"${path_file}")))
                        {
                            if (!_readOnlyPreventivo)
                                RaiseOnMetronWorkEvent(_statoMetronPipe, Translate.TranslateManager.Traduci("Errore comunicazione con Metron4"), new Exception(string.Format(Translate.TranslateManager.Traduci("Il file parametri non esiste:\n\n{0}"), recupero_dati_dai_gruppi_di_cattura.Result(@"${path_file}"))));
                        }
                        else
                        {
                            fileParametri = new FileInfo(recupero_dati_dai_gruppi_di_cattura.Result(@"${path_file}"));
                        }
                    }
                    // In caso di preventivo readOnly in Metron non devono essere eseguite le chiamate WS.
                    if (_readOnlyPreventivo)
                    {
                        if (!string.IsNullOrEmpty(nomeWs))
                        {
                            // in caso di chiamata con id faccio sapere a Metron che non viene eseguita
                            SerializableDictionary<string, string> resultVars = new SerializableDictionary<string, string>();
                            resultVars.Add("WSCallbackFunction", webMetodo);
                            resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                            resultVars.Add("WsCallbackID", string.IsNullOrEmpty(nomeWs) ? "0" : nomeWs);
                            resultVars.Add("NOSAVE::WsCallbackID", "1");
                            resultVars.Add(varResult, "ERROR: read only");
                            resultVars.Add("NOSAVE::" + varResult, "1");

                            SendMetronVariantiWsCall(resultVars, useCallback ? "esegui OnWSCallResponse" : string.Empty, useCallback ? MetronHelper.SendMode.WinMsgSend : MetronHelper.SendMode.PipeSend);
                        }
                        return;
                    }
                    // Only the WebService send mode may run calls; otherwise the answer is an
                    // error variable.
                    if (AmbienteAttuale.getSettings().EstimateSendMode == "WebService")
                    {
                        try
                        {
                            if (!useAsync) // sincrona
                            {

                                // Synchronous call: the returned variables are sent back together
                                // with an index of their names. Example: results A and B give
                                // WSCallbackVar_##1=A, WSCallbackVar_##2=B and WSCallbackVar=2;
                                // keys starting with NOSAVE:: or NOSG:: are left out of the index.
                                SerializableDictionary<string, string> resultVars = AmbientiManager.Manager.getServerManager(_ambienteAttuale, DestinazioneConnessione.Principale).CallWs(webMetodo, fileParametri, _keyPreventivoDaGraficare, _library, null, null);
                                List<string> resultKeys = new List<string>();
                                foreach (string key in resultVars.Keys)
                                {
                                    if (!key.StartsWith("NOSAVE::", StringComparison.InvariantCultureIgnoreCase) && !key.StartsWith("NOSG::", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        resultKeys.Add(key);
                                    }
                                }
                                int index = 1;
                                foreach (string key in resultKeys)
                                {
                                    resultVars.Add("WSCallbackVar_##" + index.ToString(), key);
                                    resultVars.Add("NOSAVE::WSCallbackVar_##" + index.ToString(), "1");
                                    index++;
                                }
                                resultVars.Add("WSCallbackVar", resultKeys.Count.ToString());
                                resultVars.Add("NOSAVE::WSCallbackVar", "1");
                                resultVars.Add("WSCallbackFunction", webMetodo);
                                resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                                resultVars.Add("WsCallbackID", string.IsNullOrEmpty(nomeWs) ? "0" : nomeWs);
                                resultVars.Add("NOSAVE::WsCallbackID", "1");
                                resultVars.Add(varResult, "OK");
                                resultVars.Add("NOSAVE::" + varResult, "1");

                                SendMetronVariantiWsCall(resultVars, useCallback ? "esegui OnWSCallResponse" : string.Empty, useCallback ? MetronHelper.SendMode.WinMsgSend : MetronHelper.SendMode.PipeSend);
                            }
                            else // asincrona
                            {
                                // Asynchronous call: the answer arrives in
                                // WebService_MetronWebCallCompleted, which uses the WSCallArgument
                                // to check that the same quote is still open.
                                AmbientiManager.Manager.getServerManager(_ambienteAttuale, DestinazioneConnessione.Principale).CallWs(webMetodo, fileParametri, _keyPreventivoDaGraficare, _library, new MetronWebCallCompletedEventHandler(WebService_MetronWebCallCompleted), new WSCallArgument(nomeWs, _keyPreventivoDaGraficare, webMetodo, useCallback));
                            }
                        }
                        catch (SoapException exSOAP)
                        {
                            // SOAP faults return the server's message, prefixed "ERROR: SERVER: ",
                            // in the result variable.
                            if (!string.IsNullOrEmpty(varResult))
                            {
                                string messaggioServer = ErrorLogger.GetSoapMessage(exSOAP);
                                SerializableDictionary<string, string> resultVars = new SerializableDictionary<string, string>();
                                resultVars.Add("WSCallbackFunction", webMetodo);
                                resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                                resultVars.Add("WsCallbackID", string.IsNullOrEmpty(nomeWs) ? "0" : nomeWs);
                                resultVars.Add("NOSAVE::WsCallbackID", "1");
                                resultVars.Add(varResult, "ERROR: SERVER: " + messaggioServer);
                                resultVars.Add("NOSAVE::" + varResult, "1");

                                SendMetronVariantiWsCall(resultVars, useCallback ? "esegui OnWSCallResponse" : string.Empty, (useCallback ? MetronHelper.SendMode.WinMsgSend : MetronHelper.SendMode.PipeSend));
                            }
                        }
                        catch (Exception exge)
                        {
                            if (!string.IsNullOrEmpty(varResult))
                            {
                                SerializableDictionary<string, string> resultVars = new SerializableDictionary<string, string>();
                                resultVars.Add("WSCallbackFunction", webMetodo);
                                resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                                resultVars.Add("WsCallbackID", string.IsNullOrEmpty(nomeWs) ? "0" : nomeWs);
                                resultVars.Add("NOSAVE::WsCallbackID", "1");
                                resultVars.Add(varResult, "ERROR: " + exge.Message);
                                resultVars.Add("NOSAVE::" + varResult, "1");

                                SendMetronVariantiWsCall(resultVars, useCallback ? "esegui OnWSCallResponse" : string.Empty, (useCallback ? MetronHelper.SendMode.WinMsgSend : MetronHelper.SendMode.PipeSend));

                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(varResult))
                        {
                            SerializableDictionary<string, string> resultVars = new SerializableDictionary<string, string>();
                            resultVars.Add("WSCallbackFunction", webMetodo);
                            resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                            resultVars.Add("WsCallbackID", string.IsNullOrEmpty(nomeWs) ? "0" : nomeWs);
                            resultVars.Add("NOSAVE::WsCallbackID", "1");
                            resultVars.Add(varResult, "ERROR: webservice non configurato");
                            resultVars.Add("NOSAVE::" + varResult, "1");

                            SendMetronVariantiWsCall(resultVars, useCallback ? "esegui OnWSCallResponse" : string.Empty, (useCallback ? MetronHelper.SendMode.WinMsgSend : MetronHelper.SendMode.PipeSend));
                        }

                    }
                }
                catch (Exception exge)
                {
                    if (!string.IsNullOrEmpty(varResult))
                    {
                        SerializableDictionary<string, string> resultVars = new SerializableDictionary<string, string>();
                        resultVars.Add("WSCallbackFunction", webMetodo);
                        resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                        resultVars.Add("WsCallbackID", string.IsNullOrEmpty(nomeWs) ? "0" : nomeWs);
                        resultVars.Add("NOSAVE::WsCallbackID", "1");
                        resultVars.Add(varResult, "ERROR: " + exge.Message);
                        resultVars.Add("NOSAVE::" + varResult, "1");

                        SendMetronVariantiWsCall(resultVars, useCallback ? "esegui OnWSCallResponse" : string.Empty, (useCallback ? MetronHelper.SendMode.WinMsgSend : MetronHelper.SendMode.PipeSend));

                    }
                }
                finally
                {
                    // With [CANCELLA] the parameters file is deleted after the call, whatever its
                    // outcome.
                    if (cancellaFileParametri && fileParametri != null)
                    {
                        try
                        {
                            File.Delete(fileParametri.FullName);
                        }
                        catch { }
                    }

                }
            }
            else
            {
                // A line that does not parse still gets an answer, with id 0, so the process is
                // not left waiting.
                SerializableDictionary<string, string> resultVars = new SerializableDictionary<string, string>();
                resultVars.Add("WSCallbackFunction", "???");
                resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                resultVars.Add("WsCallbackID", "0");
                resultVars.Add("NOSAVE::WsCallbackID", "1");
                resultVars.Add("WSCallbackResult", "ERROR: Sintassi WSCALL non corretta");
                resultVars.Add("NOSAVE::WSCallbackResult", "1");
                SendMetronVariantiWsCall(resultVars, string.Empty, MetronHelper.SendMode.PipeSend);

            }
            return;

        }

        private bool HaRitEHsf(PreventivoKey pkey)
        {
            // True when the quote has any hsf or rit attachment.
            return _library.TGeoDA.GetOggetti(pkey).Any(o => o.IsTipo("hsf") || o.IsTipo("rit"));
        }

        /// <summary>
        /// Esegue il comando redo e comunica i var_set del prodotto
        /// a Metron per poi iniziare la graficazione
        /// </summary>
        private void SendRedo()
        {
            bool isKeepAliveCNF = false;
            try
            {
                ServerManager serverManager = AmbienteAttuale.AmbTGeo().GetServerManagerSedeCentrale();

                // Keep-alive applies only to existing orders on a central server that acts as
                // agent; any error leaves it false.
                isKeepAliveCNF = _statoMetronPipe.Action != MetronAction.Nuovo && serverManager != null && serverManager.IsAgente;
            }
            catch { }
            var variabiliDaStampare = AppHelper.CreateAppVarSection(isKeepAliveCNF);
            ScriviVariabiliSuFileBdm(variabiliDaStampare);
            // A missing or empty variable file ends the handshake with an error instead of sending
            // REDO.
            if (_fileBdm == null || _fileBdm.Length == 0)
            {
                string messaggioErrore = (_fileBdm == null) ? Translate.TranslateManager.Traduci("File REDO inesistente") : string.Format(Translate.TranslateManager.Traduci("File {0} vuoto"), _fileBdm.FullName);

                ElaboraErrore(messaggioErrore);
            }
            else
            {
                string messageToSend = string.Format("[CMD] REDO \"{0}\"", _fileBdm.FullName);
                // The REDO reply is handled by ElaboraCaricaVariabili.
                SendAndLog(StatoHandshakeMetron.CaricaVariabili, messageToSend, MetronHelper.SendMode.PipeSend, _pipeMetron, _pipeComPercentage, _showFormAvvio);
            }
        }

        //e' public per consentire replace nella friendly
        public static string ForceToASCII(object obj)
        {
            // Null input, or an object whose ToString returns null, gives null.
            if (obj == null || obj.ToString() == null) return null;
            // ASCII encoding turns every non-ASCII character into '?', then every '?' becomes '_':
            // "città" becomes "citt_", and a '?' already in the text becomes '_' as well.
            return Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(obj.ToString())).Replace("?", "_");
        }
        /// <summary>
        /// Appends to _fileBdm one Metron variable per entry of varList, whose values name a data
        /// source such as "clienti.scarico_via", followed by fixed session variables; nothing is
        /// written when the quote cannot be loaded.
        /// </summary>
        private void ScriviVariabiliSuFileBdm(Dictionary<string, string> varList)
        {
            // Append mode keeps the hsf load lines AggiunguHsfProgettoAFile may already have
            // written.
            using (StreamWriter cStreamWriter = new StreamWriter(_fileBdm.Open(FileMode.Append, FileAccess.Write), Encoding.Default))
            {
                var prev = _library.TGeoDA.CreatePreventivoFromPrevId(_keyPreventivoDaGraficare.PreventivoId, _keyPreventivoDaGraficare.PostazioneId);
                if (prev == null)
                    return;
                // The project quote is loaded only when the quote belongs to a project.
                var preventivoProg = prev.ProgettoKey.IsNullOrEmpty() ? null : _library.TGeoDA.CreatePreventivoFromPrevId(prev.ProgettoPreventivoId, prev.ProgettoPostazioneId);
                Preventivo preventivoSorgente = null;
                Cliente cliente = null;
                try
                {
                    if (!_keyPreventivoSorgente.IsNullOrEmpty())
                    {
                        preventivoSorgente = _library.TGeoDA.CreatePreventivoFromPrevId(_keyPreventivoSorgente.PreventivoId, _keyPreventivoSorgente.PostazioneId);
                    }

                    cliente = _library.TGeoDA.GetClientePerId(prev.iClienteId);
                    IEnumerable<Oggetto> oggettiDelPrev = _library.TGeoDA.GetOggetti(prev.Key);
                    IEnumerable<Preventivo> preventiviDelProgetto = _library.TGeoDA.GetPreventiviDelProgetto2(prev.ProgettoKey, false);

                    string nomeRit = string.Empty;
                    Oggetto ritDelPrev = oggettiDelPrev.FirstOrDefault(o => o.IsTipo("rit"));
                    if (ritDelPrev != null)
                        nomeRit = ritDelPrev.sFileNome;

                    // With an empty list nothing is written, not even the fixed variables after
                    // the loop.
                    if (varList != null && varList.Count > 0)
                    {
                        // variabili dei campi ordine personalizzate
                        Regex reV1 = new Regex(@"oggetti\.(?<campo_oggetti>\w+)");
                        Regex reV2 = new Regex(@"clienti\.(?<campo_clienti>\w+)");
                        Regex reV3 = new Regex(@"preventivi\.(?<campo_preventivi>\w+)");
                        Regex reV4 = new Regex(@"progetto\.(?<campo_progetto>\w+)");
                        Regex reV5 = new Regex(@"preventivo_sorgente\.(?<campo_preventivi_sorgente>\w+)");
                        Regex reV7 = new Regex(@"settings\.(?<campo_settings>[\w_]+)");
                        Regex reV8 = new Regex(@"rivenditore\.(?<campo_rivenditore>[\w_]+)");
                        Regex reV9 = new Regex(@"siblings\.(?<campo_fratelli>\w+)");
                        string valoreCampo = string.Empty;
                        Match recupero_dati_dai_gruppi_di_cattura = null;

                        Properties.Settings settings = AmbienteAttuale.getSettings();

                        bool FlagAmbienteNull = AmbienteAttuale == null ? true : false;


                        StatoMetron tempStatoMetron = _statoMetronPipe;

                        foreach (string key in varList.Keys)
                        {
                            // Each variable has its own try block, so one failing source does not
                            // stop the others.
                            try
                            {
                                string val2 = varList[key];
                                string var_col_m4 = key;

                                if (reV2.IsMatch(val2)) // estrazione campi cliente
                                {
                                    recupero_dati_dai_gruppi_di_cattura = reV2.Match(val2);
                                    string valSca1;
                                    string valSca2;
                                    string valSca3;
                                    string valSca4;
                                    string valSca5;
                                    string valSca6;
                                    // Delivery address: the quote's own fields are used unless all
                                    // six are empty, in which case the customer's delivery address
                                    // is used.
                                    if (string.IsNullOrEmpty(prev.ScaricoCap) && string.IsNullOrEmpty(prev.ScaricoCitta) && string.IsNullOrEmpty(prev.ScaricoCivico) && string.IsNullOrEmpty(prev.ScaricoNazione) && string.IsNullOrEmpty(prev.ScaricoProvincia) && string.IsNullOrEmpty(prev.ScaricoVia))
                                    {
                                        valSca1 = cliente.sScaricoVia;
                                        valSca2 = cliente.sScaricoCap;
                                        valSca3 = cliente.sScaricoCitta;
                                        valSca4 = cliente.sScaricoNumeroCivico;
                                        valSca5 = cliente.sScaricoNazione;
                                        valSca6 = cliente.sScaricoProvincia;
                                    }
                                    else
                                    {
                                        valSca1 = prev.ScaricoVia;
                                        valSca2 = prev.ScaricoCap;
                                        valSca3 = prev.ScaricoCitta;
                                        valSca4 = prev.ScaricoCivico;
                                        valSca5 = prev.ScaricoNazione;
                                        valSca6 = prev.ScaricoProvincia;
                                    }

                                    switch (recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_clienti}"))
                                    {
                                        case "scarico_via":
                                            valoreCampo = valSca1;
                                            valSca1 = string.Empty;
                                            break;
                                        case "scarico_civico":
                                            valoreCampo = valSca4;
                                            valSca4 = string.Empty;
                                            break;
                                        case "scarico_citta":
                                            valoreCampo = valSca3;
                                            valSca3 = string.Empty;
                                            break;
                                        case "scarico_provincia":
                                            valoreCampo = valSca6;
                                            valSca6 = string.Empty;
                                            break;
                                        case "scarico_nazione":
                                            valoreCampo = valSca5;
                                            valSca5 = string.Empty;
                                            break;
                                        case "scarico_cap":
                                            valoreCampo = valSca2;
                                            valSca2 = string.Empty;
                                            break;
                                        default:
                                            // Other customer fields are read by name; dates become
                                            // dd/MM/yyyy, e.g. 5 March 2024 gives "05/03/2024",
                                            // and invalid dates an empty string.
                                            var objClienteValue = DBConversion.GetValueCampo<Cliente>(cliente, recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_clienti}"));
                                            if (objClienteValue is DateTime)
                                            {
                                                DateTime data = (DateTime)objClienteValue;
                                                valoreCampo = (data.IsValid()) ? data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : string.Empty;
                                            }
                                            else
                                            {
                                                valoreCampo = (objClienteValue == null) ? null : objClienteValue.ToString();
                                            }
                                            break;
                                    }
                                    AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4);
                                }
                                else if (reV3.IsMatch(val2)) // estrazione campi preventivo
                                {
                                    recupero_dati_dai_gruppi_di_cattura = reV3.Match(val2);

                                    var objValoreCampoNow = DBConversion.GetValueCampo<Preventivo>(prev, recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_preventivi}"));

                                    if (objValoreCampoNow is DateTime)
                                    {
                                        DateTime data = (DateTime)objValoreCampoNow;
                                        valoreCampo = (data.IsValid()) ? data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : string.Empty;
                                    }
                                    else if (recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_preventivi}").Equals("stato", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        if (!string.IsNullOrEmpty(PreventivoStatoPrecedente))
                                            valoreCampo = PreventivoStatoPrecedente;
                                        else
                                            valoreCampo = (objValoreCampoNow == null) ? null : objValoreCampoNow.ToString();
                                    }
                                    else if (objValoreCampoNow != null)
                                    {
                                        // Other quote values are forced to ASCII.
                                        valoreCampo = ForceToASCII(objValoreCampoNow);
                                    }
                                    AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4);
                                }
                                else if (reV7.IsMatch(val2)) // estrazione campo settings
                                {
                                    recupero_dati_dai_gruppi_di_cattura = reV7.Match(val2);

                                    bool isSetDirettoriDaCodNum = false;
                                    if (!FlagAmbienteNull)
                                    {
                                        // MetronWorkingDirectory is taken from the environment's
                                        // start path instead of the settings, and is written with
                                        // the extra flag set.
                                        if (val2 == "settings.MetronWorkingDirectory")
                                        {
                                            valoreCampo = AmbienteAttuale.Metron.StartingPath.FullName;
                                            isSetDirettoriDaCodNum = true;
                                        }
                                        else
                                        {
                                            // Any other settings name is looked up by name in the
                                            // environment's settings.
                                            valoreCampo = settings[recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_settings}")].ToString();
                                        }

                                        AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4, -1, isSetDirettoriDaCodNum);
                                    }
                                }
                                else if (reV8.IsMatch(val2)) // estrazione campo rivenditore
                                {
                                    Rivenditore rivenditore = AmbienteAttuale.DatiRivenditore;
                                    recupero_dati_dai_gruppi_di_cattura = reV8.Match(val2);
                                    string nomeCampo = recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_rivenditore}");
                                    // The logo request writes two variables: the BMP path under a
                                    // fixed name, then the logo path under the requested name;
                                    // both are empty without reseller data.
                                    if (nomeCampo.Equals("RivenditoreLogoPath", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        string path_rec_logo_bmp = string.Empty;
                                        if (rivenditore != null)
                                        {
                                            string path_rec_logo = string.Empty;
                                            rivenditore.EstraiLoghiPerMetron(ref path_rec_logo, ref path_rec_logo_bmp, GlobalHelper.TGeoStartDir);
                                            valoreCampo = path_rec_logo;
                                        }
                                        else
                                        {
                                            valoreCampo = string.Empty;
                                        }

                                        AppHelper.WriteMetronVarOnStream(cStreamWriter, path_rec_logo_bmp, "TGeo_rivenditore_logo_path_bmp", -1, true);
                                        AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4, -1, true);
                                    }
                                    else
                                    {
                                        if (rivenditore != null)
                                        {
                                            // Other reseller fields are found by property name,
                                            // ignoring case; a null value becomes an empty string.
                                            foreach (PropertyInfo p in rivenditore.GetType().GetProperties())
                                            {
                                                if (p.Name.Equals(nomeCampo, StringComparison.InvariantCultureIgnoreCase))
                                                {
                                                    var objRivenditore = p.GetValue(rivenditore, null);
                                                    if (objRivenditore != null)
                                                    {
                                                        valoreCampo = objRivenditore.ToString();
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        valoreCampo = string.Empty;
                                                        break;
                                                    }

                                                }
                                            }
                                        }
                                        else
                                        {
                                            valoreCampo = string.Empty;
                                        }

                                        AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4);
                                    }

                                }
                                else if (reV4.IsMatch(val2)) // estrazione campi progetto
                                {
                                    recupero_dati_dai_gruppi_di_cattura = reV4.Match(val2);
                                    // Project fields are written only when the project quote
                                    // exists and is flagged as a project.
                                    if (preventivoProg != null && preventivoProg.Progetto)
                                    {
                                        var objValoreCampo = DBConversion.GetValueCampo<Preventivo>(preventivoProg, recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_progetto}"));
                                        if (objValoreCampo is DateTime)
                                        {
                                            DateTime data = (DateTime)objValoreCampo;
                                            valoreCampo = (data.IsValid()) ? data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : string.Empty;
                                        }
                                        else
                                            valoreCampo = (objValoreCampo == null) ? null : objValoreCampo.ToString();

                                        AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4);
                                    }
                                }
                                else if (reV5.IsMatch(val2)) // estrazione campi del preventivo da cui e' stato creato il corrente (sostituzioni e ripresentazioni)
                                {
                                    if (preventivoSorgente != null)
                                    {
                                        recupero_dati_dai_gruppi_di_cattura = reV5.Match(val2);
                                        var objValoreCampo = DBConversion.GetValueCampo<Preventivo>(preventivoSorgente, recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_preventivi_sorgente}"));
                                        if (objValoreCampo is DateTime)
                                        {
                                            DateTime data = (DateTime)objValoreCampo;
                                            valoreCampo = (data.IsValid()) ? data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : string.Empty;
                                        }
                                        else
                                            valoreCampo = (objValoreCampo == null) ? null : objValoreCampo.ToString();
                                    }
                                    // Written with the extra flag set.
                                    AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4, -1, true);
                                }
                                else if (reV1.IsMatch(val2)) // estrazione campi per ogni oggetto del preventivo
                                {
                                    // One indexed variable per attachment of the quote: with three
                                    // attachments the same variable is written with indexes 1, 2
                                    // and 3.
                                    if (oggettiDelPrev.Any())
                                    {
                                        int mInd = 1;
                                        recupero_dati_dai_gruppi_di_cattura = reV1.Match(val2);
                                        string campo = recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_oggetti}");
                                        foreach (var o in oggettiDelPrev)
                                        {
                                            valoreCampo = DBConversion.GetValueCampo<Oggetto>(o, campo)?.ToString();
                                            AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4, mInd++, true);
                                        }
                                    }
                                }
                                else if (reV9.IsMatch(val2)) // estrazione campi per ogni preventivo fratello
                                {
                                    // One indexed variable per sibling quote of the project;
                                    // alternatives with AlternativaAttiva set are skipped without
                                    // using an index.
                                    if (preventivoProg != null && preventiviDelProgetto.Any())
                                    {
                                        recupero_dati_dai_gruppi_di_cattura = reV9.Match(val2);
                                        int mInd = 1;
                                        foreach (var p in preventiviDelProgetto)
                                        {
                                            if (p.AlternativaAttiva == false) // escludo il preventivo alternativo
                                            {
                                                if (recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_fratelli}").Equals("settings_MetronWorkingDirectory", StringComparison.InvariantCultureIgnoreCase))
                                                {
                                                    Ambiente amb = AmbientiManager.Manager.getAmbiente(p);
                                                    if (amb != null)
                                                        valoreCampo = amb.Metron.StartingPath.FullName;
                                                    else
                                                    {
                                                        // A sibling whose environment cannot be found still
                                                        // uses up an index, so later siblings keep their
                                                        // positions.
                                                        mInd++; // se NON trovo l'ambiente vado avanti
                                                        continue;
                                                    }
                                                }
                                                else
                                                    valoreCampo = DBConversion.GetValueCampo<Preventivo>(p, recupero_dati_dai_gruppi_di_cattura.Result(@"${campo_fratelli}")).ToString();

                                                AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4, mInd++, true);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // viene scritta comunque la variabile vuota
                                    valoreCampo = string.Empty;
                                    AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, var_col_m4, -1, true);
                                }
                            }
                            catch { }
                        }
                        // Fixed variables: the action, the launch mode as a form name, the
                        // assembly version, the key as "id|workstation", the rit name and the
                        // language.
                        if ((object) tempStatoMetron != null)
                        {
                            valoreCampo = Library.TGeoAzioneToString(tempStatoMetron.Action);
                            AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, "TGeo_azione", -1, true);

                            switch (tempStatoMetron.LaunchMode)
                            {

                                case MetronLaunchMode.FinestraModifica:
                                    valoreCampo = "FormPreventivi";
                                    break;
                                case MetronLaunchMode.FinestraPrincipale:
                                    valoreCampo = "FormMain";
                                    break;
                                case MetronLaunchMode.FinestraPrincipaleSingoloPrev:
                                    valoreCampo = "FormMainSinglePrev";
                                    break;
                                case MetronLaunchMode.Nessuna:
                                    valoreCampo = string.Empty;
                                    break;
                            }
                            AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, "TGeo_modo_avvio", -1, true);
                        }
                        valoreCampo = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        AppHelper.WriteMetronVarOnStream(cStreamWriter, valoreCampo, "TGeo_assembly_version", -1, true);
                        AppHelper.WriteMetronVarOnStream(cStreamWriter, GlobalHelper.IsMetronOne() ? "1" : "0", "TGeo_MetronOne");
                        AppHelper.WriteMetronVarOnStream(cStreamWriter, string.Format("{0}|{1}", prev.sId, prev.sPostazioneId), "TGeo_KEY", -1, true);

                        AppHelper.WriteMetronVarOnStream(cStreamWriter, "", "APPNAME", -1, true); // forzo sempre alla stringa vuota...

                        // The print ini from the main form takes precedence over the environment's
                        // PathTxeIni; both TGeo_TPRINT_INI and APPINI get the same path.
                        if (!string.IsNullOrEmpty(_parentForm.GetTPrintIni))
                        {
                            AppHelper.WriteMetronVarOnStream(cStreamWriter, _parentForm.GetTPrintIni, "TGeo_TPRINT_INI", -1, true);
                            AppHelper.WriteMetronVarOnStream(cStreamWriter, _parentForm.GetTPrintIni, "APPINI", -1, true);
                        }
                        else if (AmbienteAttuale.PathTxeIni.Exists)
                        {
                            AppHelper.WriteMetronVarOnStream(cStreamWriter, AmbienteAttuale.PathTxeIni.FullName, "TGeo_TPRINT_INI", -1, true);
                            AppHelper.WriteMetronVarOnStream(cStreamWriter, AmbienteAttuale.PathTxeIni.FullName, "APPINI", -1, true);
                        }
                        AppHelper.WriteMetronVarOnStream(cStreamWriter, nomeRit, "TGEO_nome_rit", -1, true);

                        AppHelper.WriteMetronVarOnStream(cStreamWriter, Properties.Settings.Default.LanguageCode, "TGeo_Lingua", -1, true);

                        try
                        {

                            // Custom fields of the quote: group "G" and code "C" give
                            // TGEO_pers_G_C, plus TGEO_pers_G_C_descr when the stored value
                            // matches one of the field's choices.
                            var datiQ = _library.TGeoDA.LoadDat(prev.Key);
                            if (datiQ?.ValoriCampiPersonalizzati != null)
                            {
                                foreach (ConfigurationLib.ConfigResponse chiave in datiQ.ValoriCampiPersonalizzati.Keys)
                                {
                                    if (chiave != null)
                                    {
                                        AppHelper.WriteMetronVarOnStream(cStreamWriter, ForceToASCII(datiQ.ValoriCampiPersonalizzati[chiave]), ForceToASCII("TGEO_pers_" + chiave.Gruppo + "_" + chiave.Codice), -1, true);
                                        
                                        if (chiave.Scelte?.Count>0)
                                        {
                                            var valoreAttuale = chiave.Scelte.FirstOrDefault(x => string.Equals(x.Codice, datiQ.ValoriCampiPersonalizzati[chiave]));
                                            if (valoreAttuale!=null)
                                                AppHelper.WriteMetronVarOnStream(cStreamWriter, ForceToASCII(valoreAttuale.Descrizione), ForceToASCII("TGEO_pers_" + chiave.Gruppo + "_" + chiave.Codice+"_descr"), -1, true);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }

                        // EASY_ID is written only for quotes run by EasyStoreManager.
                        if (EasyStoreManager.Instance.IsPreventivoEasyInCorso(_keyPreventivoDaGraficare))
                        {
                            AppHelper.WriteMetronVarOnStream(cStreamWriter, EasyStoreManager.Instance.GetIdCorrente(_keyPreventivoDaGraficare), "EASY_ID", -1, true);
                        }
                    }
                }
                catch { }
                finally
                {
                    // The writer is closed even when a source fails, so the file is flushed before
                    // REDO reads it.
                    cStreamWriter.Close();
                }
            }
        }

        /// <summary>
        /// Closes and clears both pipes, ignoring errors from Close.
        /// </summary>
        internal void ClosePipes()
        {
            if (_pipeMetron != null)
            {
                try
                {
                    _pipeMetron.Close();
                }
                catch { }
                _pipeMetron = null;
            }
            if (_pipeLicenze != null)
            {
                try
                {
                    _pipeLicenze.Close();
                }
                catch { }
            }
            _pipeLicenze = null;
        }

        /// <summary>
        /// A setting of 0 means "not set" and selects the defaults.
        /// </summary>
        internal void SetPipes()
        {
            //Gestiamo un'eccezione per i nomi dei pipe e il tempo di attesa.
            if (Properties.Settings.Default.PipeConnectionAttempts == 0)
                _pipeAttempts = DefaultPipeAttempts;
            else
                _pipeAttempts = Properties.Settings.Default.PipeConnectionAttempts;

            if (Properties.Settings.Default.PipeConnectionTimeOut == 0)
                _pipeTimeOut = DefaultPipeTimeout;
            else
                _pipeTimeOut = Properties.Settings.Default.PipeConnectionTimeOut;
        }



        /// <summary>
        /// Travels with an asynchronous web-service call so its answer can be matched to the call
        /// id, function, quote and reply mode.
        /// </summary>
        protected class WSCallArgument
        {
            public string idChiamata;
            public string nomeFunzione;
            public PreventivoKey prevKey;
            public bool useCallback;
            public WSCallArgument(string id, PreventivoKey prev, string funzione, bool callback)
            {
                idChiamata = id;
                prevKey = prev;
                nomeFunzione = funzione;
                useCallback = callback;
            }
        }
        /// <summary>
        /// Completion of an asynchronous WSCALL: the answer is dropped when cancelled, without a
        /// WSCallArgument, outside editing or when another quote is now open.
        /// </summary>
        private void WebService_MetronWebCallCompleted(object sender, MetronWebCallCompletedEventArgs e)
        {
            if (e == null) return;
            if (e.Cancelled) return; //callback cancelled
            if (e.UserState == null) return; // userstate is not WSCallArgument
            WSCallArgument result = e.UserState as WSCallArgument;
            if (result == null) return;
            if (_statoMetronPipe.StatoCorrente != StatoHandshakeMetron.InEditing) return;
            if (!result.prevKey.Equals(_keyPreventivoDaGraficare)) return; // controllo a priori il preventivo dal chiamante
            string varResult = "WSCallbackResult";

            if (!string.IsNullOrEmpty(result.idChiamata))
            {
                varResult = string.Format("WSCallbackResult_{0}", result.idChiamata);
            }

            // Errors are reported only for calls with an id; calls without one get no answer.
            if (e.Error != null)
            {
                if (!string.IsNullOrEmpty(result.idChiamata))
                {
                    string messaggioServer = "ERROR: " + e.Error.Message;
                    if (e.Error is SoapException) messaggioServer = "ERROR: SERVER: " + ErrorLogger.GetSoapMessage(e.Error as SoapException);
                    SerializableDictionary<string, string> resultVars = new SerializableDictionary<string, string>();
                    resultVars.Add("WSCallbackFunction", result.nomeFunzione);
                    resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                    resultVars.Add("WsCallbackID", string.IsNullOrEmpty(result.idChiamata) ? "0" : result.idChiamata);
                    resultVars.Add("NOSAVE::WsCallbackID", "1");
                    resultVars.Add(varResult, messaggioServer);
                    resultVars.Add("NOSAVE::" + varResult, "1");

                    SendMetronVariantiWsCall(resultVars, result.useCallback ? "esegui OnWSCallResponse" : string.Empty, result.useCallback ? MetronHelper.SendMode.WinMsgSend : MetronHelper.SendMode.PipeSend);
                    return;
                }
            }
            else // lato server non c'è un errore
            {
                SerializableDictionary<string, string> resultVars = new SerializableDictionary<string, string>();
                // Values arrive as objects and are sent with ToString; the name index is built as
                // in the synchronous call.
                foreach (string key in ((SerializableDictionary<string, object>)e.Result).Keys)
                {
                    resultVars.Add(key, ((SerializableDictionary<string, object>)e.Result)[key].ToString());
                }
                List<string> resultKeys = new List<string>();
                foreach (string key in resultVars.Keys)
                {
                    if (!key.StartsWith("NOSAVE::", StringComparison.InvariantCultureIgnoreCase) && !key.StartsWith("NOSG::", StringComparison.InvariantCultureIgnoreCase))
                    {
                        resultKeys.Add(key);
                    }
                }
                int index = 1;
                foreach (string key in resultKeys)
                {
                    resultVars.Add("WSCallbackVar_##" + index.ToString(), key);
                    resultVars.Add("NOSAVE::WSCallbackVar_##" + index.ToString(), "1");
                    index++;
                }
                resultVars.Add("WSCallbackVar", resultKeys.Count.ToString());
                resultVars.Add("NOSAVE::WSCallbackVar", "1");
                resultVars.Add("WSCallbackFunction", result.nomeFunzione);
                resultVars.Add("NOSAVE::WSCallbackFunction", "1");
                resultVars.Add("WsCallbackID", string.IsNullOrEmpty(result.idChiamata) ? "0" : result.idChiamata);
                resultVars.Add("NOSAVE::WsCallbackID", "1");
                resultVars.Add(varResult, "OK");
                resultVars.Add("NOSAVE::" + varResult, "1");

                SendMetronVariantiWsCall(resultVars, result.useCallback ? "esegui OnWSCallResponse" : string.Empty, result.useCallback ? MetronHelper.SendMode.WinMsgSend : MetronHelper.SendMode.PipeSend);

            }
        }

        /// <summary>
        /// Background worker that kills the given process once the timeout has passed, unless
        /// cancelled first.
        /// </summary>
        public class MetronKiller : BackgroundWorker
        {
            private Process _metronProcess;
            private DateTime _dataKill;
            public MetronKiller(Process metron, int timeoutMillis)
            {
                WorkerSupportsCancellation = true;
                _metronProcess = metron;
                _dataKill = DateTime.Now.AddMilliseconds(timeoutMillis);
            }
            protected override void OnDoWork(DoWorkEventArgs e)
            {
                base.OnDoWork(e);
                // Waits the whole timeout in 50 ms steps; cancellation only shortens the wait, and
                // the kill check runs afterwards in both cases.
                while (DateTime.Now < _dataKill && !this.CancellationPending)
                {
                    System.Threading.Thread.Sleep(50);
                }
                if (_metronProcess != null && !_metronProcess.HasExited)
                {
                    try { _metronProcess.Kill(); }
                    catch { }
                }
                _metronProcess = null;

            }

        }

        /// <summary>
        /// Writes the variables to a new file and sends REDO for it; the acknowledgement is
        /// consumed by GestisciComandiMetronAsincroni, which deletes the file.
        /// </summary>
        private void SendMetronVariantiWsCall(SerializableDictionary<string, string> listaVars, string extraCommands, MetronHelper.SendMode mode)
        {
            // The name adds the tick count to the second-resolution time, so two files written in
            // the same second get different names; the file is registered for later cleanup.
            var path = Path.Combine(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, Properties.Settings.Default.MetronWorkingDirectory), "MetronVarsInEditing_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + "-" + Convert.ToString(Environment.TickCount) + ".bdm");
            CacheDirManager.Manager.AddTempFile(path);
            _fileBdmInEditing = new FileInfo(path);

            using (StreamWriter cStreamWriter = new StreamWriter(_fileBdmInEditing.Open(FileMode.OpenOrCreate, FileAccess.ReadWrite), Encoding.Default))
            {
                List<string> noSaveKeys = new List<string>();
                List<string> noGuiKeys = new List<string>();
                // A NOSAVE:: key marks the variable after its 8-character prefix; a NOSG:: key
                // marks the variable after its 6-character prefix.
                foreach (String key in listaVars.Keys)
                {
                    if (key.StartsWith("NOSAVE::", StringComparison.InvariantCultureIgnoreCase))
                    {
                        noSaveKeys.Add(key.Substring(8));
                    }
                    if (key.StartsWith("NOSG::", StringComparison.InvariantCultureIgnoreCase))
                    {
                        noGuiKeys.Add(key.Substring(6));
                    }
                }

                string valoreVariabile = string.Empty;

                #region SINTASSI SCRITTURA VARIABILI SU FILE BDM

                // Example: value "a\"b" for key K with NOSAVE::K gives var_set$ $K = "a'b"
                // VAR_SET_MODE(-1,"K" ,262144), then var_superglobali K unless NOSG::K is present.
                foreach (string key in listaVars.Keys)
                {
                    if (!key.StartsWith("NOSAVE::", StringComparison.InvariantCultureIgnoreCase) && !key.StartsWith("NOSG::", StringComparison.InvariantCultureIgnoreCase))
                    {
                        valoreVariabile = listaVars[key];
                        // Double quotes become single quotes and line breaks are removed so each
                        // value stays inside its quoted literal on one line.
                        valoreVariabile = valoreVariabile.Replace("\"", "'").Replace("\n", " ").Replace("\r", string.Empty);
                        string bdmWriteVariable = string.Format("var_set$ ${0} = \"{1}\"", key, valoreVariabile);
                        if (noSaveKeys.Contains(key))
                            bdmWriteVariable = bdmWriteVariable + string.Format(" VAR_SET_MODE(-1,\"{0}\" ,262144)", key);
                        string bdmWriteVariableSuperglobal = string.Format("var_superglobali {0}", key);

                        cStreamWriter.WriteLine(bdmWriteVariable);
                        if (!noGuiKeys.Contains(key))
                            cStreamWriter.WriteLine(bdmWriteVariableSuperglobal);
                    }
                }

                if (!string.IsNullOrEmpty(extraCommands))
                {
                    // The extra command, e.g. "esegui OnWSCallResponse", runs after all variables
                    // are set.
                    cStreamWriter.WriteLine(extraCommands);
                }
                #endregion
                cStreamWriter.Close();
            }

            var messaggio = string.Format("REDO \"{0}\"", _fileBdmInEditing.FullName);

            // Pipe sends need the "[CMD] " prefix, window messages take the bare REDO.
            if (mode == MetronHelper.SendMode.PipeSend)
                messaggio = "[CMD] " + messaggio;
            SendAndLog(null, messaggio, mode, _pipeMetron, _pipeComPercentage, false);
        }

        /// <summary>
        /// Returns the deserialized parameters, or null when the file is missing, holds another
        /// type or cannot be read.
        /// </summary>
        private MetronWsCallParameters ReadParsFile(FileInfo fi)
        {
            if (fi.Exists)
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(MetronWsCallParameters));
                try
                {
                    using (FileStream reader = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read))
                    {
                        object obj = xmlSerializer.Deserialize(reader);
                        if (obj is MetronWsCallParameters)
                        {
                            return obj as MetronWsCallParameters;
                        }

                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// unifica i comandi allega e allega progetto
        /// in caso di allega con il flag [LISTA] i comandi vengono letti dal file indicato
        /// </summary>
        /// <param name="inputString"></param>
        private void PipeCallBackAllegaOggetti(string inputString)
        {
            // List form: e.g. [NTFY] ALLEGA [LISTA] [CANCELLA] "C:\l.txt" reads one ALLEGA command
            // per line of that file; other lines are parsed as a single ALLEGA.
            var regexString = "\\[NTFY\\]\\s+(ALLEGA|ALLEGA_PROGETTO)\\s+\\[LISTA\\]\\s+(?<cancella>\\[CANCELLA\\])?\\s*(?:(?:\"(?<path_file>([^\"\\[\\]])*)\")|(?<path_file>([^\"\\[\\]]+))){1}\\s*$";
            Regex reAllegaLista = new Regex(regexString, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            Match risultatoMatchingFilea = reAllegaLista.Match(inputString);
            if (risultatoMatchingFilea.Success && risultatoMatchingFilea.Result("${path_file}") != string.Empty)
            {
                if (!File.Exists(risultatoMatchingFilea.Result("${path_file}")))
                {
                    // A missing list file is reported with a null state, so the error dialog is
                    // shown.
                    RaiseOnMetronWorkEvent(null, Translate.TranslateManager.Traduci("Errore comunicazione con Metron4"), new Exception(string.Format(Translate.TranslateManager.Traduci("Il file dati che si vuole aggiungere al preventivo non e' disponibile. Non trovato il file {0}"), risultatoMatchingFilea.Result("${path_file}"))));
                    return;
                }
                using (TextReader tr = new StreamReader(risultatoMatchingFilea.Result("${path_file}")))
                {
                    string stringaNext = null;
                    do
                    {
                        stringaNext = tr.ReadLine();
                        if (!string.IsNullOrEmpty(stringaNext))
                        {
                            bool subito;
                            // Lines that do not parse are reported one by one and the rest of the
                            // file is still processed.
                            var oggetto = AppHelper.ParseComandoAllega(stringaNext, out subito);
                            if (oggetto != null)
                            {
                                oggetto.bDaMetron = true;
                                // Immediate attachments go to the key named in the line, or to the
                                // quote in graphics; read-only sessions skip them, while others
                                // are queued for HandleConfermato.
                                if (subito)
                                {
                                    if (!_readOnlyPreventivo)
                                    {
                                        if (!string.IsNullOrEmpty(oggetto.sPreventivoId) && !string.IsNullOrEmpty(oggetto.sPostazioneId))
                                            OggettoHelper.OggettoAllegaSubito(oggetto, new PreventivoKey(oggetto.sPreventivoId, oggetto.sPostazioneId), _library);
                                        else
                                            OggettoHelper.OggettoAllegaSubito(oggetto, _keyPreventivoDaGraficare, _library);
                                    }

                                }
                                else
                                {
                                    _oggetti.Aggiungi(oggetto);
                                }

                            }
                            else
                            {
                                ElaboraErrore(string.Format(Translate.TranslateManager.Traduci("Errore nella sintassi di ALLEGA ricevuta da Metron:\n\n{0}"), stringaNext));
                            }
                        }
                    }
                    while (stringaNext != null);
                }
                // With [CANCELLA] the list file is deleted after reading, ignoring errors.
                if (risultatoMatchingFilea.Result("${cancella}") != string.Empty)
                {
                    try
                    {
                        File.Delete(risultatoMatchingFilea.Result("${path_file}"));
                    }
                    catch
                    {
                    }
                }

            }
            else
            {
                // Allega
                bool subito;
                Oggetto oggetto = AppHelper.ParseComandoAllega(inputString, out subito);
                if (oggetto != null)
                {
                    oggetto.bDaMetron = true;
                    // In the single form the attached file must exist before anything is recorded.
                    if (!File.Exists(oggetto.sFileNome))
                    {
                        ElaboraErrore(string.Format(Translate.TranslateManager.Traduci("Errore di ALLEGA File non trovato:\n\n{0}"), oggetto.sFileNome));
                        return;
                    }
                    if (subito)
                    {
                        if (!_readOnlyPreventivo)
                        {
                            if (!string.IsNullOrEmpty(oggetto.sPreventivoId) && !string.IsNullOrEmpty(oggetto.sPostazioneId))
                                OggettoHelper.OggettoAllegaSubito(oggetto, new PreventivoKey(oggetto.sPreventivoId, oggetto.sPostazioneId), _library);
                            else
                                OggettoHelper.OggettoAllegaSubito(oggetto, _keyPreventivoDaGraficare, _library);
                        }

                    }
                    else
                    {
                        _oggetti.Aggiungi(oggetto);
                    }

                }
                else
                {
                    ElaboraErrore(string.Format(Translate.TranslateManager.Traduci("Errore nella sintassi di ALLEGA ricevuta da Metron:\n\n{0}"), inputString));
                }
            }

        }

        protected internal void TerminaMetron()
        {
            // Kills the process if still running, ignoring errors, and drops the handle in every
            // case.
            if (_metronProcess != null && !_metronProcess.HasExited)
                try { _metronProcess.Kill(); }
                catch { }
            _metronProcess = null;

        }

        internal void CloseFormVariabiliMetron()
        {
            // Errors while closing the debug form are ignored.
            if (_formVariabiliMetron != null)
                try
                {
                    _formVariabiliMetron.Close();
                }
                catch { }
        }

        /// <summary>
        /// Elimina il savepoint relativo al preventivo/progetto specificato
        /// </summary>
        /// <param name="prevKey">Chiave del preventivo o del progetto</param>
        /// <param name="transaction"></param>
        internal void EliminaSavePoint(PreventivoKey prevKey, DbTransaction transaction)
        {
            // An empty key is rejected because the removal works by quote.
            if (prevKey == PreventivoKey.Empty)
                throw new Exception("Chiave preventivo non impostata");
            _library.TGeoDA.CancellaAllegatiTipo(prevKey, "tmprit", transaction);
        }

        /// <summary>
        /// Downloads the customer list for an environment and delivers it; with downloads disabled
        /// it only locks customers, passing an empty list of ids to keep.
        /// </summary>
        internal void ClientiScarica(Ambiente amb, ServerManager serverManager, Form parentForm)
        {
            if (serverManager == null) return;
            if (!serverManager.EnableAggiornaClienti)
            {
                ClienteHelper.BloccaClientiNonScaricati(amb, new List<int>(), _library);
                return;
            }
            try
            {

                // The download form yields the list file and the import command used by
                // DoFileToMetronCustomersImport and ElaboraInEditing.
                using (FormScaricaClienti formDownLoad = new FormScaricaClienti(serverManager.IDPostazione, Collezione.EncryptString2(serverManager.IDPostazione), serverManager, FormScaricaClienti.TipoScarica.Clienti))
                {
                    formDownLoad.AmbienteAttuale = amb;
                    if (formDownLoad.ShowDialog(parentForm) == DialogResult.OK)
                    {
                        _fileListaClienti = formDownLoad.ResultFile;
                        _comandoImportMetron = formDownLoad.ComandoImportazione;
                        try
                        { // non problematico - viene rimosso a fine sessione
                            CacheDirManager.Manager.AddTempFile(_fileListaClienti.FullName);
                        }
                        catch { }
                        try
                        {
                            DoFileToMetronCustomersImport(_comandoImportMetron, _fileListaClienti, serverManager);
                        }
                        catch
                        {
                            // mantiene il file dei clienti da importare in caso di errore
                            _fileListaClienti.CopyTo(Path.Combine(GlobalHelper.TGeoStartDir, "CustUpdt" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".tmp"));
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore operazione") + " " + amb.NomeVisibile, parentForm, ex);
            }
        }

        /// <summary>
        /// Aggiunge al file indicato il caricamento degli hsf dei preventivi alternativi del progetto
        /// </summary>
        /// <param name="ProgettoAtt"></param>
        private void AggiunguHsfProgettoAFile(PreventivoKey ProgettoAtt, PreventivoKey PreventivoAtt, FileInfo NomeFile)
        {
            var prevGraf = _library.TGeoDA.GetPreventiviDelProgetto2(ProgettoAtt, false);

            List<Preventivo> alternativiLista = prevGraf.ToList();
            if (alternativiLista.Count == 0) return;
            // Keeps only siblings that are not the current quote, not cancelled, not an active
            // alternative and that have an hsf attachment.
            alternativiLista.RemoveAll(prev => (prev.sId == PreventivoAtt.PreventivoId && prev.sPostazioneId == PreventivoAtt.PostazioneId) ||
                prev.sStato == "Cancellato" || !_library.TGeoDA.GetOggetti(prev.Key, false, "hsf").Any() || prev.AlternativaAttiva);
            if (alternativiLista.Count == 0) return;
            using (StreamWriter sw = new StreamWriter(NomeFile.Open(FileMode.Append, FileAccess.Write), Encoding.Default))
            {
                foreach (var prev in alternativiLista)
                {
                    string fileAlt = GetFileMulti(prev.Key);
                    if (!string.IsNullOrEmpty(fileAlt))
                    {
                        // One line per sibling, e.g. PROJECTHSF load "p.hsf" "Ref (Coll)" ; quotes
                        // in the reference become apostrophes and line breaks are removed so the
                        // line stays intact.
                        string msgLoad = string.Format("PROJECTHSF load \"{0}\" \"{1} ({2})\" ", fileAlt, prev.sRiferimento.Replace("\"", "'").Replace("\n", " ").Replace("\r", string.Empty), prev.DescrizioneCollezione);
                        sw.WriteLine(msgLoad);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the quote's first hsf attachment to the temp folder as &lt;quote
        /// id&gt;_&lt;workstation id&gt;.hsf and returns that path, or null when there is none.
        /// </summary>
        private string GetFileMulti(PreventivoKey pkey)
        {
            var oggs = _library.TGeoDA.GetOggetti(pkey, false, "hsf");
            if (!oggs.Any()) return null;
            string name = pkey.PreventivoId + "_" + pkey.PostazioneId + ".hsf";
            string nameF = Path.Combine(Path.GetTempPath(), name);
            _library.TGeoDA.OggettoEsporta(nameF, oggs.First().iId);
            return nameF;
        }

        /// <summary>
        /// Selects the prefix ShowVarMsg gives to a log line.
        /// </summary>
        private enum LogOptions : int
        {
            Sending = 0,
            Receiving = 1,
            CopyData = 2,
            Error = 3

        }

        /// <summary>
        /// How SendAndLog delivers a message: through the pipe, as a window message, as an error
        /// shown on the form, or only logged as received.
        /// </summary>
        private enum SendMode : int
        {
            PipeSend = 0,
            PipeReceive = 1,
            WinMsgSend = 2,
            Error = 3
        }
        /// <summary>
        /// Records the next step first, when given, then logs and delivers the message; empty
        /// messages are logged but not sent, which handlers use to change the step only.
        /// </summary>
        private void SendAndLog(StatoHandshakeMetron? Stato, string inputString, MetronHelper.SendMode mode, PipeMetron pipe, int progress, bool showForm)
        {
            if (mode != MetronHelper.SendMode.PipeReceive)
                Trace.WriteLine("->Invio comando a Metron " + inputString + " modalita " + mode.ToString() + " stato " + ((Stato.HasValue) ? Stato.ToString() : "no change") + " ");
            if (Stato.HasValue)
                _statoMetronPipe.AggiornaStatoCorrente(Stato.Value); // senno non si potrebbe uscire 
            switch (mode)
            {
                case SendMode.PipeSend:
                    ShowVarMsg(inputString, MetronHelper.LogOptions.Sending, progress, showForm);
                    if (!string.IsNullOrEmpty(inputString))
                    {
                        // Pipe sends require an open pipe; every handler passes _pipeMetron.
                        pipe.Send(inputString);
                    }
                    break;
                case SendMode.WinMsgSend:
                    ShowVarMsg(inputString, MetronHelper.LogOptions.CopyData, progress, showForm);
                    if (!string.IsNullOrEmpty(inputString))
                    {
                        // Window messages go to the handle found in ElaboraRichiestaHandleW.
                        Methods.SendCopyDataAnsiString(_statoMetronPipe.IpHwnd, inputString);
                    }
                    break;
                case SendMode.Error:
                    ShowVarMsg(inputString, MetronHelper.LogOptions.Error, progress, showForm);
                    // ShowVarMsg has just created the start form, so it can be shown here; in
                    // debug mode the debug form is shown too.
                    if (_formAvvioMetron.InvokeRequired)
                    {
                        FormVariabiliMetronShowDelegate del = _formAvvioMetron.Show;
                        _formAvvioMetron.Invoke(del);
                    }
                    else
                    {
                        if (!_formAvvioMetron.Visible)
                            _formAvvioMetron.Show();
                    }
                    if (Properties.Settings.Default.DebugMetronCom)
                    {
                        ShowFormVariabiliMetron();
                    }
                    break;
                case SendMode.PipeReceive:
                    ShowVarMsg(inputString, MetronHelper.LogOptions.Receiving, progress, showForm);
                    // la form delle variabili viene mostrata solo se debugmetroncom
                    if (Properties.Settings.Default.DebugMetronCom)
                    {
                        ShowFormVariabiliMetron();
                    }
                    break;

            }
        }
        #endregion
    }
}
