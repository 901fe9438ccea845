/*
 * Connects commands from EasyStore, received through a local gRPC service, with the local quote
 * database, the EasyStore web API and its blob storage. Init starts the server with OnCommand as
 * handler and stores the library and main form; until both are set, IsActive reports Inattiva and
 * the public queries answer null or false. OnCommand turns a command into a ChiamataEasy,
 * registers it in _ElencoChiamate, downloads the project header, realigns local quotes with
 * RiallineaProgetto, sends feedback and then creates or opens the quote in the UI. A registered
 * call stays in the list until a closing path removes it: send, cancel, negative feedback or
 * TerminaPreventivo. TerminaPreventivo uploads attachments and the serialized quote and customer,
 * then reports completion. UI work coming from other threads is marshalled through
 * _formMain.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using GrpcBrowser;
using Grpc.Core;
using Newtonsoft.Json;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using static RallaTec.TGeo.EasyStore.RiferimentoOrigine;

namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// Single shared instance reached through Instance. It holds the list of open EasyStore calls
    /// and the flag that lets only one command run at a time.
    /// </summary>
    public class EasyStoreManager : IEasyStoreManager
    {
        /// <summary>
        /// Set by Init. It owns the dialogs, provides the UI thread for Invoke, and while null
        /// keeps the manager inactive.
        /// </summary>
        private FormMain _formMain;
        /// <summary>
        /// Created on first access of Instance; the getter uses no locking.
        /// </summary>
        private static EasyStoreManager _instance;

        /// <summary>
        /// Open calls. ElaboraComando keeps at most one entry per IdPreventivo, and lookups go by
        /// PrevKey or IdPreventivo. Entries leave the list only through the closing paths that call
        /// Remove.
        /// </summary>
        private List<ChiamataEasy> _ElencoChiamate = new List<ChiamataEasy>();


        /// <summary>
        /// True while OnCommand runs. Commands that arrive meanwhile are dropped, not queued.
        /// </summary>
        private bool _comandoincorso = false;
        public Library _library { get; private set; }

        /// <summary>
        /// Environment name given to customers created from EasyStore data. It is also the filter
        /// for looking them up and the test used by IsClienteEasy.
        /// </summary>
        private readonly string _NomeAmbienteClienti = "EasyStore";
        /// <summary>
        /// Projects whose station id equals this value are left out of the JOIN choice list.
        /// </summary>
        public readonly string PostazioneProgettiEasy = "EasyStore";

        /// <summary>
        /// Local port of the gRPC server. If Start fails, for example because the port is taken,
        /// Init only logs the error.
        /// </summary>
        private int _grpcPort = 5000;
        /// <summary>
        /// Folder id used when NEW creates a project or quote.
        /// </summary>
        private readonly int _cartellaDiCreazione = Cartella.Preventivi;

        /// <summary>
        /// Returns the EasyStore id of the first open call for this local key. It returns null when
        /// inactive or when no call matches.
        /// </summary>
        public string GetIdCorrente(PreventivoKey prevkey)
        {
            if (IsActive() == ModalitaEasy.Inattiva)
                return null;

            return _ElencoChiamate.FirstOrDefault(c => c.PrevKey == prevkey)?.IdPreventivo;
        }

        /// <summary>
        /// Created lazily on first use and typed as the interface, so callers see only
        /// IEasyStoreManager members.
        /// </summary>
        public static IEasyStoreManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new EasyStoreManager();

                return _instance;
            }
        }
        /// <summary>
        /// In-memory log. Logger only appends to it.
        /// </summary>
        private List<string> _logger = new List<string>();

        /// <summary>
        /// ReadOnlyCollection wraps the list instead of copying it, so later log rows show up in a
        /// view already handed out.
        /// </summary>
        public ReadOnlyCollection<string> GetLogs()
        {
            return _logger.AsReadOnly();
        }
        /// <summary>
        /// Each row goes to Trace with a fixed prefix and is kept in _logger with a local
        /// timestamp.
        /// </summary>
        public void Logger(string row)
        {
            Trace.WriteLine($"EasyStoreMan - {row}");
            _logger.Add($"{DateTime.Now} {row}");
        }
        /// <summary>
        /// Returns only one of two values: Inattiva until Init has set both library and form,
        /// AttivaSoloAbilitati afterwards.
        /// </summary>
        public ModalitaEasy IsActive()
        {
            if (_library == null || _formMain == null)
                return ModalitaEasy.Inattiva;
            
            return ModalitaEasy.AttivaSoloAbilitati;
        }
        public bool IsChiamataInCorso()
        {
            if (IsActive() == ModalitaEasy.Inattiva)
                return false;

            return _comandoincorso;

        }
        /// <summary>
        /// True when any open call refers to this local key, for example a quote opened from
        /// EasyStore and not yet terminated.
        /// </summary>
        public bool IsPreventivoEasyInCorso(PreventivoKey prevkey)
        {
            if (IsActive() == ModalitaEasy.Inattiva)
                return false;

            return _ElencoChiamate.Any(c => c.PrevKey == prevkey);
        }

        /// <summary>
        /// A failed server start does not stop activation. The library and form are still stored,
        /// so IsActive turns active even with no gRPC listener.
        /// </summary>
        public void Init(Library library, FormMain formMain)
        {
            try
            {
                // The server stays in a local variable; the service receives OnCommand as its
                // command handler.
                Grpc.Core.Server server = new Grpc.Core.Server
                {
                    Services = { Browser.BindService(new GrpcBrowserService(OnCommand)) },
                    Ports = { new ServerPort("localhost", _grpcPort, ServerCredentials.Insecure) }
                };
                server.Start();
            }
            catch (Exception ex)
            {
                Logger("Errore attivazione server gRpc " + ex.Message);
            }

            // Setting these two fields is what moves IsActive away from Inattiva.
            _library = library;
            _formMain = formMain;
            Logger("Attivazione completata");
        }


        /// <summary>
        /// When called off the UI thread, it calls itself again through Invoke, which blocks until
        /// the modal box is closed. It then logs the message and shows an error box owned by the
        /// main form.
        /// </summary>
        private void MostraMessaggioErrore(string messaggio)
        {
            if (_formMain.InvokeRequired)
            {
                _formMain.Invoke(new MethodInvoker(()=> { MostraMessaggioErrore(messaggio); }));
                return;
            }

            Logger("ERRORE " + messaggio);
            MessageBox.Show(_formMain, messaggio, "Chiamata Da EasyStore",MessageBoxButtons.OK,MessageBoxIcon.Error);
        }


        /// <summary>
        /// Builds the call from the raw command. An invalid command throws, and the exception
        /// leaves OnCommand, which has no catch. A busy call gets negative feedback and yields
        /// null. Otherwise any older entry with the same IdPreventivo is replaced: opening ES-1
        /// twice leaves a single ES-1 entry.
        /// </summary>
        private async Task<ChiamataEasy> ElaboraComando(string cmd)
        {
            ChiamataEasy chiamata = new ChiamataEasy(this, cmd);
            if (!chiamata.IsValid)
            {
                throw new Exception("Parametri errati " + cmd);
            }

            // The out text from IsOccupato is the reason sent back to EasyStore.
            if (chiamata.IsOccupato(out string occuper))
            {
                await InviaFeedbackEasy(false, occuper, chiamata);
                return null;
            }

            //se sto facendo una open di un progetto già in corso elimino l'eventuale preventivo omonimo
            _ElencoChiamate.RemoveAll(c => c.IdPreventivo == chiamata.IdPreventivo);
            _ElencoChiamate.Add(chiamata);

            return chiamata;


        }

        /// <summary>
        /// Entry point for each command. It checks the action, downloads the header, realigns local
        /// data under a wait window, reports success and then hands NEW or the opening actions to
        /// their handlers. The busy flag is released in the outer finally on every path, exceptions
        /// included.
        /// </summary>
        public async Task OnCommand(string cmd)
        {
            // A command received while another runs is discarded silently, and EasyStore gets no
            // feedback for it.
            if (_comandoincorso)
                return;

            _comandoincorso = true;
            try
            {
                Logger("OnCommand " + cmd);

                // A null result means the call was refused as busy and negative feedback was
                // already sent.
                ChiamataEasy chiamata = await ElaboraComando(cmd);
                if (chiamata == null)
                    return;

                // Brings the main window to the front. The window handle is read on the UI thread
                // when needed.
                if (_formMain.InvokeRequired)
                    _formMain.Invoke(new MethodInvoker(() => ProcessUtils.MandaInPrimoPiano(_formMain.Handle)));
                else
                    ProcessUtils.MandaInPrimoPiano(_formMain.Handle);

                // SEND works on the already aligned local quote, so it skips the header download
                // and realignment.
                if (chiamata.Azione == EAzione.SEND)
                {
                    await GestisciSEND(chiamata);
                    return;
                }

                if (chiamata.Azione == EAzione.RESTORE)
                {
                        // RESTORE goes ahead only when the call resolves to a local key and
                        // IsPreventivoAllineato confirms the local copy; otherwise it is refused.
                        if (chiamata.PrevKey.IsNullOrEmpty() || !chiamata.IsPreventivoAllineato())
                        {
                            await InviaFeedbackEasy(false, "Preventivo non in modifica in questo PC", chiamata);
                            return;
                        }
                }

                // Source reference for realignment. It stays default-constructed for NEW, OPEN and
                // RESTORE, COPY points it at IdDaCopiare, and JOIN points it at the local quote
                // the user picks.
                RiferimentoOrigine riferimentoprj = new RiferimentoOrigine();
                if (chiamata.Azione == EAzione.COPY)
                    riferimentoprj = new RiferimentoOrigine(chiamata.IdDaCopiare);
                if (chiamata.Azione == EAzione.JOIN)
                {
                    // Owners of the valid environments whose parent company is enabled for
                    // EasyStore. Only their projects, minus those created from EasyStore, are
                    // offered for JOIN.
                    var elencoamb = AmbientiManager.Manager.AmbientiValidi.Where(a => a.AziendaPadre.IsAbilitataEasyStore).Select(a => a.OwnerAmbiente).ToList();
                    var elencoprojects =
                        _library.TGeoDA.GetProgettiDaScegliere(elencoamb).Where(prj=>prj.sPostazioneId != PostazioneProgettiEasy);

                    if (!elencoprojects.Any())
                    {
                        await InviaFeedbackEasy(false, "Nessuna preventivo disponibile", chiamata);
                        return;
                    }


                    // Modal chooser. An empty key means the user closed it without choosing.
                    PreventivoKey prevckiave = _formMain.ChiediPreventivoDaJoin(RallaTec.TGeo.Forms.FormSelezionaProgettoCopia.DaPreventivi(elencoprojects, _library));
                    if (prevckiave.IsNullOrEmpty())
                    {
                        await InviaFeedbackEasy(false, "Nessuna scelta effettuata", chiamata);
                        return;
                    }

                    riferimentoprj = new RiferimentoOrigine(prevckiave);
                }

                // The wait window is closed in the finally block, so the early returns for a
                // failed download or realignment also close it.
                _formMain.ApriFinestraAttesa("EasyStore");
                try
                {
                    //ho l'id del preventivo ma non sono sicuro di avere il progetto e i codici aggiornati 
                    if (!await CaricaTestataEasy(chiamata))
                    {
                        await InviaFeedbackEasy(false, "scaricamento testata fallito", chiamata);
                        return;
                    }

                    // From here Testata is non-null, because CaricaTestataEasy returns true only
                    // when it set it.
                    Logger($"Scaricato progetto {chiamata.Testata.id} {chiamata.Testata.oggetto} ");

                    try
                    {
                        // Any exception from realignment is logged with its stack trace and
                        // reported as a failed command, which also unregisters the call.
                        RiallineaProgetto(chiamata, riferimentoprj);
                    }
                    catch (Exception ex)
                    {
                        Logger("RiallineaProgetto Eccezione  " + ex.Message + " " + ex.StackTrace);
                        await InviaFeedbackEasy(false, "errore riallineando il progetto", chiamata);
                        return;
                    }
                }
                finally
                {
                    _formMain.ChiudiFinetraAttesa();
                }


                 // Success is reported before the quote window opens. A later cancellation by the
                 // user is reported separately through AnnullaPreventivoEasy.
                 await InviaFeedbackEasy(true, "", chiamata);


                // Actions not handled here or by the branches below end with the positive feedback
                // alone, and their call stays registered.
                if (chiamata.Azione == EAzione.NEW)
                    await GestisciNEW(chiamata);

                else if (chiamata.Azione == EAzione.OPEN
                         || chiamata.Azione == EAzione.RESTORE
                         || chiamata.Azione == EAzione.COPY
                         || chiamata.Azione == EAzione.JOIN)
                    await GestisciOPEN(chiamata);



            }
            finally
            {
                // Runs on every exit, including exceptions from ElaboraComando, so the next
                // command is accepted.
                _comandoincorso = false;
            }

        }

        /// <summary>
        /// Creates the local project and customer, then opens the new-quote dialog with the
        /// EasyStore id and reference forced. Every failure or cancellation is reported to
        /// EasyStore as annulment, which also unregisters the call.
        /// </summary>
        private async Task GestisciNEW(ChiamataEasy chiamata)
        {
            PreventivoKey prevkeyper = CreaProgettoECliente(chiamata);
            if (prevkeyper.IsNullOrEmpty())
            {
                MostraMessaggioErrore("Errore creazione testata");
                await AnnullaPreventivoEasy(chiamata, "Errore creazione testata");
                return;
            }


            // The reference text is the oggetto of the header code equal to this call's
            // IdPreventivo. No such code, or an empty oggetto, stops creation.
            string rif = chiamata.Testata.codici.Where(c=> c.codice == chiamata.IdPreventivo)
                .FirstOrDefault()?.oggetto;

            if (String.IsNullOrEmpty(rif))
            {
                MostraMessaggioErrore("Errore creazione testata");
                await AnnullaPreventivoEasy(chiamata, "Errore creazione testata riferimento nullo");
                return;
            }


            // The new quote is a child of the project just saved. Its id comes from
            // GetPreventivoId(null) and its reference from the header, so it matches the EasyStore
            // code.
            PreventivoBuilder pbuilder = new PreventivoBuilder(_library, _formMain, true, null, _cartellaDiCreazione)
            {
                progettoPadreKey = prevkeyper,
                PreventivoIDNuovoForzato = chiamata.GetPreventivoId(null),
                RiferimentoNuovoForzato = rif
            };

            // False from the dialog means the user cancelled.
            if (_formMain.ChiamaNuovoPreventivo(pbuilder, null) == false)
            {
                await AnnullaPreventivoEasy(chiamata, "Annullamento da utente");
                Logger("Annullata creazione preventivo");
                return;
            }

            // The dialog can return true without creating anything, and that case is treated as a
            // cancellation from the header step.
            if (pbuilder.PreventivoKeyCreata.IsNullOrEmpty())
            {
                await AnnullaPreventivoEasy(chiamata, "Annullamento da testata");
                Logger("Annullata creazione preventivo");
                return;
            }
            Logger($"Creato preventivo {pbuilder.PreventivoKeyCreata}");
        }

        /// <summary>
        /// Opens an existing local quote for editing. It first refreshes the EasyStore customer and
        /// reassigns the quote to it if needed. Any exception in this block is reported to
        /// EasyStore as a load problem.
        /// </summary>
        private async Task GestisciOPEN(ChiamataEasy chiamata)
        {
            if (chiamata.PrevKey.IsNullOrEmpty())
            {
                await AnnullaPreventivoEasy(chiamata, "Preventivo non trovato");
                return;
            }


            // Reading the customer from the header also updates or creates the local customer
            // record.
            Cliente cliAgg = CreaAggCliente(chiamata);

            try
            {
                 Preventivo prev = chiamata.GetPrev();
                    Logger("Open " + prev.sStato);

                    // When the header customer differs from the quote's customer, the quote is
                    // saved with the new id and reloaded so later steps see the stored state.
                    if (prev != null && cliAgg != null && prev.iClienteId != cliAgg.iId)
                    {
                        prev.iClienteId = cliAgg.iId;
                        _library.TGeoDA.ModificaPreventivo(prev);
                        prev = chiamata.GetPrev();
                    }

                    Logger("Open2 " + prev.sStato);

                 // The quote's state decides whether editing is allowed; when it is not, the user
                 // sees an error and EasyStore receives a cancellation.
                 if (PreventivoHelper.CheckPrevModifyConditions(prev.sStato))
                {

                    // The builder is given the existing quote and its own folder, so the dialog
                    // edits it in place.
                    PreventivoBuilder pbuilder = new PreventivoBuilder(_library, _formMain, false, prev, prev.Cartella_id);

                    if (_formMain.ChiamaNuovoPreventivo(pbuilder, prev.Key) == false)
                    {
                        await AnnullaPreventivoEasy(chiamata, "Annullamento da utente");
                        Logger("Annullata creazione preventivo");
                        return;
                    }
                }
                else
                {
                    MostraMessaggioErrore("Condizioni preventivo non verificate");
                    await AnnullaPreventivoEasy(chiamata, "Condizioni preventivo non verificate");
                }
            }
            catch
            {
                 // The exception is not logged here; only the fixed message reaches EasyStore.
                 await AnnullaPreventivoEasy(chiamata, "Problemi caricando metron");
            }
        }

        /// <summary>
        /// Sends a local quote on. Checks run in order: alignment, local key, and state, where only
        /// "Inserito" may be sent. The call is removed in finally on every outcome, and List.Remove
        /// does nothing when a negative feedback has already removed it.
        /// </summary>
        private async Task GestisciSEND(ChiamataEasy chiamata)
        {
            try
            {
                if (!chiamata.IsPreventivoAllineato())
                {
                    await InviaFeedbackEasy(false, "Preventivo non allineato in questo PC", chiamata);
                    return;
                }

                if (chiamata.PrevKey.IsNullOrEmpty())
                {
                    await InviaFeedbackEasy(false, "Preventivo non trovato", chiamata);
                    return;
                }


                Preventivo prev = chiamata.GetPrev();
                if (prev.sStato != "Inserito")
                {
                    await InviaFeedbackEasy(false, "Preventivo in stato non inviabile", chiamata);
                    return;
                }

                // The folder id is read from the database and passed to the send routine.
                int cart = _library.TGeoDA.GetCartellaFromPreventivo(chiamata.PrevKey);
                if (!ProgettoInviaThread(new List<Preventivo>() { prev }, cart))
                {
                    await InviaFeedbackEasy(false, "Invio fallito", chiamata);
                    return;
                }

                await InviaFeedbackEasy(true, "Invio effettuato con successo", chiamata);
            }
            finally
            {
                //il ciclo di attività è completo, rilascio il chiamata
                _ElencoChiamate.Remove(chiamata);
            }
        }

        /// <summary>
        /// Runs the send synchronously on the UI thread when called from another thread, unboxing
        /// the bool that Invoke returns.
        /// </summary>
        private bool ProgettoInviaThread(List<Preventivo> lista, int cartella)
        {
            if (_formMain.InvokeRequired)
                return (bool)_formMain.Invoke(new Func<bool>(() => ProgettoHelper.ProgettoInvia(lista, _library, _formMain, cartella)));

            return ProgettoHelper.ProgettoInvia(lista, _library, _formMain, cartella) ;
        }

        /// <summary>
        /// Testata is cleared first. A non-success status or an exception therefore leaves it null
        /// and makes the result false; exceptions are only traced.
        /// </summary>
        private async Task<bool> CaricaTestataEasy(ChiamataEasy chiamata)
        {

            using (var client = chiamata.GetHttpClient())
            {
                chiamata.Testata = null;

                try
                {
                    // ReadAsAsync deserializes the body into the header type using the formatting
                    // extensions of System.Net.Http.
                    HttpResponseMessage response = await client.GetAsync(chiamata.GetLinkProgetti());
                    if (response.IsSuccessStatusCode)
                        chiamata.Testata = await response.Content.ReadAsAsync<TestataEasy>();
                }
                catch (Exception ex)
                {
                    Trace.Write("GetTestataEasy Eccezione " + ex.Message);
                }

                return chiamata.Testata != null;
            }
        }

        /// <summary>
        /// Sends a PUT to the project link plus "/annulla", carrying the user id and the reason.
        /// The call is unregistered in finally even when the request throws, and that exception
        /// still reaches the caller. The return value is whether the service answered with success.
        /// </summary>
        private async Task<bool> AnnullaPreventivoEasy(ChiamataEasy chiamata, string messaggio)
        {
            try
            {
                Logger("AnnullaPreventivoEasy " + chiamata.IdPreventivo + " " + messaggio);

                using (var client = chiamata.GetHttpClient())
                {
                    var uriBuilder = new UriBuilder(chiamata.GetLinkProgetti() + "/annulla");
                    // Parses the query already in the link so the new parameters are added to it.
                    // The collection's ToString then produces the encoded query string.
                    var query = uriBuilder.Uri.ParseQueryString();
                    query["idutente"] = chiamata.UserEasy.ToString();
                    query["messaggio"] = messaggio;
                    uriBuilder.Query = query.ToString();

                    HttpResponseMessage response = await client.PutAsync(uriBuilder.ToString(), null);
                    return response.IsSuccessStatusCode;
                }
            }
            finally
            {
                //il ciclo di attività è completo, lo rilascio
                _ElencoChiamate.Remove(chiamata);
            }


        }
        /// <summary>
        /// Tells EasyStore that a new XML is available by POSTing to "/edit" with the user, the
        /// quote owner as supplier and the collection code. It returns false without a request when
        /// the call has no local key.
        /// </summary>
        private async Task<bool> ComunicaXmlDisponibileEasy(ChiamataEasy chiamata)
        {
            Logger($"ComunicaXmlDisponibileEasy {chiamata.IdPreventivo} {chiamata.UserEasy}");

            if (chiamata.PrevKey.IsNullOrEmpty())
                return false;

            // The result is used without a null check: a null quote throws when its fields are
            // read.
            Preventivo prev = chiamata.GetPrev();

            using (var client = chiamata.GetHttpClient())
            {
                var uriBuilder = new UriBuilder(chiamata.GetLinkProgetti() + "/edit");
                var query = uriBuilder.Uri.ParseQueryString();
                query["idutente"] = chiamata.UserEasy.ToString();
                query["fornitore"] = prev.Owner;
                query["collezione"] = prev.CodiceCollezione;
                uriBuilder.Query = query.ToString();
              
                HttpResponseMessage response = await client.PostAsync(uriBuilder.ToString(), null);
                return response.IsSuccessStatusCode;
            }
        }
        /// <summary>
        /// Reports the end of editing. Stato is 2 when confirmed and 1 otherwise: modalita
        /// "Terminato" gives stato=2 together with the local rit version.
        /// </summary>
        private async Task<bool> InviaTerminaPreventivoEasy(ChiamataEasy chiamata, bool confermato, int versione, Preventivo prev)
        {
            Logger($"TerminaPreventivoEasy {chiamata.IdPreventivo} {confermato}");
            using (var client = chiamata.GetHttpClient())
            {
                var uriBuilder = new UriBuilder(chiamata.GetLinkProgetti() + "/termina");
                var query = uriBuilder.Uri.ParseQueryString();
                query["stato"] = confermato ? "2" : "1";
                query["versione"] = versione.ToString();
                query["idutente"] = chiamata.UserEasy.ToString();
                query["fornitore"] = prev.Owner;
                query["collezione"] = prev.CodiceCollezione;
                uriBuilder.Query = query.ToString();

                HttpResponseMessage response = await client.PostAsync(uriBuilder.ToString(), null);
                return response.IsSuccessStatusCode;
            }
        }


        /// <summary>
        /// POSTs a JSON feedback with the command text, the outcome, the message and the user.
        /// Negative feedback also unregisters the call, so a refused command frees its
        /// IdPreventivo, while positive feedback keeps it for the steps that follow.
        /// </summary>
        private async Task<bool> InviaFeedbackEasy(bool ok, string msgerr, ChiamataEasy chiamata)
        {
            if (chiamata == null)
                return false;

            Logger($"InvioFeedback {chiamata.Azione} {chiamata.IdPreventivo} {ok} {msgerr}");

            using (var client = chiamata.GetHttpClient())
            {
                HttpResponseMessage response = await client.PostAsJsonAsync(chiamata.GetLinkProgetti() + "/feedback",
                    new FeedbackEasy
                    {
                        comando = chiamata.AzioneString,
                        eseguito = ok,
                        messaggio = msgerr,
                        idutente = chiamata.UserEasy
                    });

                //annullo SSI
                if (!ok)
                     _ElencoChiamate.Remove(chiamata);



                return response.IsSuccessStatusCode;
            }

            
        }

        /// <summary>
        /// Copies the file into memory and uploads it to the container named after the lowercased
        /// IdPreventivo, as "&lt;id&gt;_0" of type xml, then announces it through
        /// ComunicaXmlDisponibileEasy. A missing file returns false without logging, and exceptions
        /// are logged and return false.
        /// </summary>
        public async Task<bool> SpedisciXMLAsync(ChiamataEasy chiamata, string nomefilexml)
        {
            if(!File.Exists(nomefilexml))
            return false;

            Logger($"SpediscoXMLEasy " + chiamata.IdPreventivo);
            try
            {
                using (var stream = new MemoryStream())
                {
                    using (var fileStream = new FileStream(nomefilexml, FileMode.Open, FileAccess.Read))
                    {
                        fileStream.CopyTo(stream);
                        BlobService.CaricaSuContainerEasyStream(chiamata.IdPreventivo.ToLower(),
                            chiamata.IdPreventivo.ToLower() + "_0", "xml", stream);
                    }
                }

                return await ComunicaXmlDisponibileEasy(chiamata);
            }
            catch (Exception ex)
            {
                Logger("SpediscoXMLEasy Eccezione  " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Looks up the open call by EasyStore id and starts the upload in the background. True
        /// means only that the upload was started; its outcome appears only in the log.
        /// </summary>
        public bool SpedisciXML(string idpreventivo, string nomefilexml)
        {
            var chiamata = _ElencoChiamate.FirstOrDefault(c => c.IdPreventivo == idpreventivo);
            if (chiamata == null)
            {
                Logger($"SpediscoXMLEasy preventivo non trovato in lista");
                return false;
            }

            // A call flagged as busy is refused and logged.
            if (chiamata.ChiamataInCorso)
            {
                Logger($"SpediscoXMLEasy chiamata in corso");
                return false;
            }

            chiamata.ChiamataInCorso = true;
            try
            {
              Task.Run(async () => await SpedisciXMLAsync(chiamata, nomefilexml));
              return true;
            }
            finally
            {
                chiamata.ChiamataInCorso = false;
            }

        }
        /// <summary>
        /// Compares each header code with the local quotes of the project. A code missing locally,
        /// or whose local rit version is lower than the header version, is marked disallineato;
        /// local quotes absent from the header are deleted. If anything is out of date, it creates
        /// the project when missing, attaches the project-level files and rebuilds every stale
        /// quote from blob data or from a local source quote.
        /// </summary>
        private void RiallineaProgetto(ChiamataEasy chiamata, RiferimentoOrigine prevorig)
        {
            Preventivo prev = chiamata.GetProgetto();
            List<Preventivo> fratelli = null;
            bool allineato = true;

            //se non ho il progetto in locale devo continuare per verificare se devo caricare tutto
            if (prev != null)
            {
                // All quotes under the local project. Each one matched to a header code is removed
                // from this list, so what remains has no counterpart in EasyStore.
                fratelli = _library.TGeoDA.GetPreventiviDelProgetto2(prev.Key, false).ToList();
            }

            // Without codes it returns before any deletion or download.
            if (chiamata.Testata.codici == null)
                return;

            foreach (CodiciEasy codice in chiamata.Testata.codici)
            {
                //guardo se ho il preventivo relativo al codice
                PreventivoKey keyfratello = chiamata.GetPreventivoIdFratello(codice.codice);
                // The code of this call that has no local copy but has a source reference, as in
                // COPY or JOIN, records that source, so its content is taken from the source
                // instead of its own folder.
                if (keyfratello.IsNullOrEmpty() && codice.codice == chiamata.IdPreventivo && prevorig.TipoRiferimento() != TipoRif.None)
                {
                    allineato = false;
                    codice.disallineato = true;
                    codice.prevsource = prevorig;
                }
                else if (keyfratello.IsNullOrEmpty())
                {
                    codice.disallineato = true;
                    allineato = false;
                } 
                else
                {
                    fratelli?.RemoveAll(p => p.Key == keyfratello);
                    int versio = _library.TGeoDA.GetVersioneRit(keyfratello);
                    // Example: local rit version 3 with header versione 4 marks the code stale; 4
                    // against 4 keeps it aligned.
                    codice.disallineato = versio < codice.versione;
                    if (codice.disallineato)
                        allineato = false;
                }
            }

            //se ho fratelli in lista che non sono nella testata easy non sono coerente con easy
            if (fratelli != null && fratelli.Any())
            {
                // Local quotes left over are deleted permanently. This happens before the
                // alignment check, so it also runs when every code is up to date.
                fratelli.ForEach(p => {_library.TGeoDA.EliminaPreventivoDefinitivamente(p.Key);});
            }

            if (allineato)
                return;

            //se non ho il preventivo devono ripubblicare tutto in quanto è la prima volta che lo faccio scare da me
            if (prev == null)
            {
                // First download to this PC: the project and customer are created locally before
                // files are attached to them.
                CreaProgettoECliente(chiamata);
                prev = chiamata.GetProgetto();
            }

            // Project-level wall and jpg objects come from the project container folder; each is
            // attached only when the blob exists.
            Oggetto xml = BlobService.GetOggettoContainerEasy(chiamata.FolderBlobContainerProgetto, "wall");
            if (xml != null)
            {
                _library.TGeoDA.OggettoAllega(prev.Key, xml, null, false, null);
            }

            xml = BlobService.GetOggettoContainerEasy(chiamata.FolderBlobContainerProgetto, "jpg");
            if (xml != null)
            {
                _library.TGeoDA.OggettoAllega(prev.Key, xml, null, false, null);
            }
            //aggiungo i preventivi
            foreach (var codice in chiamata.Testata.codici.Where(c=> c.disallineato))
            {
                // A stale local copy is deleted before the quote is recreated under the same id.
                PreventivoKey keyfratello = chiamata.GetPreventivoIdFratello(codice.codice);
                if (!keyfratello.IsNullOrEmpty())
                    _library.TGeoDA.EliminaPreventivoDefinitivamente(keyfratello);

                // By default the data comes from the folder named after the code. An Interno
                // source copies a local quote from the database and clears the folder so nothing
                // is downloaded. An Easy source reads from the referenced EasyStore folder.
                string folder = codice.codice;

                Preventivo prevnuovo = null;
                if (codice.prevsource.TipoRiferimento() == TipoRif.Interno)
                {
                    folder = null;

                    prevnuovo = _library.TGeoDA.CreatePreventivoFromPrevId(codice.prevsource.RiferimentoInterno.PreventivoId,
                        codice.prevsource.RiferimentoInterno.PostazioneId, null);
                    prevnuovo.sRiferimento = codice.oggetto;
                }
                else  if (codice.prevsource.TipoRiferimento() == TipoRif.Easy)
                {
                    folder = codice.prevsource.RiferimentoEasy;
                }

                if (!String.IsNullOrEmpty(folder))
                {
                    // Blob name is folder plus "prev" with type json, the same naming
                    // TerminaPreventivoAsync uses when it uploads the quote.
                    prevnuovo = ScaricaSerializzato<Preventivo>(folder,  folder + "prev", "json");
                }

                if (prevnuovo != null)
                {
                    // The recreated quote takes the id of its code and is attached to the current
                    // project and the refreshed customer. Without a customer it is not saved.
                    prevnuovo.sId = chiamata.GetPreventivoId(codice.codice);

                    Cliente cli = CreaAggCliente(chiamata);
                    if (cli != null)
                    {
                        prevnuovo.iClienteId = cli.iId;
                        prevnuovo.ProgettoPreventivoId = prev.sId;
                        prevnuovo.ProgettoPostazioneId = prev.sPostazioneId;

                        _library.SalvaPreventivoSuDB(prevnuovo, 2);

                        if (!String.IsNullOrEmpty(folder))
                        {
                            xml = BlobService.GetOggettoContainerEasy(folder, "rit");
                            if (xml != null)
                            {
                                //0 indica che il prezzo si trova a fine file e va esploso ed usato
                                 if (codice.prevsource.TipoRiferimento() != TipoRif.None)
                                    xml.Versione = 0;
                                else
                                    xml.Versione = codice.versione;
                                // Besides the version rule above, the rit object takes the header
                                // version only when no source reference was set.
                                _library.TGeoDA.OggettoAllega(prevnuovo.Key, xml, null, false, null);
                            }

                            xml = BlobService.GetOggettoContainerEasy(folder, "jpg");
                            if (xml != null)
                            {
                                _library.TGeoDA.OggettoAllega(prevnuovo.Key, xml, null, false, null);
                            }


                            xml = BlobService.GetOggettoContainerEasy(folder, "hsf");
                            if (xml != null)
                            {
                                _library.TGeoDA.OggettoAllega(prevnuovo.Key, xml, null, false, null);
                            }

                            xml = BlobService.GetOggettoContainerEasy(folder, "promo");
                            if (xml != null)
                            {
                                _library.TGeoDA.OggettoAllega(prevnuovo.Key, xml, null, false, null);
                            }
                        }     
                        else
                        {
                            // For an Interno source with no folder, the first rit attachment of
                            // the local source quote is copied.
                            var oggetti = _library.TGeoDA.GetOggetti(codice.prevsource.RiferimentoInterno, true, "rit");
                            if (oggetti.Any())
                                _library.TGeoDA.OggettoAllega(prevnuovo.Key, oggetti.First(), null, false, null);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// EasyStore quotes are recognised only by the "ES-" prefix of their id, and only while
        /// active.
        /// </summary>
        public bool IsPreventivoEasy(PreventivoKey pk)
        {
            if (IsActive() == ModalitaEasy.Inattiva)
                return false;

            return  pk.PreventivoId.StartsWith("ES-");

        }

        /// <summary>
        /// EasyStore customers are recognised by the environment name set in CreaAggCliente.
        /// </summary>
        public bool IsClienteEasy(Cliente cli)
        {
            if (IsActive() == ModalitaEasy.Inattiva)
                return false;

            return cli.NomeAmbiente == _NomeAmbienteClienti;
        }

        /// <summary>
        /// Returns null without a header or a customer. An existing project is kept and only its
        /// customer is updated; otherwise a new project with the call's project key, state "Da
        /// rivedere" and the creation folder is built. Either way it is saved in its own folder and
        /// its key returned.
        /// </summary>
        private PreventivoKey CreaProgettoECliente(ChiamataEasy chiamata)
        {
            if (chiamata.Testata == null)
                return null;

            Cliente cli = CreaAggCliente(chiamata);
            if (cli == null)
                return null;


            Preventivo newprj = chiamata.GetProgetto();
            if (newprj != null)
            {
                newprj.iClienteId = cli.iId;
            }
            else
            {
                newprj = new Preventivo()
                {
                    sId = chiamata.ProgettoKey.PreventivoId,
                    sPostazioneId = chiamata.ProgettoKey.PostazioneId,
                    sRiferimento = chiamata.Testata.oggetto,
                    iClienteId = cli.iId,
                    sStato = "Da rivedere",
                    Cartella_id = _cartellaDiCreazione,
                    Progetto = true,
                    dDataInserimento = DateTime.Now
                };
            }


            _library.SalvaPreventivoSuDB(newprj, newprj.Cartella_id);

            return newprj.Key;
        }

        /// <summary>
        /// Builds the customer from the header, truncating each text field to 50 characters. The
        /// customer is identified by RegistroGenerale equal to GetPreventivoId(null) within the
        /// EasyStore environment. An existing record is overwritten keeping its id and a new one is
        /// inserted; replication is notified in both cases.
        /// </summary>
        private Cliente CreaAggCliente(ChiamataEasy chiamata)
        {
            if (chiamata == null)
                return null;

            var testata = chiamata.Testata;
            if (testata == null)
                return null;

            string idclienteeasy = chiamata.GetPreventivoId(null);
            Cliente cli = new Cliente()
            {
                NomeAmbiente = _NomeAmbienteClienti,
                RegistroGenerale = idclienteeasy,
                sCognome = testata.cliente.cognome.MaxLength(50),
                sNome = testata.cliente.nome.MaxLength(50),
                sTelefonoCasa = testata.cliente.telefono.MaxLength(50),
                sEmail = testata.cliente.email.MaxLength(50),
                sVia = testata.cliente.indirizzo.MaxLength(50),
                sCap = testata.cliente.cap.MaxLength(50),
                sCitta = testata.cliente.citta.MaxLength(50),
                sProvincia = testata.cliente.provincia.MaxLength(50),
                sNazione = testata.cliente.stato.MaxLength(50),
                bTrattamentoDati = true
            };

            // Loads every customer of the environment and filters in memory; the first match by
            // RegistroGenerale wins.
            Cliente cliesistente = _library.TGeoDA.GetClienti(_NomeAmbienteClienti).FirstOrDefault(c => c.RegistroGenerale == idclienteeasy);

            if (cliesistente != null)
            {
                cli.iId = cliesistente.iId;
                _library.TGeoDA.ModificaCliente(cli);
                // The replication notice runs inside a TransactAdapter given a null transaction.
                using (var repmgr = _library.CreaReplicationManager())
                using (new TransactAdapter(repmgr, (System.Data.Common.DbTransaction)null))
                {
                    repmgr.ClienteUpdated(cli.iId);
                }
                return cli;
            }

            int cliId = _library.TGeoDA.CreaNuovoCliente(cli);
            using (var repmgr = _library.CreaReplicationManager())
            using (new TransactAdapter(repmgr, (System.Data.Common.DbTransaction)null))
            {
                repmgr.ClienteInserted(cliId);
            }
            return cli;
        }

        /// <summary>
        /// Uploads every local attachment of the given type, one after another, all under the same
        /// blob name, and returns how many there were.
        /// </summary>
        private async Task<int> CaricaAllegatiTipo(PreventivoKey pkey, string folder, string nome, string tipo)
        {
            var oggetti = _library.TGeoDA.GetOggetti(pkey, true, tipo);
            foreach (var oggetto in oggetti)
            {
                   await BlobService.CaricaSuContainerEasyOggetto(folder, nome, oggetto);
            }

            return oggetti.Count();
        }

        /// <summary>
        /// Takes the first pdf whose description starts with "EASY-", reloads it with its content,
        /// uploads it and then deletes the local copy. No matching pdf means nothing happens.
        /// </summary>
        private async Task CaricaPdfEasy(PreventivoKey pkey, string folder, string nome)
        {

            var oggetto = _library.TGeoDA
                .GetOggetti(pkey, false, "pdf").Where(o=> o.sFileDescrizione.StartsWith("EASY-")).FirstOrDefault();
            if (oggetto != null)
            {
                oggetto = _library.TGeoDA.GetOggetto(oggetto.iId, true);
            }


            if (oggetto != null )
            {
                await BlobService.CaricaSuContainerEasyOggetto(folder, nome, oggetto);
                _library.TGeoDA.OggettoCancella(oggetto.iId, null);
            }


        }



        /// <summary>
        /// Deletion runs in the background and is not awaited, so its errors are not seen by the
        /// caller.
        /// </summary>
        private void EliminaOggetto(string folder, string nome, string tipo)
        {
             Task.Run(async () => await BlobService.EliminaDaContainerEasy(folder, nome, tipo));
        }
        /// <summary>
        /// Serializes the object as indented JSON, encodes it as UTF-8 and uploads it with
        /// lowercased folder and name.
        /// </summary>
        private void CaricaSerializzato<T>(string folder, string nome, string tipo, T obj)
        {
            string jsonString = JsonConvert.SerializeObject(obj, Formatting.Indented);
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
            { 
                BlobService.CaricaSuContainerEasyStream(folder.ToLower(), nome.ToLower(),  tipo, stream);  
            }

        }

        /// <summary>
        /// Returns default(T), which is null for classes, when the download yields an empty or null
        /// string.
        /// </summary>
        private T ScaricaSerializzato<T>(string folder, string nome, string tipo)
        {
            string jsonString = BlobService.ScaricaDaContainerEasyString(folder.ToLower(), nome.ToLower(), tipo);
            if (!String.IsNullOrEmpty(jsonString))
                return JsonConvert.DeserializeObject<T>(jsonString);

            return default(T);
        }

        /// <summary>
        /// Throws at once when no open call has this key; the rest runs in the background. A
        /// failure there is logged and turned into a cancellation, and a failure of the
        /// cancellation itself is only logged.
        /// </summary>
        public void TerminaPreventivo(PreventivoKey prevkey, string modalita)
        {
            var chiamata = _ElencoChiamate.FirstOrDefault(c => c.PrevKey == prevkey);
            if (chiamata == null)
            {
                throw new Exception("TerminaPreventivo Preventivo non trovato in lista");
            }

            Task.Run(async () =>
            {
                try
                {
                    await TerminaPreventivoAsync(chiamata, modalita);
                }
                catch (Exception ex)
                {
                    Logger("TerminaPreventivo Eccezione " + ex.Message);
                    try
                    {
                        await AnnullaPreventivoEasy(chiamata, "Errore terminando il preventivo");
                    }
                    catch (Exception ex2)
                    {
                        Logger("TerminaPreventivo AnnullaPreventivoEasy Eccezione " + ex2.Message);
                    }
                }
            });

        }

        /// <summary>
        /// Stores the whole call as JSON in a hidden "params.easy" attachment of the quote. Errors
        /// are traced and do not stop termination.
        /// </summary>
        private void SalvaParametriApi(ChiamataEasy chiamata)
        {
            try
            {
                Oggetto o = new Oggetto()
                {
                    sFileNome = "params.easy",
                    sFileTipo = "easy",
                    bNascosto = true,
                    sFileDescrizione = "",
                    bDaMetron = false,
                    bInvia = false
                };

                string json = JsonConvert.SerializeObject(chiamata);
                o.bFileByte = Encoding.UTF8.GetBytes(json);


                _library.TGeoDA.OggettoAllega(chiamata.PrevKey, o, null, false, null);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("SalvaParametriApi Eccezione " + ex.Message);
            }

        }
        /// <summary>
        /// "AnnullaModifica" only cancels. Any other mode uploads the project files, the serialized
        /// quote and customer, and the quote files, then reports termination; only "Terminato"
        /// counts as confirmed and uploads the EASY pdf. The call is unregistered in finally
        /// whatever happens.
        /// </summary>
        private async Task TerminaPreventivoAsync(ChiamataEasy chiamata, string modalita)
        {
            Preventivo prev = chiamata.GetPrev();
            Logger($"TerminaPreventivo {prev?.Key} {modalita}");


            try
            {
                if (modalita == "AnnullaModifica")
                {
                    await AnnullaPreventivoEasy(chiamata, "Annullato in grafica");
                    return;
                }

                if (prev == null)
                {
                    throw new Exception("Impossibile");
                }

                SalvaParametriApi(chiamata);

                string folder = chiamata.FolderBlobContainerProgetto;
                // Project-level files go under the project container; the quote's own files go
                // under NomeBlobContainer.
                await CaricaAllegatiTipo(prev.ProgettoKey, folder, chiamata.NomeBlobContainerProgetto,
                    "wall");

                await CaricaAllegatiTipo(prev.ProgettoKey, folder, chiamata.NomeBlobContainerProgetto,
                    "jpg");

                string folder2 = chiamata.NomeBlobContainer;
                CaricaSerializzato(folder2, folder2+ "prev", "json", prev);
                Cliente cli = _library.TGeoDA.GetClientePerId(prev.iClienteId);
                CaricaSerializzato(folder2, folder2  + "cli", "json", cli);


                //cancello l'xml del preventivo se c'è
                EliminaOggetto(folder2, string.Format("{0}_{1}", folder2, modalita == "Terminato" ? 1 : 2), "xml");
               // The XML suffix depends on the mode: "Terminato" deletes "<name>_1" and uploads
               // "<name>_2", any other mode deletes "_2" and uploads "_1".
               await CaricaAllegatiTipo(prev.Key, folder2, string.Format("{0}_{1}", folder2, modalita == "Terminato" ? 2 : 1), "xml");
                await CaricaAllegatiTipo(prev.Key, folder2, folder2, "rit");
                await CaricaAllegatiTipo(prev.Key, folder2, folder2, "jpg");
                await CaricaAllegatiTipo(prev.Key, folder2, folder2, "hsf");
                await CaricaAllegatiTipo(prev.Key, folder2, folder2, "promo");

                if (modalita == "Terminato")
                {
                    await CaricaPdfEasy(prev.Key, folder2, folder2);
                }

                // The local rit version read after the uploads is the version sent with the
                // termination.
                int versione =  _library.TGeoDA.GetVersioneRit(prev.Key);

                await InviaTerminaPreventivoEasy(chiamata, modalita == "Terminato", versione, prev);
            }
            finally
            {
                //il ciclo di attività è completo, rilascio il chiamata
                _ElencoChiamate.Remove(chiamata);
            }

        }
    }
}
