/*
 * Keeps a client workstation in step with a remote order web service. It holds the SOAP proxy and
 * turns the server's capability dictionary into many feature flags. It also caches downloaded
 * lists per base URL in WebCacher, so several getters can answer from the cache while
 * disconnected. Construction runs InitializeComponent and Reset; SetConfig then supplies the URLs,
 * station id and database connection, and StartBW or Restart launches a background handshake loop
 * that pings, downloads and applies capabilities, pulls further data as the flags allow, blocks
 * once on the static AutoEvent until the UI signals it, and then idles with periodic pings and
 * failover to the alternate URL. A second worker, started from that loop when the server enables
 * it, prunes local orders in batches according to the server's answers, while the public methods
 * wrap single web calls after checking configuration and choosing credentials from EnablePassword
 * and related flags.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Data.OleDb;
using System.Reflection;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters;
using ConfigurationLib;
using System.Data;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using JaldaTor.TGeo.NetClient.TGeoService;
using RallaTec.TGeo.DataLibrary.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Blocco = RallaTec.TGeo.Objects.Blocco;


namespace JaldaTor.TGeo.NetClient
{
    ///<summary>
    ///Sincronizza con il server i preventivi
    ///</summary>
    public class ServerManager : Component
    {
        public bool AutoImportClientiDone;
        /// <summary>
        /// Set by SetConfig. When false, the WaitingIISLogon state gives up and moves to Error
        /// instead of looking up IIS credentials and retrying the ping.
        /// </summary>
        private bool _enableWsAuth;
        /// <summary>
        /// The environment passed to SetConfig. SetServerCaps reads its Metron licence for the
        /// no-password credential, GetIsAgenteFromWeb copies the agent flag into it, and the
        /// pruning query compares each row's environment name with its NomeVisibile.
        /// </summary>
        private Ambiente _ambiente;
        /// <summary>
        /// Backing value for ForceReadOnlyClienti, read only while SuccessConnect is true; when
        /// disconnected the getter answers from the WebCacher copy instead.
        /// </summary>
        private ForceReadOnlyCustomerMode _forceReadOnlyClienti;
        private string _language;
        /// <summary>
        /// Backing value read by EnableTipoOrdine only while connected; otherwise the getter reads
        /// the raw capability from the cache for the base URL.
        /// </summary>
        private bool _enableTipoOrdine;
        private TipoNotificaAnnulloOrdine _notificaAnnulloOrdine;
        /// <summary>
        /// Current state of the handshake loop in backgroundWorkerServerCap_DoWork. Reset puts it
        /// back to NotConnected, TestWebService moves it to ServerPinged or IISLogonNeeded, and
        /// every case of the loop's switch advances it to the next state.
        /// </summary>
        private ServerManagerEventType _statoHandshakeServer;
        /// <summary>
        /// True once a ping or capability download has succeeded. ForceReadOnlyClienti,
        /// EnableTipoOrdine, NotificaAnnulloOrdine and GetTipiOrdine switch between live values and
        /// the WebCacher copy on this flag, and Reset clears it.
        /// </summary>
        private bool _successConnect;
        /// <summary>
        /// Null while unknown, otherwise whether the last successful ping reply ended in CAP. The
        /// ServerConnected state treats null as an error, true as a request to download
        /// capabilities, and false as a server with an empty capability set.
        /// </summary>
        private bool? _isNewServer = null;
        //Server capabilities
        private SerializableDictionary<string, object> serverCap;
        //Lingua client
        public static string ClientLanguage { get; set; }

        /// <summary>
        /// Built by SetServerCaps from the Decodifica capability keys and the environment's Metron
        /// licence, and set to null when capabilities are absent. Slot calls use clones of it, and
        /// FillFreeSlots passes it to tryAuth.
        /// </summary>
        protected TGeoSlotSecurityCredential noPasswordCredential = null;

        /// <summary>
        /// Returns a clone, so callers can change the credential they receive without altering the
        /// shared one. Capabilities must have been applied first: after SetServerCaps(null) the
        /// field is null and the Clone call throws NullReferenceException.
        /// </summary>
        public TGeoSlotSecurityCredential getNoPasswordCredential()
        {
            return noPasswordCredential.Clone() as TGeoSlotSecurityCredential;
        }
        /// <summary>
        /// The single proxy used by every call in this class. Its Url is rewritten by SetConfig and
        /// by the failover logic, so at any moment it may point at either the base URL or the
        /// alternate URL.
        /// </summary>
        public JaldaTor.TGeo.NetClient.TGeoService.TGeoService WebService
        {
            get { return _service; }
        }

        /// <summary>
        /// False whenever the server set DisableStaccoOrdineOnInsert; otherwise defers to
        /// EnableStaccoOrdineForced, which may contact the server to learn the flag.
        /// </summary>
        public bool EnableStaccoOnInsert
        {
            get { if (DisableStaccoOrdineOnInsert) return false; return EnableStaccoOrdineForced; }
        }

        /// <summary>
        /// Builds the context sent with slot service calls: a fresh security profile holding a
        /// clone of the no-password credential, the station id, the version of the executing
        /// assembly and the static client language. Each call returns a new object, so callers may
        /// modify it freely.
        /// </summary>
        public TGeOSlotContext getNoPasswordSlotContext()
        {
            TGeOSlotContext context = new TGeOSlotContext();
            context.securityProfile = new TGeoSlotSecurityProfile();
            context.securityProfile.Credential = getNoPasswordCredential();
            context.postazioneId = _idPostazione;
            context.TGeoVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            context.linguaClient = ClientLanguage;

            return context;
        }

        /// <summary>
        /// Synchronous connectivity check that reports through AddMessage, not through events. A
        /// reply ending in CAP also triggers GetServerCapabilities, whose result is not kept. SOAP
        /// faults and other exceptions each log an error message and return false; success logs a
        /// message with state Idle, which IsServerErrore then reads as no error.
        /// </summary>
        public bool TestWebService()
        {
            // An unset URL fails at once, with no network call.
            if (String.IsNullOrEmpty(ServerURL))
            {
                AddMessage(new ServerManagerEvent("Server non settato", ServerManagerEventType.Error));
                return false;
            }
            
            try
            {
                var res = WebService.Ping();
                if (res.EndsWith("CAP"))
                {
                    WebService.GetServerCapabilities(_idPostazione);
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // SOAP faults have their server-side text extracted by ErrorLogger, so the stored
                // message shows what the server reported rather than the generic exception text.
                AddMessage(new ServerManagerEvent("SOAP ERROR: " + ErrorLogger.GetSoapMessage(ex), ServerManagerEventType.Error));
                return false;
            }
            catch (Exception ex)
            {
                AddMessage(new ServerManagerEvent("Errore " + ex.Message, ServerManagerEventType.Error));
                return false;
            }
            AddMessage(new ServerManagerEvent("Connessione OK", ServerManagerEventType.Idle));
            return true;
        }


        /// <summary>
        /// Reading this property can cause network traffic. If no connection has succeeded yet and
        /// URL and station are set, it pings, downloads and applies capabilities, marks the
        /// connection successful and raises both connection events before returning
        /// EnableStaccoOrdine. The setter only writes EnableStaccoOrdine and leaves the connection
        /// state alone.
        /// </summary>
        public bool EnableStaccoOrdineForced
        {
            get
            {
                // Without a URL or station the answer is false, whatever EnableStaccoOrdine holds.
                if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
                    return false;

                if (!_successConnect)
                {
                    try
                    {
                        SerializableDictionary<string, object> sc;
                        var res = WebService.Ping();
                        // Only servers whose ping reply ends in CAP are asked for capabilities;
                        // others are treated as having none, which SetServerCaps turns into false
                        // flags.
                        if (res.EndsWith("CAP"))
                        {
                            sc = WebService.GetServerCapabilities(_idPostazione);
                        }
                        else
                        {
                            sc = new SerializableDictionary<string, object>();
                        }
                        try
                        {
                            // Goes through the ServerCapabilities setter, which stores the
                            // dictionary in the WebCacher entry for the base URL; it does not set
                            // serverCap, which SetServerCaps does next. A failure to cache is
                            // ignored so the flags are still applied.
                            ServerCapabilities = sc;
                        }
                        catch
                        {
                        }

                        SetServerCaps(sc);
                        // Once this is true, later reads skip the whole block and the cache-backed
                        // getters stop falling back to WebCacher.
                        _successConnect = true;
                        RaiseOnServerWorkEvent(ServerManagerEventType.ServerConnected, TranslateManager.Traduci("Server connesso"));
                        RaiseOnServerWorkEvent(ServerManagerEventType.ServerCapabilitiesDownloaded, TranslateManager.Traduci("Scaricate capabilities"));
                    }
                    catch
                    {
                        // Any failure (ping, download, or a capability value of the wrong type
                        // inside SetServerCaps) turns the flag off. _successConnect stays false,
                        // so the next read tries the connection again.
                        EnableStaccoOrdine = false;
                    }
                }
                return EnableStaccoOrdine;
            }
            set
            {
                EnableStaccoOrdine = value;
            }
        }

        /// <summary>
        /// Returns the environment given to SetConfig, or null before it.
        /// </summary>
        public Ambiente GetAmbiente()
        {
            return _ambiente;
        }

        public bool EnableAggiornaControlliComboClient { get; set; }

        public bool EnableAggiornaClientiAvvio { get; set; }

        public bool EnableAggiornaClientiFileZip { get; set; }

        public bool EnableAggiornaClientiAvvioUnaVolta { get; set; }

        /// <summary>
        /// Filled by SetServerCaps from the PingTimeoutSeconds capability; -1 when absent,
        /// unconvertible or negative.
        /// </summary>
        public int PingTimeoutSeconds { get; set; }

        public bool EnableInoltroOrdiniEsteso { get; set; }

        public bool EnableInvioProgetti { get; set; }

        public bool EnableRemoteSendCheck { get; set; }

        public bool EnableSvecchiamento { get; set; }

        /// <summary>
        /// While connected returns the value SetServerCaps assigned. While disconnected it reads
        /// the per-URL copy that SetServerCaps wrote into WebCacher, and defaults to False for a
        /// base URL never seen. The setter writes the backing field only; the cached copy is
        /// refreshed by SetServerCaps.
        /// </summary>
        public ForceReadOnlyCustomerMode ForceReadOnlyClienti
        {
            get
            {
                if (SuccessConnect)
                {
                    return _forceReadOnlyClienti;
                }
                else
                {
                    if (WebCacher.Cache.ForceReadOnlyClienti.ContainsKey(BaseURL))
                    {
                        return WebCacher.Cache.ForceReadOnlyClienti[BaseURL];
                    }
                    else
                    {
                        return ForceReadOnlyCustomerMode.False;
                    }
                }
            }
            set { _forceReadOnlyClienti = value; }
        }

        //Abilita la gestione, in fase di login, di tabelle ausiliarie
        public bool EnableGestioneTabelleAux { get; set; }

        //Abilita la gestione, su ogni riga ordine, di data prevista di consegna
        public bool EnableConfigLeadTimeOnOrders { get; set; }

        public bool EnableAggiornaOrdini { get; set; }

        public bool EnableAggiornaClienti { get; set; }
        /// <summary>
        /// FillFreeSlots and RefreshSlotSummaries run only when SlotsEnabled is true and this is
        /// above zero; -1 means the server sent no version.
        /// </summary>
        public int SlotsVersion { get; set; }

        /// <summary>
        /// Server-sent number; -1 when the capability is missing or capabilities are null.
        /// </summary>
        public int MOLVersion { get; set; }

        /// <summary>
        /// The server's version, from its capabilities; -1 when it sends none.
        /// </summary>
        public int Version { get; set; }

        public bool EnableCampiPersonalizzatiTestata { get; set; }

        public bool SlotsEnabled { get; set; }

        public bool BloccaClientiMancanti { get; set; }

        public bool EnableAggiornaControlliClient { get; set; } // Aggiorna tutti i testi dei controlli nel form del client

        public bool EnableFunzioniCustom { get; set; }

        public bool EnableGestioneOrdiniConfermati { get; set; }

        //Aggiorna le combo contenenti nazioni x client
        public bool EnableAggiornaComboNazioniClient { get; set; }

        //Abilita la gestione centralizzata del cliente
        public bool EnableGestioneCentralizzataClienti { get; set; }

        public bool EnableGetCalendarioExtended { get; set; }

        /// <summary>
        /// Base flag set from capabilities. EnableStaccoOrdineForced returns it after making sure a
        /// connection was attempted, and SetServerCaps reads EnableStaccoOrdineEsteso and
        /// DisableStaccoOrdineOnInsert from the server only when it is true.
        /// </summary>
        public bool EnableStaccoOrdine { get; set; }

        public bool EnableStaccoOrdineEsteso { get; set; }

        //Abilita il servizio di controllo se il database su server è aggiornato
        public bool UpdateWithHashCheck { get; set; }

        public bool EnableDownloadDatiRivenditore { get; set; }
        //Abilita la possibilità di inviare blocchi a Rivenditori
        public bool EnableInvioBlocchiAgente { get; set; }

        public bool UseMetronAuth { get; set; }

        public bool TipiOrdinePerCliente { get; set; }

        //CONTROLLED_VALUES_DOWNLOAD
        private SerializableDictionary<string, List<string>> _controlsValues = new SerializableDictionary<string, List<string>>();

        //CONTROLLED_VALUES_DOWNLOAD
        public SerializableDictionary<string, List<string>> ControlsValues
        {
            get
            {
                return _controlsValues;
            }
            // Clears the current dictionary before replacing it, so any caller still holding the
            // old instance sees it emptied.
            set
            {
                _controlsValues.Clear();
                _controlsValues = value;
            }
        }


        /// <summary>
        /// Elenco delle nazioni per le combo del cliente
        /// </summary>
        public List<string> NationsList { get; set; }


        //Funzioni custom
        public List<FunzioneCustom> FunzioniCustom { get; set; }

        /// <summary>
        /// Estensioni allegati per le quali effettuare il controllo di aggiornamento testate
        /// </summary>
        public List<string> FiltriAllegatiAggiornamentoTestate { get; set; }

        //Lingua client
        public string Language
        {
            // Defaults to IT when nothing or an empty string was set. The value goes to the server
            // calls that return translated texts, check messages, nations, combo values and custom
            // functions.
            get
            {
                if (!string.IsNullOrEmpty(_language))
                {
                    return _language;
                }
                return "IT";
            }
            set
            {
                _language = value;
            }
        }

        /// <summary>
        /// Connected: the value from SetServerCaps. Disconnected: reads the raw EnableTipoOrdine
        /// entry cached for this base URL and returns true only if the key exists, its value is
        /// non-null and it unboxes to true; a base URL without cached capabilities gives false.
        /// </summary>
        public bool EnableTipoOrdine
        {
            get
            {
                if (SuccessConnect)
                {
                    return _enableTipoOrdine;
                }
                else
                {
                    if (WebCacher.Cache.ServerCapabilitesCache.ContainsKey(BaseURL))
                    {
                        return (
                            WebCacher.Cache.ServerCapabilitesCache[BaseURL].ContainsKey("EnableTipoOrdine")
                            &&
                            WebCacher.Cache.ServerCapabilitesCache[BaseURL]["EnableTipoOrdine"] != null
                            &&
                            (bool)WebCacher.Cache.ServerCapabilitesCache[BaseURL]["EnableTipoOrdine"]);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            set
            {
                _enableTipoOrdine = value;
            }
        }

        //Lead time
        public bool EnableLeadTimeComputation { get; set; }

        public bool EnableTipiInvio { get; set; }

        public bool EnableTrasferisciOrdiniAgente { get; set; }

        public bool EnableNoteChiarimento { get; set; }

        public bool EnableRitornaOrdiniRivenditore { get; set; }

        public bool EnableLeadTimeSoloConOrdine { get; set; }

        public bool EnableSyncOrdersID { get; set; }

        public bool EnableAutoSyncOrdersID { get; set; }

        public bool EnablePassword { get; set; }

        /// <summary>
        /// Same connected/cached split as EnableTipoOrdine. The cached value is cast straight to
        /// TipoNotificaAnnulloOrdine; a missing URL entry, a missing key or a null value all give
        /// Nessuna, which makes NotifyDeleteOrder return without calling the server.
        /// </summary>
        public TipoNotificaAnnulloOrdine NotificaAnnulloOrdine
        {
            get
            {
                if (SuccessConnect) return _notificaAnnulloOrdine;
                else
                {
                    if (WebCacher.Cache.ServerCapabilitesCache.ContainsKey(BaseURL))
                    {
                        if (WebCacher.Cache.ServerCapabilitesCache[BaseURL].ContainsKey("TipoNotificaAnnulloOrdine")
                            && WebCacher.Cache.ServerCapabilitesCache[BaseURL]["TipoNotificaAnnulloOrdine"] != null)
                        {
                            return (TipoNotificaAnnulloOrdine)WebCacher.Cache.ServerCapabilitesCache[BaseURL]["TipoNotificaAnnulloOrdine"];
                        }
                        else
                        {
                            return TipoNotificaAnnulloOrdine.Nessuna;
                        }
                    }
                    else
                    {
                        return TipoNotificaAnnulloOrdine.Nessuna;
                    }
                }
            }
            set
            {
                _notificaAnnulloOrdine = value;
            }
        }

        public TipoCalcoloLeadTime TipoCalcoloLeadTime { get; set; }

        public bool EnableAuthMethods { get; set; }

        public bool EnableInviiVerifiche { get; set; }

        private SerializableDictionary<string, object> _settingsDownloaded = new SerializableDictionary<string, object>();
        /// <summary>
        /// Holds values taken from capability keys of the form TGeoSetting.name, keyed by name and
        /// added by SetSettingsFromCaps. The setter clears the old dictionary before replacing it.
        /// </summary>
        public SerializableDictionary<string, object> SettingsDownloaded
        {
            get
            {
                return _settingsDownloaded;
            }
            set
            {
                _settingsDownloaded.Clear();
                _settingsDownloaded = value;
            }
        }

        //Indica se il server chiamato via WS è uno di quelli nuovi
        public bool? IsNewServer
        {
            get
            {
                if (_isNewServer != null)
                    return _isNewServer.Value;

                if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
                    return null;


                try
                {
                    string res;
                    res = WebService.Ping();
                    return res.EndsWith("CAP");
                }
                catch
                {
                    return null;
                }
            }
        }

        //Ottiene il numero più grande registrato dal server
        //nel campo prev_id_alfa per questa posazione
        public int GetServerPrevID()
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione)) return -1;
            try
            {
                return WebService.GetSyncPrevID(_idPostazione, Collezione.EncryptString2(_idPostazione));
            }
            catch
            {
                return -1;
            }
        }

        //Riceve dal server un OrdineNo adatto all'ordine da inviare
        public string GetNumeroOrdine(Preventivo preventivoDaInviare, Cliente clienteDaInviare, WebServiceCredentials cred, ConfigState cfgs)
        {
            if (EnablePassword)
            {
                if (EnableAuthMethods)
                {
                    if (EnableLeadTimeComputation)
                    {
                        return WebService.GetOrderNoAuthLeadTime(preventivoDaInviare, clienteDaInviare, cred.UserName,
                                                                 cred.Password, cfgs);
                    }
                    else
                    {
                        return WebService.GetOrderNoAuth(preventivoDaInviare, clienteDaInviare, cred.UserName,
                                                         cred.Password);
                    }
                }
                return WebService.GetOrderNo(preventivoDaInviare, clienteDaInviare);
            }
            return WebService.GetOrderNo(preventivoDaInviare, clienteDaInviare);
        }

        //Riceve dal server un OrdineNo adatto all'ordine da inviare
        public SerializableDictionary<string, string> GetNumeroOrdineExtended(Preventivo preventivoDaInviare, Cliente clienteDaInviare, WebServiceCredentials cred, ConfigState cfgs)
        {
            if (EnablePassword)
            {
                if (EnableAuthMethods)
                {
                    if (EnableLeadTimeComputation)
                    {
                        return WebService.GetOrderNoAuthLeadTimeExtended(preventivoDaInviare, clienteDaInviare,
                                                                         cred.UserName,
                                                                         cred.Password, cfgs);
                    }
                    else
                    {
                        return WebService.GetOrderNoAuthLeadTimeExtended(preventivoDaInviare, clienteDaInviare,
                                                                         cred.UserName,
                                                                         cred.Password, null);
                    }
                }
                return WebService.GetOrderNoAuthLeadTimeExtended(preventivoDaInviare, clienteDaInviare, null, null, null);
            }
            return WebService.GetOrderNoAuthLeadTimeExtended(preventivoDaInviare, clienteDaInviare, null, null, null);
        }

        /// <summary>
        /// Cache for GetTipiinvio; Reset sets it back to null.
        /// </summary>
        List<TipoInvio> _tipiInvio = null;
        /// <summary>
        /// Returns the cached list once the field is non-null. The field becomes an empty list
        /// before the checks, so after an early null return or an exception the next call finds
        /// that empty list and returns it without contacting the server until Reset clears it. A
        /// successful download appends the server's entries and raises ServerTipoInvioDownloaded
        /// with the count.
        /// </summary>
        protected List<TipoInvio> GetTipiinvio()
        {
            if (_tipiInvio != null) return _tipiInvio;
            _tipiInvio = new List<TipoInvio>();

            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                RaiseOnServerWorkEvent(ServerManagerEventType.Error, TranslateManager.Traduci("Indirizzo del server o postazione errata"));
                return null;
            }
            // Empty credentials are sent when the server requires no password; otherwise they come
            // from the credential store for the current ServerURL, which may be the alternate URL.
            WebServiceCredentials cred = WebServiceCredentials.Empty;
            if (EnablePassword)
            {
                cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
            }
            try
            {
                var res = WebService.GetTipiInvio(cred.UserName, cred.Password);
                if (res != null)
                {
                    _tipiInvio.AddRange(res);
                    RaiseOnServerWorkEvent(ServerManagerEventType.ServerTipoInvioDownloaded, string.Format(TranslateManager.Traduci("Scaricati {0} tipologie invio"), _tipiInvio.Count));
                }
            }
            catch (Exception ex)
            {
                RaiseOnServerWorkEvent(ServerManagerEventType.Error, string.Format(TranslateManager.Traduci("Eccezione in download tipi invio: {0}"), ex.Message));
                return null;
            }

            return _tipiInvio;
        }

        List<TipoInvio> _tipiVerifica = null;
        /// <summary>
        /// Unlike GetTipiinvio, the cache is reused only when it holds at least one entry, so an
        /// empty or failed result is retried on the next call. Failures return null without raising
        /// an event; a download raises ServerTipoInvioDownloaded with a verification-specific
        /// message.
        /// </summary>
        public List<TipoInvio> GetTipiVerifica()
        {
            if (_tipiVerifica != null && _tipiVerifica.Count > 0) return _tipiVerifica;

            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return null;
            }

            WebServiceCredentials cred = WebServiceCredentials.Empty;
            if (EnablePassword)
            {
                cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
            }

            try
            {
                var res = WebService.GetTipiVerifica(cred.UserName, cred.Password);
                if (res != null)
                {
                    _tipiVerifica = new List<TipoInvio>();
                    _tipiVerifica.AddRange(res);
                    RaiseOnServerWorkEvent(ServerManagerEventType.ServerTipoInvioDownloaded, string.Format(TranslateManager.Traduci("Scaricate {0} tipologie verifica"), _tipiVerifica.Count));
                }
            }
            catch
            {
                return null;
            }

            return _tipiVerifica;
        }

        List<TipoOrdine> _tipiOrdine = null;
        /// <summary>
        /// With force_reload false, returns _tipiOrdine when Reset loaded it from the cache. This
        /// method never assigns _tipiOrdine, so while that field is null each call queries the
        /// server or the cache again. Connected: downloads, replaces the WebCacher entry and
        /// returns the new list, empty if the server returned null. Disconnected: returns a copy of
        /// the cached entry or an empty list. Any exception gives null.
        /// </summary>
        public List<TipoOrdine> GetTipiOrdine(bool force_reload)
        {
            if (_tipiOrdine != null && !force_reload) return _tipiOrdine;

            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return null;
            }

            List<TipoOrdine> newTipiOrdine = null;

            try
            {
                if (SuccessConnect)
                {
                    TipoOrdine[] res = null;
                    // Per-customer order types use GetTipoOrdine2 with only the station id when no
                    // password is required and the server advertises that method; otherwise the
                    // authenticated call with stored credentials is used.
                    if (TipiOrdinePerCliente)
                    {
                        if (!EnablePassword && EnableGetTipoOrdine2)
                        {
                            res = WebService.GetTipoOrdine2(_idPostazione);
                        }
                        else
                        {
                            WebServiceCredentials cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0d);
                            res = WebService.GetTipoOrdineAuth(cred.UserName, cred.Password);
                        }
                    }
                    else
                    {
                        res = WebService.GetTipoOrdine();
                    }

                    if (res != null)
                    {
                        newTipiOrdine = new List<TipoOrdine>(res);
                    }
                    else
                    {
                        newTipiOrdine = new List<TipoOrdine>();
                    }

                    //aggiornamento cache se ho ottenuto roba utilizzabile dal server
                    if (newTipiOrdine != null)
                    {
                        try
                        {
                            // The cache entry is reset and then replaced by a new collection
                            // tagged with the base URL; a failure here is ignored and the
                            // downloaded list is still returned.
                            WebCacher.Cache.ResetTipiOrdine(_baseURL);
                            TipoOrdineCollection TipiOrdineNuovi = new TipoOrdineCollection();
                            TipiOrdineNuovi.Collezione.Collection.AddRange(newTipiOrdine.ToArray());
                            TipiOrdineNuovi.UriString = _baseURL;

                            WebCacher.Cache.TipiOrdine[_baseURL] = TipiOrdineNuovi;
                        }
                        catch
                        {
                            //nulla
                        }
                    }
                }
                else
                {//provo col cache.
                    // Offline fallback through the cache indexer for this base URL; a null entry
                    // yields an empty list rather than null.
                    if ((WebCacher.Cache.TipiOrdine[BaseURL]) != null)
                    {
                        return new List<TipoOrdine>((TipoOrdine[])WebCacher.Cache.TipiOrdine[BaseURL].Collezione.Collection.ToArray(typeof(TipoOrdine)));
                    }
                    else
                    {
                        return new List<TipoOrdine>();
                    }
                }
            }
            catch
            {
                return null;
            }

            return newTipiOrdine;
        }
        //Sostituzioni
        List<TipoOrdine> _tipiOrdineSostituzione = null;
        /// <summary>
        /// Mirrors GetTipiOrdine for substitution order types. When EnableSostituzioni is false no
        /// call is made, the result is an empty list, and while connected that empty list still
        /// replaces the cached entry for the base URL.
        /// </summary>
        public List<TipoOrdine> GetTipiOrdineSostituzione(bool force_reload)
        {
            if (_tipiOrdineSostituzione != null && !force_reload) return _tipiOrdineSostituzione;

            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return null;
            }

            List<TipoOrdine> newTipiOrdine = null;

            try
            {
                if (SuccessConnect)
                {
                    TipoOrdine[] res = null;

                    if (EnableSostituzioni)
                    {
                        res = WebService.GetTipoOrdineSostituzione(_idPostazione);
                    }

                    if (res != null)
                    {
                        newTipiOrdine = new List<TipoOrdine>(res);
                    }
                    else
                    {
                        newTipiOrdine = new List<TipoOrdine>();
                    }

                    //aggiornamento cache se ho ottenuto roba utilizzabile dal server
                    if (newTipiOrdine != null)
                    {
                        try
                        {
                            WebCacher.Cache.ResetTipiOrdineSostituzione(_baseURL);
                            TipoOrdineCollection TipiOrdineNuovi = new TipoOrdineCollection();
                            TipiOrdineNuovi.Collezione.Collection.AddRange(newTipiOrdine.ToArray());
                            TipiOrdineNuovi.UriString = _baseURL;

                            WebCacher.Cache.TipiOrdineSostituzione[_baseURL] = TipiOrdineNuovi;
                        }
                        catch
                        {
                            //nulla
                        }
                    }
                }
                else
                {   //provo col cache.
                    if ((WebCacher.Cache.TipiOrdineSostituzione[BaseURL]) != null)
                    {
                        return new List<TipoOrdine>((TipoOrdine[])WebCacher.Cache.TipiOrdineSostituzione[BaseURL].Collezione.Collection.ToArray(typeof(TipoOrdine)));
                    }
                    else
                    {
                        return new List<TipoOrdine>();
                    }
                }
            }
            catch
            {
                return null;
            }
            return newTipiOrdine;
        }

        /// <summary>
        /// Runs one server-side validation chosen by sendstacco. Returns null when unconfigured or
        /// when the call throws, and an empty list when the server returns no messages, so null
        /// means failure and empty means no objections. Send and Verifica pass the client language;
        /// Stacco does not.
        /// </summary>
        public List<RallaTec.TGeo.Objects.CheckMessage> CheckInvioStaccoOrdine(Preventivo preventivo, Cliente cliente, ServerManager.CheckSendOrStacco sendstacco)
        {
            List<RallaTec.TGeo.Objects.CheckMessage> ret = new List<RallaTec.TGeo.Objects.CheckMessage>();

            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return null;
            }

            try
            {
                RallaTec.TGeo.Objects.CheckMessage[] cmsg = null;
                switch (sendstacco)
                {
                    case ServerManager.CheckSendOrStacco.Send:
                        cmsg = WebService.CheckInvioOrdine(Language, preventivo, cliente);
                        break;
                    case ServerManager.CheckSendOrStacco.Stacco:
                        cmsg = WebService.CheckStaccoOrdine(preventivo, cliente);
                        break;
                    case ServerManager.CheckSendOrStacco.Verifica:
                        cmsg = WebService.CheckVerificaOrdine(Language, preventivo, cliente);
                        break;
                }
                if (cmsg != null)
                {
                    ret.AddRange(cmsg);
                }
            }
            catch
            {
                return null;
            }

            return ret;
        }

        List<Blocco> _listaBlocchi = null;
        /// <summary>
        /// Replaces _listaBlocchi with a new empty list before any check, so after a null return
        /// ListaBlocchi returns that empty list without downloading. Returns null when
        /// unconfigured, when the server does not support agent blocks, or when the download
        /// throws. A download raises ServerListaBlocchiDownloaded and refreshes both caches.
        /// </summary>
        public List<Blocco> GetListaBlocchi()
        {
            _listaBlocchi = new List<Blocco>();

            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return null;
            }
            else
            {
                if (!EnableInvioBlocchiAgente) // Server non supporta i blocchi
                {
                    return null;
                }
                try
                {
                    Blocco[] res = WebService.GetBlocchiInvio(Language, _idPostazione);
                    if (res != null)
                    {
                        _listaBlocchi.AddRange(res);
                        RaiseOnServerWorkEvent(ServerManagerEventType.ServerListaBlocchiDownloaded, string.Format(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Scaricati {0} blocchi"), this._listaBlocchi.Count));
                    }
                }
                catch
                {
                    return null;
                }

                try
                {
                    // Two caches are refreshed: WebCacher keyed by base URL and WebCacher2 keyed
                    // by the environment code, which needs GetAmbiente() to be non-null. Any
                    // failure is swallowed and the downloaded list is still returned.
                    WebCacher.Cache.ResetBlocchiAgente(_baseURL);
                    BlocchiCollection blocchiNuovi = new BlocchiCollection();
                    blocchiNuovi.Collezione.Collection.AddRange(_listaBlocchi.ToArray());
                    blocchiNuovi.UriString = _baseURL;

                    WebCacher.Cache.BlocchiAgente[_baseURL] = blocchiNuovi;
                    WebCacher2.Cache.SetBlocchi(GetAmbiente().CodAmbiente, _listaBlocchi);
                }
                catch
                {
                    //nulla
                }

                return this._listaBlocchi;
            }
        }

        /// <summary>
        /// Returns the server's configuration contents for this station: null when unconfigured or
        /// on any exception, empty when the server returns null. Nothing is stored here.
        /// </summary>
        public List<IniContent> GetIniContents()
        {
            List<IniContent> ret = new List<IniContent>();

            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return null;
            }

            try
            {
                IniContent[] iniContents = WebService.GetIniContents(this._idPostazione);
                if (iniContents != null)
                {
                    ret.AddRange(iniContents);
                }
            }
            catch
            {
                return null;
            }

            return ret;
        }

        /// <summary>
        /// Confirms header updates for the given orders together with the replica versions. Returns
        /// string.Empty when unconfigured but null when the call throws, so the two outcomes stay
        /// distinguishable.
        /// </summary>
        public string PreventivoConfermaAggiornamentoTestate(List<PreventivoKey> listaPreventivi, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            string ret = string.Empty;
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return string.Empty;
            }
            WebServiceCredentials cred = WebServiceCredentials.Empty;
            if (EnablePassword)
            {
                cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
            }
            try
            {
                ret = WebService.PreventivoConfermaAggiornamentoTestate(listaPreventivi.ToArray(), this._idPostazione, cred.UserName, cred.Password, creationVersion, updateVersion);
            }
            catch
            {
                return null;
            }

            return ret;
        }

        /// <summary>
        /// Downloads the reseller record for this station; null when unconfigured or on any
        /// exception. The handshake copies it into the environment's reseller data.
        /// </summary>
        public Rivenditore GetRivenditore()
        {
            try
            {
                if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione)) return null;
                WebServiceCredentials cred = WebServiceCredentials.Empty;
                if (EnablePassword)
                {
                    cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
                }

                return WebService.GetRivenditoreInfo(this._idPostazione, cred.UserName, cred.Password);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public bool SuccessConnect
        {
            get { return _successConnect; }
        }
        /// <summary>
        /// Used by GetTipiOrdine: together with per-customer order types and no password, it
        /// selects GetTipoOrdine2.
        /// </summary>
        public bool EnableGetTipoOrdine2 { get; set; }

        /// <summary>
        /// Applies a capability dictionary to the flags and settings. Most boolean flags become
        /// true only when the key exists and its value unboxes to true; a value of another type
        /// throws InvalidCastException, and with no outer try the exception reaches the caller
        /// after earlier flags were already set. Null turns the listed flags off and drops the
        /// no-password credential. Several key names differ from their property names, so server
        /// keys must match the strings written here.
        /// </summary>
        void SetServerCaps(SerializableDictionary<string, object> sc)
        {
            serverCap = sc;
            if (serverCap != null)
            {
                //Funzioni
                EnableStaccoOrdine = (serverCap.ContainsKey("EnableStaccoOrdine") && (bool)serverCap["EnableStaccoOrdine"]);
                EnableGestioneCentralizzataClienti = (serverCap.ContainsKey("EnableGestioneCentralizzataClienti") && (bool)serverCap["EnableGestioneCentralizzataClienti"]);
                EnableGetCalendarioExtended = (serverCap.ContainsKey("EnableGetCalendarioExtended") && (bool)serverCap["EnableGetCalendarioExtended"]);
                // EnablePassword decides, across the class, whether credentials are fetched from
                // the store before web calls.
                EnablePassword = (serverCap.ContainsKey("EnablePassword") && (bool)serverCap["EnablePassword"]);
                EnableAuthMethods = (serverCap.ContainsKey("EnableAuthMethods") && (bool)serverCap["EnableAuthMethods"]);
                EnableInviiVerifiche = (serverCap.ContainsKey("EnableInviiVerifiche") && (bool)serverCap["EnableInviiVerifiche"]);
                //Lead Time
                EnableLeadTimeComputation = (serverCap.ContainsKey("EnableLeadTimeComputation") && (bool)serverCap["EnableLeadTimeComputation"]);
                EnableLeadTimeSoloConOrdine = (serverCap.ContainsKey("EnableLeadTimeSoloConOrdine") && (bool)serverCap["EnableLeadTimeSoloConOrdine"]);
                // The server key is EnableTipoInvio, singular, while the property is
                // EnableTipiInvio.
                EnableTipiInvio = (serverCap.ContainsKey("EnableTipoInvio") && (bool)serverCap["EnableTipoInvio"]);
                EnableTrasferisciOrdiniAgente = (serverCap.ContainsKey("EnableTrasferisciOrdiniAgente") && (bool)serverCap["EnableTrasferisciOrdiniAgente"]);

                // The two forwarding options are read only when agent order transfer is enabled;
                // otherwise they are forced off whatever the server sent.
                if (EnableTrasferisciOrdiniAgente)
                {
                    EnableInoltroOrdiniEsteso = (serverCap.ContainsKey("EnableInoltroOrdiniEsteso") && (bool)serverCap["EnableInoltroOrdiniEsteso"]);
                    EnableRitornaOrdiniRivenditore = (serverCap.ContainsKey("EnableRitornaOrdiniRivenditore") && (bool)serverCap["EnableRitornaOrdiniRivenditore"]);
                }
                else
                {
                    EnableInoltroOrdiniEsteso = false;
                    EnableRitornaOrdiniRivenditore = false;
                }

                EnableInvioProgetti = (serverCap.ContainsKey("EnableInvioProgetti") && (bool)serverCap["EnableInvioProgetti"]);
                EnableRemoteSendCheck = (serverCap.ContainsKey("EnableRemoteSendCheck") && (bool)serverCap["EnableRemoteSendCheck"]);
                EnableRemoteSendCheckVersione2 = (serverCap.ContainsKey("EnableRemoteSendCheckVersione2") && (bool)serverCap["EnableRemoteSendCheckVersione2"]);
                EnableSendObjectRemoteFilter = (serverCap.ContainsKey("EnableSendObjectRemoteFilter") && (bool)serverCap["EnableSendObjectRemoteFilter"]);
                EnableTipoOrdine = (serverCap.ContainsKey("EnableTipoOrdine") && (bool)serverCap["EnableTipoOrdine"]);
                EnableDownloadDatiRivenditore = (serverCap.ContainsKey("EnableDownloadDatiRivenditore") && (bool)serverCap["EnableDownloadDatiRivenditore"]);
                EnableConfigLeadTimeOnOrders = (serverCap.ContainsKey("EnableConfigLeadTimeOnOrders") && (bool)serverCap["EnableConfigLeadTimeOnOrders"]);
                EnableGestioneTabelleAux = (serverCap.ContainsKey("EnableGestioneTabelleAux") && (bool)serverCap["EnableGestioneTabelleAux"]);
                EnableAggiornaClienti = (serverCap.ContainsKey("EnableAggiornaClienti") && (bool)serverCap["EnableAggiornaClienti"]);
                BloccaClientiMancanti = (serverCap.ContainsKey("BloccaClientiMancanti") && (bool)serverCap["BloccaClientiMancanti"]);
                EnableAggiornaOrdini = (serverCap.ContainsKey("EnableAggiornaOrdini") && (bool)serverCap["EnableAggiornaOrdini"]);
                UseMetronAuth = (serverCap.ContainsKey("UseMetronAuth") && (bool)serverCap["UseMetronAuth"]);
                TipiOrdinePerCliente = (serverCap.ContainsKey("TipiOrdinePerCliente") && (bool)serverCap["TipiOrdinePerCliente"]);
                EnableInvioBlocchiAgente = (serverCap.ContainsKey("EnableInvioBlocchiAgente") && (bool)serverCap["EnableInvioBlocchiAgente"]);
                EnableAggiornaControlliClient = (serverCap.ContainsKey("EnableAggiornaControlliClient") && (bool)serverCap["EnableAggiornaControlliClient"]);
                EnableSvecchiamento = (serverCap.ContainsKey("EnableSvecchiamento") && (bool)serverCap["EnableSvecchiamento"]);
                // These two flags read keys without the usual naming: SyncOrdersID and
                // EnableAutoSyncOrders.
                EnableSyncOrdersID = (serverCap.ContainsKey("SyncOrdersID") && (bool)serverCap["SyncOrdersID"]);
                EnableAutoSyncOrdersID = (serverCap.ContainsKey("EnableAutoSyncOrders") && (bool)serverCap["EnableAutoSyncOrders"]);

                EnableAggiornaClientiAvvio = (serverCap.ContainsKey("EnableAggiornaClientiAvvio") && (bool)serverCap["EnableAggiornaClientiAvvio"]);
                EnableAggiornaClientiAvvioUnaVolta = (serverCap.ContainsKey("EnableAggiornaClientiAvvioUnaVolta") && (bool)serverCap["EnableAggiornaClientiAvvioUnaVolta"]);
                EnableAggiornaOrdiniAvvio = (serverCap.ContainsKey("EnableAggiornaOrdiniAvvio") && (bool)serverCap["EnableAggiornaOrdiniAvvio"]);
                EnableAggiornaOrdiniAvvioUnaVolta = (serverCap.ContainsKey("EnableAggiornaOrdiniAvvioUnaVolta") && (bool)serverCap["EnableAggiornaOrdiniAvvioUnaVolta"]);
                EnableAggiornaComboNazioniClient = (serverCap.ContainsKey("EnableAggiornaComboNazioniClient") && (bool)serverCap["EnableAggiornaComboNazioniClient"]);
                EnableAggiornaControlliComboClient = (serverCap.ContainsKey("EnableAggiornaControlliComboClient") && (bool)serverCap["EnableAggiornaControlliComboClient"]);
                EnableNoteChiarimento = (serverCap.ContainsKey("EnableNoteChiarimento") && (bool)serverCap["EnableNoteChiarimento"]);
                EnableFunzioniCustom = (serverCap.ContainsKey("EnableFunzioniCustom") && (bool)serverCap["EnableFunzioniCustom"]);
                EnableGestioneOrdiniConfermati = (serverCap.ContainsKey("EnableGestioneOrdiniConfermati") && (bool)serverCap["EnableGestioneOrdiniConfermati"]);
                UpdateWithHashCheck = (serverCap.ContainsKey("UpdateWithHashCheck") && (bool)serverCap["UpdateWithHashCheck"]);
                EnabledGetPreventivoUpdateFieldsUserId = (serverCap.ContainsKey("EnabledGetPreventivoUpdateFieldsUserId") && (bool)serverCap["EnabledGetPreventivoUpdateFieldsUserId"]);
                EnabledIniContentsDonwload = (serverCap.ContainsKey("EnabledIniContentsDonwload") && (bool)serverCap["EnabledIniContentsDonwload"]);
                EnableCospedizione = (serverCap.ContainsKey("EnableCospedizione") && (bool)serverCap["EnableCospedizione"]);
                // Row editing is switched off here whatever the capabilities contain.
                EnableRighe = false;
                RighePrezziBloccati = (serverCap.ContainsKey("RighePrezziBloccati") && (bool)serverCap["RighePrezziBloccati"]);
                // The key is the abbreviated RigheReadOnlyScMg.
                RigheReadOnlyScontiMagg = (serverCap.ContainsKey("RigheReadOnlyScMg") && (bool)serverCap["RigheReadOnlyScMg"]);
                RigheReadOnlyDesc = (serverCap.ContainsKey("RigheReadOnlyDesc") && (bool)serverCap["RigheReadOnlyDesc"]);
                RigheReadOnlyCateg = (serverCap.ContainsKey("RigheReadOnlyCateg") && (bool)serverCap["RigheReadOnlyCateg"]);
                RigheReadOnlyIVA = (serverCap.ContainsKey("RigheReadOnlyIVA") && (bool)serverCap["RigheReadOnlyIVA"]);
                RigheReadOnlyValuta = (serverCap.ContainsKey("RigheReadOnlyValuta") && (bool)serverCap["RigheReadOnlyValuta"]);
                RigheNoNewArt = (serverCap.ContainsKey("RigheNoNewArt") && (bool)serverCap["RigheNoNewArt"]);

                // String capabilities go through ToString and default to an empty string when the
                // key is missing; a key present with a null value throws NullReferenceException
                // here.
                APIStatistiche = serverCap.ContainsKey("APIStatistiche") ? serverCap["APIStatistiche"].ToString() : string.Empty;
                StatistichePrivato = serverCap.ContainsKey("APIStatistichePrivato") ? (bool)serverCap["APIStatistichePrivato"] : false;

                // Campi di cliente gestiti da statistiche e da testo da settare sui controlli
                StatCampiCliente = serverCap.ContainsKey("StatCampiCliente") ? serverCap["StatCampiCliente"].ToString() : "";
                // Da 1 a n, e separati da virgola testo fisso
                StatCampiClienteObb = serverCap.ContainsKey("StatCampiClienteObb") ? serverCap["StatCampiClienteObb"].ToString() : "";

                // Invio email e privacy
                FlagPrivacy1 = serverCap.ContainsKey("FlagPrivacy1") ? (bool)serverCap["FlagPrivacy1"] : false;
                FlagPrivacy2 = serverCap.ContainsKey("FlagPrivacy2") ? (bool)serverCap["FlagPrivacy2"] : false;
                // Municipality support is tied to the mere presence of the CliObbNazioni key, not
                // to its value.
                EnableComuni = serverCap.ContainsKey("CliObbNazioni");
                // Required customer fields are unboxed as int and default to 0 when missing; a
                // value boxed as another numeric type, such as long, throws InvalidCastException.
                CliObbEmail = serverCap.ContainsKey("CliObbEmail") ? (int)serverCap["CliObbEmail"] : 0;
                CliObbTelefono = serverCap.ContainsKey("CliObbTelefono") ? (int)serverCap["CliObbTelefono"] : 0;
                CliObbIndirizzo = serverCap.ContainsKey("CliObbIndirizzo") ? (int)serverCap["CliObbIndirizzo"] : 0;
                CliObbNazioni = serverCap.ContainsKey("CliObbNazioni") ? (int)serverCap["CliObbNazioni"] : 0;

                EnableAggiornamentoTestate = serverCap.ContainsKey("EnableAggiornamentoTestate") && (bool)serverCap["EnableAggiornamentoTestate"];
                EnableAggiornaClientiFileZip = serverCap.ContainsKey("EnableAggiornaClientiFileZip") && (bool)serverCap["EnableAggiornaClientiFileZip"];

                EnableAbilitaAggiornamentoPropsControlli = serverCap.ContainsKey("EnableAbilitaAggiornamentoPropsControlli") && (bool)serverCap["EnableAbilitaAggiornamentoPropsControlli"];

                AppendFileChunksWithID = serverCap.ContainsKey("AppendFileChunksWithID") && (bool)serverCap["AppendFileChunksWithID"];

                EnableGetTipoOrdine2 = serverCap.ContainsKey("EnableGetTipoOrdine2") && (bool)serverCap["EnableGetTipoOrdine2"];

                AttachmentExtFilterString = (serverCap.ContainsKey("AttachmentExtFilterString")) ? serverCap["AttachmentExtFilterString"].ToString() : string.Empty;

                // Version numbers default to -1 when the server does not send them.
                MOLVersion = (serverCap.ContainsKey("MOLVersion")) ? (int)serverCap["MOLVersion"] : (int)(-1);
                Version = (serverCap.ContainsKey("Version")) ? (int)serverCap["Version"] : (int)(-1);
                SlotsEnabled = serverCap.ContainsKey("SlotsEnabled") && (bool)serverCap["SlotsEnabled"];
                SlotsVersion = (serverCap.ContainsKey("SlotsVersion")) ? (int)serverCap["SlotsVersion"] : (int)(-1);
                EnableCampiPersonalizzatiTestata = serverCap.ContainsKey("EnableCampiPersonalizzatiTestata") && (bool)serverCap["EnableCampiPersonalizzatiTestata"];

                // The extended detach mode and the no-detach-on-insert switch depend on
                // EnableStaccoOrdine, set at the top of this method; with it off both are forced
                // false.
                if (EnableStaccoOrdine)
                {
                    EnableStaccoOrdineEsteso = (serverCap.ContainsKey("EnableStaccoOrdineEsteso") && (bool)serverCap["EnableStaccoOrdineEsteso"]);
                    DisableStaccoOrdineOnInsert = (serverCap.ContainsKey("DisableStaccoOrdineOnInsert") && (bool)serverCap["DisableStaccoOrdineOnInsert"]);
                }
                else
                {
                    EnableStaccoOrdineEsteso = false;
                    DisableStaccoOrdineOnInsert = false;
                }

                // Enum settings arrive boxed in the dictionary and are cast directly to their enum
                // types.
                if (serverCap.ContainsKey("ForceReadOnlyClienti"))
                {
                    ForceReadOnlyClienti = (ForceReadOnlyCustomerMode)serverCap["ForceReadOnlyClienti"];
                }
                else
                {
                    ForceReadOnlyClienti = ForceReadOnlyCustomerMode.False;
                }

                if (serverCap.ContainsKey("TipoNotificaAnnulloOrdine"))
                {
                    NotificaAnnulloOrdine = (TipoNotificaAnnulloOrdine)serverCap["TipoNotificaAnnulloOrdine"];
                }
                else
                {
                    NotificaAnnulloOrdine = TipoNotificaAnnulloOrdine.Nessuna;
                }

                // The lead time calculation type is taken only when lead time computation is on
                // and the key exists; otherwise it is Nessuno.
                if (EnableLeadTimeComputation && serverCap.ContainsKey("TipoCalcoloLeadTime"))
                {
                    TipoCalcoloLeadTime = (TipoCalcoloLeadTime)serverCap["TipoCalcoloLeadTime"];
                }
                else
                {
                    TipoCalcoloLeadTime = TipoCalcoloLeadTime.Nessuno;
                }

                try
                {
                    // Stores the read-only customer mode per base URL so ForceReadOnlyClienti can
                    // answer while disconnected; failures are ignored.
                    WebCacher.Cache.ForceReadOnlyClienti[_baseURL] = ForceReadOnlyClienti;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }

                // Credenziali per gli slot senza password
                noPasswordCredential = new TGeoSlotSecurityCredential();
                // GetAmbiente() must be non-null whenever non-null capabilities are applied, since
                // its Metron property is read here.
                if (GetAmbiente().Metron != null)
                {
                    noPasswordCredential.metronLic = GetAmbiente().Metron.m_licenza;
                }
                try
                {
                    // The cast is guarded, so a missing or mistyped DecodificaIsAge value gives
                    // false.
                    if (serverCap.ContainsKey("DecodificaIsAge"))
                    {
                        noPasswordCredential.isAge = (bool)serverCap["DecodificaIsAge"];
                    }
                    else
                    {
                        noPasswordCredential.isAge = false;
                    }
                }
                catch
                {
                    noPasswordCredential.isAge = false;
                }
                // The remaining decoding fields come from ToString on their values and default to
                // empty strings.
                noPasswordCredential.codAge = serverCap.ContainsKey("DecodificaCodAge") ? serverCap["DecodificaCodAge"].ToString() : string.Empty;
                noPasswordCredential.codCli = serverCap.ContainsKey("DecodificaCodCli") ? serverCap["DecodificaCodCli"].ToString() : string.Empty;
                noPasswordCredential.codSubAge = serverCap.ContainsKey("DecodificaCodSubAge") ? serverCap["DecodificaCodSubAge"].ToString() : string.Empty;
                noPasswordCredential.checkDigit1 = serverCap.ContainsKey("DecodificaCheckDigit1") ? serverCap["DecodificaCheckDigit1"].ToString() : string.Empty;

                // GetTipiOrdineSostituzione calls the server only when EnableSostituzioni is true.
                EnableSostituzioni = serverCap.ContainsKey("EnableTipoOrdineSostituzione") && (bool)serverCap["EnableTipoOrdineSostituzione"];
                EnableSostituzioniDaOrdine = serverCap.ContainsKey("EnableTipoOrdineSostituzioneDaOrdine") && (bool)serverCap["EnableTipoOrdineSostituzioneDaOrdine"];
                TipologiaStaccoReclamo = serverCap.ContainsKey("TipologiaStaccoReclamo") ? serverCap["TipologiaStaccoReclamo"].ToString() : string.Empty;

                // Starts from -1 and takes the server value only if it converts. Convert.ToInt32
                // accepts boxed numbers and numeric strings, so 15 or "15" both give 15; a
                // negative value such as -5 is normalised to -1, and an unconvertible value
                // throws, is swallowed and leaves -1.
                PingTimeoutSeconds = -1;
                try
                {
                    if (serverCap.ContainsKey("PingTimeoutSeconds"))
                    {
                        PingTimeoutSeconds = Convert.ToInt32(serverCap["PingTimeoutSeconds"]);
                    }
                    if (PingTimeoutSeconds < 0)
                    {
                        PingTimeoutSeconds = -1;
                    }
                }
                catch
                {
                    //nulla
                }

                // Copies TGeoSetting entries into SettingsDownloaded after the flags are set.
                SetSettingsFromCaps(sc);
            }
            else
            {
                // With no capabilities the listed flags are switched off and version numbers set
                // to -1; properties not listed here, such as EnableSvecchiamento or the row
                // restrictions, keep their previous values.
                EnableAggiornaClienti = false;
                BloccaClientiMancanti = false;
                EnableAggiornaOrdini = false;
                EnableTipoOrdine = false;
                EnableGestioneCentralizzataClienti = false;
                EnableGetCalendarioExtended = false;
                EnableStaccoOrdine = false;
                EnablePassword = false;
                EnableTrasferisciOrdiniAgente = false;
                EnableInoltroOrdiniEsteso = false;
                EnableGestioneTabelleAux = false;
                EnableTipiInvio = false;
                EnableAuthMethods = false;
                EnableInviiVerifiche = false;
                EnableLeadTimeComputation = false;
                EnableLeadTimeSoloConOrdine = false;
                EnableDownloadDatiRivenditore = false;
                EnableInvioBlocchiAgente = false;
                EnableConfigLeadTimeOnOrders = false;
                EnableSyncOrdersID = false;
                EnableAutoSyncOrdersID = false;
                EnableAggiornaClientiAvvio = false;
                EnableAggiornaClientiAvvioUnaVolta = false;
                EnableAggiornaOrdiniAvvio = false;
                EnableAggiornaOrdiniAvvioUnaVolta = false;
                UseMetronAuth = false;
                TipiOrdinePerCliente = false;
                EnableAggiornaControlliClient = false;
                TipoCalcoloLeadTime = TipoCalcoloLeadTime.Nessuno;
                NotificaAnnulloOrdine = TipoNotificaAnnulloOrdine.Nessuna;
                ForceReadOnlyClienti = ForceReadOnlyCustomerMode.False;
                EnableAggiornaComboNazioniClient = false;
                EnableAggiornaControlliComboClient = false;
                EnableRitornaOrdiniRivenditore = false;
                EnableNoteChiarimento = false;
                EnableStaccoOrdineEsteso = false;
                EnableFunzioniCustom = false;
                EnableGestioneOrdiniConfermati = false;
                UpdateWithHashCheck = false;
                EnabledIniContentsDonwload = false;
                EnabledGetPreventivoUpdateFieldsUserId = false;
                EnableInvioProgetti = false;
                EnableRemoteSendCheck = false;
                EnableRemoteSendCheckVersione2 = false;
                EnableSendObjectRemoteFilter = false;
                EnableAbilitaAggiornamentoPropsControlli = false;
                EnableAggiornaClientiFileZip = false;
                AppendFileChunksWithID = false;
                DisableStaccoOrdineOnInsert = false;

                SlotsEnabled = false;
                SlotsVersion = -1;
                // Without the credential, getNoPasswordCredential and slot context creation cannot
                // be used until capabilities are applied again.
                noPasswordCredential = null;

                MOLVersion = -1;
                Version = -1;
                EnableCampiPersonalizzatiTestata = false;
                PingTimeoutSeconds = -1;

                AttachmentExtFilterString = string.Empty;
                TipologiaStaccoReclamo = string.Empty;
                EnableSostituzioni = false;
                EnableSostituzioniDaOrdine = false;
            }
        }

        /// <summary>
        /// Scans every capability key for TGeoSetting.name, ignoring case; for example
        /// TGeoSetting.MaxRighe adds an entry named MaxRighe holding that key's value. The pattern
        /// is not anchored, so a key with text before TGeoSetting also matches, and the name stops
        /// at the first non-word character. Names already present are skipped, so a later
        /// capability download does not change a value stored earlier.
        /// </summary>
        private void SetSettingsFromCaps(SerializableDictionary<string, object> sc)
        {
            foreach (string s in sc.Keys)
            {
                Regex regSet = new Regex(@"TGeoSetting\.(?<setting_name>\w+)", RegexOptions.Singleline | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
                if (regSet.IsMatch(s))
                {
                    string settingName = regSet.Match(s).Result("${setting_name}");
                    object val = sc[s];
                    if (!_settingsDownloaded.ContainsKey(settingName))
                        _settingsDownloaded.Add(settingName, val);
                }
            }
        }

        /// <summary>
        /// Returns the first free block id as the server's highest id plus one: an answer of 41
        /// gives 42. Returns -1 when unconfigured; exceptions from the call reach the caller.
        /// </summary>
        public int GetMaxIDBlocco()
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return -1;
            }
            else
            {
                WebServiceCredentials cred = WebServiceCredentials.Empty;
                if (EnablePassword)
                {
                    cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
                }

                // Provo a ricavare l'id del primo blocco libero
                int res = WebService.GetMaxIDBlocco(_idPostazione, cred.UserName, cred.Password);

                return res + 1;
            }
        }

        /// <summary>
        /// Backed by the shared WebCacher dictionary keyed by base URL, so every ServerManager with
        /// the same base URL sees the same value. The getter gives false when the dictionary or
        /// entry is missing; the setter adds or overwrites the entry.
        /// </summary>
        public bool IsAgente
        {
            get
            {
                return WebCacher.Cache.AmIAgent != null && WebCacher.Cache.AmIAgent.ContainsKey(_baseURL) && WebCacher.Cache.AmIAgent[_baseURL];
            }
            set
            {
                if (WebCacher.Cache.AmIAgent.ContainsKey(_baseURL))
                {
                    WebCacher.Cache.AmIAgent[_baseURL] = value;
                }
                else
                {
                    WebCacher.Cache.AmIAgent.Add(_baseURL, value);
                }
            }
        }


        /// <summary>
        /// IsAgente is cleared first, so an unconfigured or disconnected server always gives false.
        /// Only a successful IsAgente call can set it true.
        /// </summary>
        public bool GetIsAgenteFromWeb()
        {
            IsAgente = false;

            if (!string.IsNullOrEmpty(ServerURL) && !string.IsNullOrEmpty(_idPostazione))
            {
                if (SuccessConnect)
                {
                    try
                    {
                        IsAgente = this.WebService.IsAgente(_idPostazione);
                    }
                    catch
                    {
                        //Mantengo il valore precedente se ho problemi a contattare il server
                    }
                }
            }
            // Copies the result into the environment so code holding the Ambiente sees the same
            // role.
            if (_ambiente != null)
            {
                _ambiente.IsAgente = IsAgente;
            }
            return IsAgente;
        }

        //indica a web di rimuovere il blocco
        public bool RemoveBlocco(Library lib, dsPreventivi.blocchiRow rigaBlocco)
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return false;
            }
            if (lib == null)
            {
                return false;
            }
            else
            {
                WebServiceCredentials cred = WebServiceCredentials.Empty;
                if (EnablePassword)
                {
                    cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
                }

                // The key is built from the block row's order id and station id, in that order.
                PreventivoKey prevKey = new PreventivoKey(rigaBlocco.preventivo_id, rigaBlocco.postazione_id);
                PreventivoVersion prevVersion = null;

                using (IxteriaDbAutoTransaction transaction = lib.CreaTransaction(null))
                using (ReplicationManager replMan = lib.CreaReplicationManager())
                using (new TransactAdapter(replMan, transaction))
                {
                    replMan.PreventivoUpdated(prevKey);
                    prevVersion = replMan.getPrevVersion(prevKey);
                    transaction.Commit();
                }
                WebService.RemoveBloccoAgenteRepl(rigaBlocco.id_blocco, this._idPostazione, cred.UserName, cred.Password, prevVersion.UpdateVersion);
                return true;
            }
        }
        /// <summary>
        /// Same sequence as RemoveBlocco: mark the order updated locally, read its update version,
        /// commit, then send the block with that version.
        /// </summary>
        public bool SendBlocco(Library lib, Blocco blocco)
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                return false;
            }
            if (lib == null)
            {
                return false;
            }
            else
            {
                WebServiceCredentials cred = WebServiceCredentials.Empty;
                if (EnablePassword)
                {
                    cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
                }

                PreventivoKey prevKey = new PreventivoKey(blocco.PreventivoID, blocco.PostazioneID);
                PreventivoVersion prevVersion = null;

                using (IxteriaDbAutoTransaction transaction = lib.CreaTransaction(null))
                using (ReplicationManager replMan = lib.CreaReplicationManager())
                using (new TransactAdapter(replMan, transaction))
                {
                    replMan.PreventivoUpdated(prevKey);
                    prevVersion = replMan.getPrevVersion(prevKey);
                    transaction.Commit();
                }
                WebService.SendBloccoAgenteRepl(blocco, this._idPostazione, cred.UserName, cred.Password, prevVersion.UpdateVersion);
                return true;
            }
        }

        /// <summary>
        /// Unlike most methods here, missing configuration throws instead of returning a default.
        /// Stored credentials are used only when a password is required.
        /// </summary>
        public void PreventivoAvviaProduzione(PreventivoKey pk)
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                throw new Exception("Server non configurato");
            }
            else
            {
                WebServiceCredentials cred = WebServiceCredentials.Empty;
                if (EnablePassword)
                {
                    cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
                }

                WebService.PreventivoAvviaProduzione(pk, this._idPostazione, cred.UserName, cred.Password);
            }
        }

        //Lista proprietà modificabili dei controlli
        public ControlsPropList ControlsProps { get; set; }

        /// <summary>
        /// The getter returns serverCap when capabilities were applied. Otherwise, with URL and
        /// station set, it pings, downloads (or uses an empty set for non-CAP servers), caches,
        /// applies the flags and marks the connection successful; on failure it returns serverCap,
        /// possibly null. The setter only logs and writes the cache entry for the base URL; it
        /// changes neither serverCap nor the flags.
        /// </summary>
        public SerializableDictionary<string, object> ServerCapabilities
        {
            get
            {
                if (serverCap != null)
                    return serverCap;

                if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
                    return null;

                try
                {
                    SerializableDictionary<string, object> sc;
                    var res = WebService.Ping();
                    if (res.EndsWith("CAP"))
                    {
                        sc = WebService.GetServerCapabilities(_idPostazione);
                    }
                    else
                    {
                        sc = new SerializableDictionary<string, object>();
                    }
                    try
                    {
                        // Written to the cache directly instead of through the setter, so no log
                        // line is produced on this path.
                        WebCacher.Cache.ServerCapabilitesCache[_baseURL] = sc;
                    }
                    catch
                    {
                    }
                    SetServerCaps(sc);
                    _successConnect = true;
                    RaiseOnServerWorkEvent(ServerManagerEventType.ServerCapabilitiesDownloaded, TranslateManager.Traduci("Scaricate capabilities"));
                }
                catch
                {
                }
                return serverCap;
            }
            set
            {
                Logger.Info("Setting ServerManager {0} ServerCapabilities", _baseURL);
                if (WebCacher.Cache.ServerCapabilitesCache.ContainsKey(_baseURL))
                {
                    WebCacher.Cache.ServerCapabilitesCache[_baseURL] = value;
                }
                else
                {
                    WebCacher.Cache.ServerCapabilitesCache.Add(_baseURL, value);
                }
            }
        }

        /// <summary>
        /// Control labels keyed by control name, filled lazily by ControlsText or by the handshake,
        /// which replaces entries one by one.
        /// </summary>
        private LabelTextList _controlsText = null;

        /// <summary>
        /// Lazy download of control labels in the current Language. A CAP server's entries are
        /// added one at a time, so an empty dictionary leaves the field null and the next read
        /// calls the server again. A non-CAP server gets an empty list that stops further calls.
        /// Exceptions are swallowed and the current field value is returned.
        /// </summary>
        public LabelTextList ControlsText
        {
            get
            {
                if (_controlsText != null)
                    return _controlsText;

                if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
                    return null;

                try
                {
                    var res = WebService.Ping();
                    if (res.EndsWith("CAP"))
                    {
                        SerializableDictionary<string, object> dic = WebService.GetControlsText(_idPostazione, Language);
                        foreach (string controlName in dic.Keys)
                        {

                            if (_controlsText == null)
                                _controlsText = new LabelTextList();

                            _controlsText.Add(controlName, dic[controlName].ToString());
                        }
                    }
                    else
                    {
                        _controlsText = new LabelTextList();
                    }
                }
                catch
                {
                }

                return _controlsText;
            }
        }

        //Lista blocchi inviabili
        [System.ComponentModel.Browsable(false)]
        public List<Blocco> ListaBlocchi
        {
            // Returns the current list, including an empty list left by a failed GetListaBlocchi,
            // and downloads only while the field is null.
            get
            {
                if (_listaBlocchi != null)
                    return _listaBlocchi;
                return GetListaBlocchi();
            }
            set
            {
                _listaBlocchi = value;
            }
        }

        /// <summary>
        /// Each read goes through GetTipiinvio, which may download the first time.
        /// </summary>
        public System.Collections.Generic.List<TipoInvio> TipiInvio
        {
            get
            {
                return GetTipiinvio();
            }
        }
        /// <summary>
        /// Each read goes through GetTipiVerifica, which downloads again while its cache is empty.
        /// </summary>
        public System.Collections.Generic.List<TipoInvio> TipiVerifica
        {
            get
            {
                return GetTipiVerifica();
            }
        }

        public bool EnableSostituzioni { get; set; }

        public bool EnableSostituzioniDaOrdine { get; set; }

        public string TipologiaStaccoReclamo { get; set; }

        /// <summary>
        /// Each read calls GetTipiOrdine(false); when Reset found no cached order types, every read
        /// reaches the server or the cache.
        /// </summary>
        public System.Collections.Generic.List<TipoOrdine> TipiOrdine
        {
            get
            {
                return GetTipiOrdine(false);
            }
        }

        public System.Collections.Generic.List<TipoOrdine> TipiOrdineSostituzione
        {
            get
            {
                return GetTipiOrdineSostituzione(false);
            }
        }

        /// <summary>
        /// Reset reloads cached state and stops the workers; StartBW then relaunches the handshake
        /// loop if it is not already running.
        /// </summary>
        public void Restart()
        {
            Reset();
            StartBW();
        }

        /// <summary>
        /// Returns the manager to the not-connected state while reloading whatever WebCacher holds
        /// for the current base URL. It sets StopBW, so a running handshake loop exits at its next
        /// check; if that worker is still busy when Restart calls StartBW, that call does nothing
        /// and the completion handler starts a new run with StopBW cleared.
        /// </summary>
        protected void Reset()
        {
            // Expect100Continue is a process-wide ServicePointManager setting; turned off, request
            // bodies are sent without first waiting for a 100-continue reply.
            ServicePointManager.Expect100Continue = false;
            _successConnect = false;
            _isNewServer = null;
            // IsAgente writes into the shared cache, so resetting one manager also clears the agent
            // flag cached for its base URL. A manager not configured yet has none.
            if (!string.IsNullOrEmpty(_baseURL))
                IsAgente = false;

            EnableInvioProgetti = false;
            EnableRemoteSendCheck = false;
            EnableRemoteSendCheckVersione2 = false;
            EnableSendObjectRemoteFilter = false;
            SlotsVersion = -1;
            SlotsEnabled = false;

            // Cached capabilities are applied so the flags are available before any connection; a
            // base URL never seen gives SetServerCaps(null) and the flags off. This must come
            // before the nations and combo reload below, which read flags set here.
            if (!string.IsNullOrEmpty(_baseURL) && WebCacher.Cache.ServerCapabilitesCache.ContainsKey(_baseURL))
            {
                SetServerCaps(WebCacher.Cache.ServerCapabilitesCache[_baseURL]);
            }
            else
            {
                // Oldserver se non ha conosciuto il server / postazione
                SetServerCaps(null);
            }
            _tipiOrdine = null;
            _tipiOrdineSostituzione = null;

            if (!string.IsNullOrEmpty(_baseURL))
            {
                // Order types, substitution types and blocks are reloaded from WebCacher only when
                // the cache holds entries; otherwise order types stay null, blocks keep their
                // previous list, and the getters fetch on demand.
                if (WebCacher.Cache.TipiOrdine[_baseURL].Collezione.Count > 0)
                {
                    TipoOrdine[] top = WebCacher.Cache.TipiOrdine[_baseURL].Collezione.Collection.ToArray(typeof(TipoOrdine)) as TipoOrdine[];
                    _tipiOrdine = new List<TipoOrdine>();
                    _tipiOrdine.AddRange(top);
                }
            }
            if (!string.IsNullOrEmpty(_baseURL))
            {
                if (WebCacher.Cache.TipiOrdineSostituzione[_baseURL].Collezione.Count > 0)
                {
                    TipoOrdine[] top = WebCacher.Cache.TipiOrdineSostituzione[_baseURL].Collezione.Collection.ToArray(typeof(TipoOrdine)) as TipoOrdine[];
                    _tipiOrdineSostituzione = new List<TipoOrdine>();
                    _tipiOrdineSostituzione.AddRange(top);
                }
            }
            // Send types are forced to download again on the next read.
            _tipiInvio = null;

            if (!string.IsNullOrEmpty(_baseURL))
            {
                if (WebCacher.Cache.BlocchiAgente[_baseURL].Collezione.Count > 0)
                {
                    Blocco[] top = WebCacher.Cache.BlocchiAgente[_baseURL].Collezione.Collection.ToArray(typeof(Blocco)) as Blocco[];
                    _listaBlocchi = new List<Blocco>();
                    _listaBlocchi.AddRange(top);
                }
            }

            // New empty lists are created; the handshake clears and refills them once capabilities
            // arrive.
            FunzioniCustom = new List<RallaTec.TGeo.Objects.FunzioneCustom>();
            FiltriAllegatiAggiornamentoTestate = new List<string>();

            // Pulisce o ricarica la lista di nazioni dalle cache memory
            NationsList = new List<string>();
            // Nations are reloaded from the per-URL cache only when the server enabled the nation
            // combo; a missing cache entry is ignored and leaves the list empty.
            if (EnableAggiornaComboNazioniClient && !string.IsNullOrEmpty(_baseURL))
            {
                try
                {
                    List<string> valori;
                    valori = WebCacher.Cache.ListaNazioni[_baseURL];
                    NationsList.AddRange(valori);
                }
                catch
                {
                    //nulla
                }
            }
            // Pulisce o ricarica la SerializableDictionary <string, List<string>> array combo for controls
            if (EnableAggiornaControlliComboClient)
            {
                // The combo values are emptied and refilled from the cache only when the combo
                // capability is on; with it off, the previous values remain.
                _controlsValues.Clear();
                if (!string.IsNullOrEmpty(_baseURL))
                    if (WebCacher.Cache.ControlsValues.ContainsKey(_baseURL))
                    {
                        SerializableDictionary<string, List<string>> dic = WebCacher.Cache.ControlsValues[_baseURL];
                        foreach (var key in dic.Keys)
                        {
                            var valori = dic[key];
                            _controlsValues.Add(key, valori);
                        }
                    }
            }
            try
            {
                // StopBW ends the handshake loop at its next check; the pruning worker is stopped
                // through CancelAsync, guarded because the call may fail.
                StopBW = true;
                if (backgroundWorkerSvecchiamento.IsBusy)
                {
                    backgroundWorkerSvecchiamento.CancelAsync();
                }
            }
            catch
            {
                // nulla
            }
            // In a fresh run of the loop startTime is zero, so NotConnected leads to a connection
            // attempt on the following iteration without the 30 second wait.
            _statoHandshakeServer = ServerManagerEventType.NotConnected;
            TipoDestinazione = DestinazioneConnessione.Azienda;
        }

        /// <summary>
        /// Key for every WebCacher lookup and the URL the handshake returns to; empty until
        /// SetConfig, and Reset skips all cache loading while it is empty.
        /// </summary>
        private string _baseURL = "";
        public string BaseURL
        {
            get { return _baseURL; }
        }

        /// <summary>
        /// Alternate URL; the Idle and retry states switch the proxy to it when a ping on the
        /// current URL fails.
        /// </summary>
        private string _altURL = "";
        private int _credentialsTimeout;
        private OleDbConnection _dbConnectionOnDemand;
        /// <summary>
        /// Created on first use from the connection string set by SetConfig and then reused; throws
        /// ArgumentException if none was set. Only the pruning code uses it, opening it for each
        /// pass and closing it in that loop's finally.
        /// </summary>
        private OleDbConnection _dbConnection
        {
            get
            {
                if (_dbConnectionOnDemand == null)
                {
                    if (string.IsNullOrEmpty(_dbConnectionString))
                    {
                        throw new ArgumentException("Connection string not inited");
                    }
                    _dbConnectionOnDemand = new OleDbConnection(_dbConnectionString);
                }
                return _dbConnectionOnDemand;
            }
        }
        #region Parametri ServerManager


        //Attributi da inviare al web service su ogni connessione
        public static Dictionary<string, string> AttributiStatici = new Dictionary<string, string>();

        /// <summary>
        /// Created unsignaled, so the handshake worker's first WaitOne blocks until a Set arrives.
        /// </summary>
        public static System.Threading.AutoResetEvent AutoEvent = new System.Threading.AutoResetEvent(false);

        /// <summary>
        /// Station id sent with most calls; empty until SetConfig, and while it is empty most
        /// methods return a default value or throw.
        /// </summary>
        private string _idPostazione = string.Empty;
        private string _dbConnectionString = string.Empty;

        private JaldaTor.TGeo.NetClient.TGeoService.TGeoService _service = new JaldaTor.TGeo.NetClient.TGeoService.TGeoService();

        #endregion

        #region accessori ServerManager

        /// <summary>
        /// Recent status messages, capped at ten by AddMessage.
        /// </summary>
        private List<ServerManagerEvent> ListaMessaggi = new List<ServerManagerEvent>();

        /// <summary>
        /// Checks a URL and station without configuring this instance: builds a temporary manager,
        /// points its proxy at p and asks whether the station is an agent. Returns true with a role
        /// message when the call succeeds, or false with the exception message.
        /// </summary>
        public static bool CheckValido(string p, string postazione, out string message)
        {
            // The constructor runs Reset on the temporary instance; with an empty base URL that
            // only applies null capabilities.
            ServerManager sm = new ServerManager(null);
            sm.WebService.Url = p;
            bool res;
            try
            {
                if (sm.WebService.IsAgente(postazione))
                {
                    message = "La postazione è AGENTE";
                }
                else
                {
                    message = "La postazione è RIVENDITORE";
                }
                res = true;
            }
            catch (Exception e)
            {
                message = e.Message;
                res = false;
            }
            return res;
        }
        public bool EnableCospedizione { get; set; }

        public bool EnableRighe { get; set; }

        public bool RighePrezziBloccati { get; set; }

        public bool RigheReadOnlyScontiMagg { get; set; }

        public bool RigheReadOnlyDesc { get; set; }

        public bool RigheNoNewArt { get; set; }

        public bool RigheReadOnlyIVA { get; set; }

        public bool RigheReadOnlyValuta { get; set; }

        public bool RigheReadOnlyCateg { get; set; }

        // Statistiche
        public string APIStatistiche { get; set; }

        public bool StatistichePrivato { get; set; }

        // Se presenti campi di cliente gestiti da statistiche e da modificare
        public string StatCampiCliente { get; set; }

        // Se obbligatori da specificare, stringa vuota è tutto facoltativo
        public string StatCampiClienteObb { get; set; }

        //Privacy e invio email
        public bool FlagPrivacy1 { get; private set; }

        public bool FlagPrivacy2 { get; private set; }

        public bool EnableComuni { get; set; }

        /// <summary>
        /// The version of the server's list of municipalities.
        /// </summary>
        public int VersioneComuni()
        {
            return WebService.GetComuniVersione();
        }

        public int CliObbEmail { get; set; }

        public int CliObbTelefono { get; set; }

        public int CliObbIndirizzo { get; set; }

        public int CliObbNazioni { get; set; }
        public string AttachmentExtFilterString { get; set; }

        /// <summary>
        /// Keeps the list at ten entries: the first message ever added stays at index 0 and the
        /// oldest of the rest is dropped. Example: with ten stored, the eleventh makes Count 11 and
        /// RemoveRange(1, 1) removes the entry at index 1, leaving the first plus the newest nine.
        /// </summary>
        public void AddMessage(ServerManagerEvent e)
        {
            ListaMessaggi.Add(e);
            if (ListaMessaggi.Count > 10)
                ListaMessaggi.RemoveRange(1, ListaMessaggi.Count - 10);
        }


        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<ServerManagerEvent> GetMessaggi()
        {
            return ListaMessaggi;
        }
        /// <summary>
        /// An empty history counts as an error; otherwise only the most recent message decides.
        /// </summary>
        public bool IsServerErrore()
        {
            if (ListaMessaggi.Count == 0)
            {
                return true;
            }
            ServerManagerEvent last = ListaMessaggi[ListaMessaggi.Count - 1];
            return last.IsErrore();
        }

        #endregion


        #region Costruttore ServerManager

        public ServerManager()
            : this(null)
        {
        }

        /// <summary>
        /// Adding to the container lets it dispose this component. InitializeComponent must run
        /// before Reset, because Reset touches the pruning worker.
        /// </summary>
        public ServerManager(IContainer container)
        {
            if (container != null)
                container.Add(this);

            InitializeComponent();
            Reset();
        }

        #endregion Costruttore ServerManager

        #region properties ServerManager

        /// <summary>
        /// Reads the proxy's current Url, which may be the alternate URL after failover;
        /// credentials are looked up by this value while caches stay keyed by BaseURL.
        /// </summary>
        public string ServerURL
        {
            get { return this.WebService.Url; }
        }
        #endregion

        #region Metodi ServerManager

        /// <summary>
        /// Requests cancellation of both workers. Cancellation is cooperative: each loop notices it
        /// at its next check, and a handshake worker blocked on AutoEvent does not see it until
        /// released.
        /// </summary>
        public void Finish()
        {
            try
            {
                backgroundWorkerSvecchiamento.CancelAsync();
            }
            catch
            {
                //nulla
            }
            try
            {
                backgroundWorkerServerCap.CancelAsync();
            }
            catch
            {
                //nulla
            }
        }

        /// <summary>
        /// When true, pruning keeps only rows whose environment name equals the current
        /// environment's visible name.
        /// </summary>
        private bool MultiMetron { get; set; }


        public DestinazioneConnessione TipoDestinazione { get; set; }

        public string IDPostazione
        {
            get { return this._idPostazione; }
        }

        /// <summary>
        /// Stores configuration without connecting or reloading caches; Reset or Restart afterwards
        /// loads cached state for the new base URL. An empty baseURL throws after StopBW,
        /// MultiMetron and the environment were already assigned. The proxy is pointed at the base
        /// URL, not the alternate one.
        /// </summary>
        public void SetConfig(Ambiente amb, string baseURL, string altURL,
                              string idPostazione, string connectionString, string language, bool enableWsAuth, int credentialsTimeout, bool multiMetron, DestinazioneConnessione tipoDestinazione)
        {
            StopBW = false;
            MultiMetron = multiMetron;
            _ambiente = amb;
            if (string.IsNullOrEmpty(baseURL))
            {
                throw new Exception("BaseUrl Vuoto");
            }
            this._baseURL = baseURL;

            WebService.Url = _baseURL;

            this._altURL = altURL;
            this.Language = language;
            this._idPostazione = idPostazione;
            this._dbConnectionString = connectionString;
            _enableWsAuth = enableWsAuth;
            _credentialsTimeout = credentialsTimeout;
            TipoDestinazione = tipoDestinazione;
        }

        /// <summary>
        /// Starts the handshake loop only when it is not already running; StopBW is cleared just
        /// before, so a loop ended through StopBW can start again.
        /// </summary>
        public void StartBW()
        {
            if (backgroundWorkerServerCap.IsBusy == false)
            {
                StopBW = false;
                backgroundWorkerServerCap.RunWorkerAsync();
            }
        }

        #region Gestione lead time

        /// <summary>
        /// Throws when unconfigured, returns null when lead time computation is disabled, and
        /// rethrows server errors. A non-null result raises ServerLeadTimeDataDownloaded on the
        /// calling thread.
        /// </summary>
        public LeadTimeData GetLeadTimeData(string codLingua, string codCollezione, Preventivo prev, Cliente cli)
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                throw new Exception("Server non configurato");
            }
            else
            {
                if (!EnableLeadTimeComputation)
                {
                    return null;
                }
                else
                {
                    try
                    {
                        LeadTimeData ret = WebService.GetLeadTimeData(codLingua, codCollezione, prev, cli);
                        if (ret != null)
                        {
                            RaiseOnServerWorkEvent(ServerManagerEventType.ServerLeadTimeDataDownloaded, string.Format(TranslateManager.Traduci("Scaricati dati per calcolo Lead time")));
                        }
                        return ret;
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same checks as GetLeadTimeData; the server computes the delivery information for the
        /// requested date and configuration.
        /// </summary>
        public LeadTimeDateInfo ComputeLeadTime(string codLingua, string codCollezione, Preventivo prev, Cliente cli, DateTime consegnaRichiesta, ConfigState leadTimeConfig)
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                throw new Exception("Server non configurato");
            }
            else
            {
                if (!EnableLeadTimeComputation)
                {
                    return null;
                }
                else
                {
                    return WebService.ComputeLeadTime(codLingua, codCollezione, prev, cli, consegnaRichiesta, leadTimeConfig);
                }
            }
        }

        #endregion

        #region Gestione ripartenza invii interrotti

        /// <summary>
        /// Configuration is checked before the feature flag, so an unconfigured manager throws even
        /// when the feature is off. Returns null when the second remote-check version is disabled
        /// and an empty list when the server returns null. listaOggetti must not be null, since its
        /// Count is logged before the call.
        /// </summary>
        public List<Oggetto> GetCheckAttachmentsNeeded(Preventivo rigaPrev, Cliente cli, List<Oggetto> listaOggetti)
        {
            List<Oggetto> ret = new List<RallaTec.TGeo.Objects.Oggetto>();
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
                throw new Exception("Server non configurato");

            if (!EnableRemoteSendCheckVersione2)
            {
                return null;
            }

            Logger.Info("prev!=null : {0}", (rigaPrev != null).ToString());
            Logger.Info("cli!=null : {0}", (cli != null).ToString());
            Logger.Info("isPostazione : {0}", _idPostazione);
            Logger.Info("listaOggetti!=null : {0}", (listaOggetti != null).ToString());
            Logger.Info("listaOggetti.Count : {0}", listaOggetti.Count.ToString());

            Oggetto[] objs = WebService.GetCheckAttachmentsNeeded(rigaPrev, cli, _idPostazione, listaOggetti.ToArray());
            if (objs != null)
            {
                ret = new List<Oggetto>(objs);
            }
            return ret;
        }

        /// <summary>
        /// Here the flag is checked first, so a disabled feature returns null even without
        /// configuration; otherwise the rules of GetCheckAttachmentsNeeded apply.
        /// </summary>
        public List<Oggetto> GetSendAttachmentsNeeded(Preventivo rigaPrev, Cliente cli, List<Oggetto> listaOggetti)
        {
            if (!EnableSendObjectRemoteFilter)
            {
                return null;
            }

            List<Oggetto> ret = new List<RallaTec.TGeo.Objects.Oggetto>();
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
                throw new Exception("Server non configurato");

            Oggetto[] objs = WebService.GetSendAttachmentsNeeded(rigaPrev, cli, _idPostazione, listaOggetti.ToArray());
            if (objs != null)
            {
                ret = new List<Oggetto>(objs);
            }
            return ret;
        }

        #endregion Gestione ripartenza invii interrotti

        #region Gestione Blocchi Agente
        /// <summary>
        /// Notifica lo stato del lavoro col server
        /// </summary>
        /// <param name="type"></param>
        /// <param name="desc"></param>
        private void RaiseOnServerWorkEvent(ServerManagerEventType type, string desc)
        {
            if (backgroundWorkerServerCap.CancellationPending) return;

            var temp = OnServerWork;
            if (temp != null)
            {
                try
                {
                    ServerManagerEvent ea = new ServerManagerEvent(desc, type);
                    ea.URL = this.ServerURL;
                    temp(this, ea);
                }
                catch
                {
                    //nulla
                }
            }
        }
        /// <summary>
        /// Utilizzato per avvisare che l'allineamento è effettuato
        /// </summary>
        /// <param name="desc"></param>
        private void RaiseOnAlignmentCompletedEvent(string desc)
        {
            if (backgroundWorkerSvecchiamento.CancellationPending) return;

            var temp = OnAlignmentCompleted;
            if (temp != null)
            {
                try
                {
                    ServerManagerEvent ea = new ServerManagerEvent(desc, ServerManagerEventType.ServerAlignmentCompleted);
                    ea.URL = this.ServerURL;
                    temp(this, ea);
                }
                catch { }
            }
        }
        public event ServerManagerEventHandler OnServerWork;
        public event ServerManagerEventHandler OnAlignmentCompleted;
        #endregion

        /// <summary>
        /// Throws when unconfigured and does nothing when the server set no cancellation
        /// notification. Otherwise sends the order keys, with stored credentials when a password is
        /// required, and lets any exception reach the caller.
        /// </summary>
        public void NotifyDeleteOrder(string preventivoID, string postazioneID)
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
                throw new Exception("Server non configurato");

            if (NotificaAnnulloOrdine == TipoNotificaAnnulloOrdine.Nessuna)
            {
                return;
            }
            try
            {
                WebServiceCredentials cred = WebServiceCredentials.Empty;
                if (EnablePassword)
                {
                    cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
                }

                WebService.NotifyOrderDelete(_idPostazione, preventivoID, postazioneID, cred.UserName, cred.Password);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Both preconditions throw: missing configuration and a server without centralised
        /// customer management. The server's validation result is returned as received.
        /// </summary>
        public RallaTec.TGeo.Objects.CustomerValidationMessage ValidateCustomer(Cliente cliente)
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
                throw new Exception("Server non configurato");

            if (!EnableGestioneCentralizzataClienti)
                throw new Exception("Il server non è abilitato alla gestione centralizzata dei clienti");


            WebServiceCredentials cred = WebServiceCredentials.Empty;
            if (EnablePassword)
            {
                cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
            }

            return WebService.ValidateCustomer(cliente, this.IDPostazione, cred.UserName, cred.Password);
        }

        /// <summary>
        /// Loads the local orders that match the server's pruning filter: all orders, orders with
        /// an order id, or sent orders. Nessuno or an unknown value gives null, which ends
        /// pruning.
        /// </summary>
        private RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviSvecchiamentoDataTable GetPreventiviSvecchiamento(RallaTec.TGeo.Objects.TipoSvecchiamento tipoSvecchiamento)
        {
            if (tipoSvecchiamento == TipoSvecchiamento.Nessuno)
            {
                return null;
            }

            RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviSvecchiamentoDataTable dt = null;
            // The adapter uses the shared on-demand connection, which throws if no connection
            // string was configured.
            using (preventiviSvecchiamentoTableAdapter psTA = new preventiviSvecchiamentoTableAdapter())
            {
                psTA.Connection = _dbConnection;
                switch (tipoSvecchiamento)
                {
                    case TipoSvecchiamento.Tutti:
                        dt = new RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviSvecchiamentoDataTable();
                        psTA.Fill(dt);
                        break;
                    case TipoSvecchiamento.ConOrdine:
                        dt = new RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviSvecchiamentoDataTable();
                        psTA.FillByOrdineIdNotNull(dt);
                        break;
                    case TipoSvecchiamento.Inviati:
                        dt = new RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviSvecchiamentoDataTable();
                        psTA.FillByInviati(dt);
                        break;
                    default:
                        return null;
                }
            }

            // With MultiMetron on, rows of other environments are deleted and AcceptChanges then
            // drops them, so callers see only the current environment's rows; BeginLoadData
            // suspends constraint checks during the loop.
            dt.BeginLoadData();
            foreach (var r in dt)
            {
                if ((MultiMetron) && (!string.Equals(r.nome_ambiente, _ambiente.NomeVisibile)))
                {
                    r.Delete();
                }
            }
            dt.EndLoadData();
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Stop request for the handshake loop, checked by its while condition and by
        /// TestWebService between its two ping attempts; StartBW clears it.
        /// </summary>
        public bool StopBW { get; set; }

        /// <summary>
        /// Handshake state machine. Each iteration handles the current _statoHandshakeServer case;
        /// the finally then reports the state through ReportProgress, except for Idle, WaitingLogon
        /// or when progress was cleared, and sleeps 100 ms. One tick is 100 ns, so milliseconds
        /// times 10 times 1000 gives ticks: 30 s is 300,000,000 ticks. startTime times retries and
        /// idle pings, and statoConnessioneCaps times slot summary refreshes.
        /// </summary>
        private void backgroundWorkerServerCap_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;

            long startTime = 0;
            long statoConnessioneCaps = 0;
            bool progress = true;

            // Captured once per run, so a later SetConfig with another environment only takes
            // effect here when the loop restarts.
            Ambiente ambiente = this.GetAmbiente();

            while (!bw.CancellationPending && !StopBW)
            {
                try
                {
                    // While paused the iteration jumps straight to the finally, which still
                    // reports the state (unless it is Idle, WaitingLogon or progress was cleared
                    // earlier) and sleeps 100 ms.
                    if (Pause)
                        continue;

                    progress = true;
                    switch (_statoHandshakeServer)
                    {
                        // Moving to ServerUnavailable hands the first connection attempt to the
                        // retry case.
                        case ServerManagerEventType.NotConnected:
                            _statoHandshakeServer = ServerManagerEventType.ServerUnavailable;
                            break;

                        // A successful ping leads to the capability download on the next
                        // iteration.
                        case ServerManagerEventType.ServerPinged:
                            _statoHandshakeServer = ServerManagerEventType.ServerConnected;
                            break;
                        case ServerManagerEventType.ServerConnected:
                            try
                            {
                                // Without a known ping result no capabilities can be requested;
                                // the state becomes Error and waits out the 30 second retry.
                                if (!_isNewServer.HasValue)
                                {
                                    _successConnect = false;
                                    startTime = DateTime.Now.Ticks;
                                    _statoHandshakeServer = ServerManagerEventType.Error;
                                    break;
                                }

                                SerializableDictionary<string, object> sc;
                                if (_isNewServer == true)
                                {
                                    sc = WebService.GetServerCapabilities(_idPostazione);

                                }
                                else
                                {
                                    // A server whose ping reply does not end in CAP gets an empty
                                    // capability set and an empty label list, so ControlsText will
                                    // not try to download.
                                    sc = new SerializableDictionary<string, object>();
                                    _controlsText = new LabelTextList();
                                }

                                try
                                {
                                    // Cached for offline use through the setter; SetServerCaps
                                    // then applies the same dictionary to the flags.
                                    ServerCapabilities = sc;
                                }
                                catch
                                {
                                }
                                SetServerCaps(sc);

                                // Language setup is sent only when the server lists the
                                // ClientLanguageSetup key, using the static ClientLanguage or IT;
                                // failures are ignored.
                                if (sc.ContainsKey("ClientLanguageSetup"))
                                {
                                    string lang = ClientLanguage;
                                    if (string.IsNullOrEmpty(lang)) lang = "IT";
                                    try
                                    {
                                        WebService.ClientLanguageSetup(this._idPostazione, lang);
                                    }
                                    catch
                                    {
                                        //nulla
                                    }
                                }

                                // _successConnect is already true from the ping, so
                                // GetIsAgenteFromWeb asks the server here.
                                GetIsAgenteFromWeb();
                                if (EnabledIniContentsDonwload)
                                    GetIniContents();
                                _successConnect = true;
                                _statoHandshakeServer = ServerManagerEventType.ServerCapabilitiesDownloaded;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(string.Format("ServerManager: Stato: {0}\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace));
                                _successConnect = false;
                                startTime = DateTime.Now.Ticks;
                                _statoHandshakeServer = ServerManagerEventType.Error;
                            }
                            break;
                        case ServerManagerEventType.ServerCapabilitiesDownloaded:
                            try
                            {
                                //Parametri di editing dei controlli nel server per il client
                                if (EnableAbilitaAggiornamentoPropsControlli)
                                {
                                    // Each downloaded entry replaces any existing one with the
                                    // same name; controls absent from the download keep their
                                    // earlier values.
                                    SerializableDictionary<string, object> dic = WebService.GetControlsProps(this._idPostazione, this.Language);
                                    if (dic != null)
                                    {
                                        foreach (string controlName in dic.Keys)
                                        {

                                            if (ControlsProps == null)
                                                ControlsProps = new ControlsPropList();

                                            if (ControlsProps.ContainsKey(controlName))
                                                ControlsProps.Remove(controlName);

                                            ControlsProps.Add(controlName, dic[controlName]);
                                        }
                                    }
                                }

                                //Testi dei controlli nel form client
                                if (EnableAggiornaControlliClient)
                                {
                                    // Control labels follow the same replace-per-key rule as the
                                    // properties above.
                                    SerializableDictionary<string, object> dic = WebService.GetControlsText(this._idPostazione, this.Language);
                                    if (dic != null)
                                    {
                                        foreach (string controlName in dic.Keys)
                                        {

                                            if (_controlsText == null)
                                                _controlsText = new LabelTextList();

                                            if (_controlsText.ContainsKey(controlName))
                                                _controlsText.Remove(controlName);

                                            _controlsText.Add(controlName, dic[controlName].ToString());
                                        }
                                    }
                                }

                                //Nazioni per combo delle nazioni per cliente
                                if (EnableAggiornaComboNazioniClient)
                                {
                                    // The list is cleared before the call, so a null download
                                    // leaves it empty; a filled one also rewrites the per-URL
                                    // cache that Reset reads.
                                    NationsList.Clear();
                                    string[] nazioni = this.WebService.GetNationsComboText(this.Language, this._idPostazione);
                                    if (nazioni != null)
                                    {
                                        this.NationsList.AddRange(nazioni);
                                        //aggiornamento cache se ho ottenuto roba utilizzabile dal server
                                        if (EnableAggiornaComboNazioniClient)
                                        {
                                            try
                                            {
                                                WebCacher.Cache.ListaNazioni[_baseURL].Clear();
                                                WebCacher.Cache.ListaNazioni[_baseURL].AddRange(NationsList);
                                            }
                                            catch
                                            {
                                                //nulla
                                            }
                                        }
                                    }
                                }

                                //CONTROLLED_VALUES_DOWNLOAD
                                if (EnableAggiornaControlliComboClient)
                                {
                                    // Values are cleared and refilled from the download; the cache
                                    // entry for the base URL is cleared and rebuilt key by key,
                                    // being created on the first key when missing.
                                    _controlsValues.Clear();
                                    SerializableDictionary<string, List<string>> dic = this.WebService.GetComboControlsValues(this.Language, this._idPostazione);
                                    if (dic != null)
                                    {
                                        foreach (string controlName in dic.Keys)
                                        {
                                            var aLabelTextList = dic[controlName];
                                            _controlsValues.Add(controlName, aLabelTextList);
                                        }
                                        //aggiornamento cache se ho ottenuto roba utilizzabile dal server
                                        try
                                        {
                                            if (WebCacher.Cache.ControlsValues.ContainsKey(_baseURL))
                                            {
                                                WebCacher.Cache.ControlsValues[_baseURL].Clear();
                                            }

                                            foreach (string controlName in dic.Keys)
                                            {
                                                var aLabelTextList = dic[controlName];
                                                if (WebCacher.Cache.ControlsValues.ContainsKey(_baseURL))
                                                {
                                                    WebCacher.Cache.ControlsValues[_baseURL].Add(controlName, aLabelTextList);
                                                }
                                                else
                                                {
                                                    WebCacher.Cache.ControlsValues.Add(_baseURL,
                                                                                        new SerializableDictionary
                                                                                            <string, List<string>>
                                                                                            () {{controlName, aLabelTextList}});
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            //nulla
                                        }
                                    }
                                }

                                if (EnableFunzioniCustom)
                                {
                                    // Custom functions and attachment filters are cleared before
                                    // their download; the filters are not written to any cache.
                                    FunzioniCustom.Clear();
                                    FunzioneCustom[] fcs = this.WebService.GetFunzioniCustom(this.Language, this._idPostazione);
                                    if (fcs != null)
                                    {
                                        FunzioniCustom.AddRange(fcs);
                                    }
                                }

                                if (EnableAggiornamentoTestate)
                                {
                                    FiltriAllegatiAggiornamentoTestate.Clear();
                                    string[] extenseions = this.WebService.GetFiltriAllegatiAggiornamentoTestate(this._idPostazione);
                                    if (extenseions != null)
                                    {
                                        FiltriAllegatiAggiornamentoTestate.AddRange(extenseions);
                                        // non cache per gli allegati
                                    }
                                }

                                _statoHandshakeServer = ServerManagerEventType.ServerControlsValuesDownloaded;

                                // The worker reports GetAbilitationList to the form and blocks here
                                // until the form, having applied the downloaded settings, calls Set
                                // on the static AutoEvent. Because the event is static and
                                // auto-reset, each Set releases one waiting worker of any
                                // ServerManager instance, and the state has already advanced so the
                                // next step runs after release.
                                bw.ReportProgress(0, ServerManagerEventType.GetAbilitationList);
                                AutoEvent.WaitOne();

                            }
                            catch (Exception ex)
                            {
                                string msg = string.Format("ServerManager: Stato: {0}\r\nException msg: {1} \r\n Excetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace);
                                Logger.Error(msg);
                                _successConnect = false;
                                startTime = DateTime.Now.Ticks;
                                _statoHandshakeServer = ServerManagerEventType.Error;
                                AddMessage(new ServerManagerEvent(msg, ServerManagerEventType.Error));
                            }
                            break;


                        case ServerManagerEventType.ServerControlsValuesDownloaded:

                            try
                            {
                                // Reseller data is handled only when the connection target is not
                                // the central office.
                                if (TipoDestinazione != DestinazioneConnessione.SedeCentrale)
                                {
                                    if (EnableDownloadDatiRivenditore)
                                    {
                                        Rivenditore riv = GetRivenditore();
                                        // The environment and its reseller data must exist here;
                                        // the flag is set before knowing whether the download
                                        // returned a record.
                                        ambiente.DatiRivenditore.IsAggiornatoDaServer = true;
                                        int conta = 0;
                                        int oldconta = 0;
                                        if (ambiente.DatiRivenditore.Indirizzi != null)
                                        {
                                            oldconta = ambiente.DatiRivenditore.Indirizzi.Count;
                                        }
                                        if (riv != null && riv.Indirizzi != null)
                                        {
                                            conta = riv.Indirizzi.Count;
                                        }
                                        // If the user has not edited the reseller data, everything
                                        // is copied from the download and linked back to the
                                        // environment; if the user has, only notes and addresses
                                        // are replaced, and only when a record arrived. The
                                        // address counts serve the trace lines only.
                                        if (!ambiente.DatiRivenditore.IsModificatoDaUtente)
                                        {
                                            if (conta != oldconta)
                                            {
                                                try
                                                {
                                                    Trace.WriteLine(string.Format("Aggiornati indirizzi da {0} a {1}. Ragione sociale scaricata {2}", oldconta, conta, riv.RivenditoreRagioneSociale));
                                                    Trace.WriteLine("ServiceURL: " + this.WebService.Url);
                                                }
                                                catch { }
                                            }
                                            ambiente.DatiRivenditore.CopiaDa(riv, false);
                                            ambiente.DatiRivenditore.RivenditoreAmbiente = ambiente;
                                        }
                                        else
                                        {
                                            if (riv != null)
                                            {
                                                if (conta != oldconta)
                                                {
                                                    try
                                                    {
                                                        Trace.WriteLine(string.Format("Aggiornati dati riv modificato indirizzi da {0} a {1}. Ragione sociale scaricata {2}", oldconta, conta, riv.RivenditoreRagioneSociale));
                                                        Trace.WriteLine("ServiceURL: " + this.WebService.Url);
                                                    }
                                                    catch { }
                                                }
                                                ambiente.DatiRivenditore.RivenditoreNote = riv.RivenditoreNote;
                                                ambiente.DatiRivenditore.Indirizzi = riv.Indirizzi;
                                            }
                                        }
                                        // Stores the reseller data for the environment after
                                        // either branch.
                                        ambiente.AggiornaCacheRivenditore();
                                    }
                                    else
                                    {
                                        // With reseller download disabled, stored addresses are
                                        // emptied.
                                        if (ambiente != null && (ambiente.DatiRivenditore != null) && (ambiente.DatiRivenditore.Indirizzi != null))
                                        {
                                            if (ambiente.DatiRivenditore.Indirizzi.Count > 0)
                                            {
                                                try
                                                {
                                                    Trace.WriteLine(string.Format("Svuotati indirizzi per EnableDownloadDatiRivenditore disabilitato. Rimossi {0} indirizzi", ambiente.DatiRivenditore.Indirizzi.Count));
                                                    Trace.WriteLine("ServiceURL: " + this.WebService.Url);
                                                }
                                                catch { }
                                            }
                                            ambiente.DatiRivenditore.Indirizzi.Clear();
                                        }
                                    }
                                }
                                // Blocks are fetched only when the server supports agent blocks;
                                // GetListaBlocchi keeps the result in _listaBlocchi and the
                                // caches.
                                if (EnableInvioBlocchiAgente)
                                {
                                    GetListaBlocchi();
                                }
                                _statoHandshakeServer = ServerManagerEventType.ServerListaBlocchiDownloaded;
                            }
                            catch (Exception ex)
                            {
                                string msg = string.Format("ServerManager: Stato: {0}\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace);
                                Logger.Error(msg);
                                _successConnect = false;
                                startTime = DateTime.Now.Ticks;
                                _statoHandshakeServer = ServerManagerEventType.Error;
                                AddMessage(new ServerManagerEvent(msg, ServerManagerEventType.Error));
                            }
                            break;
                        case ServerManagerEventType.ServerListaBlocchiDownloaded:
                            // Slots and their summaries are loaded here; then the summary timer
                            // starts, so the next refresh comes 30 seconds later.
                            FillFreeSlots();
                            statoConnessioneCaps = DateTime.Now.Ticks;
                            _statoHandshakeServer = ServerManagerEventType.ServerFreeSlotsDownloaded;
                            break;
                        // Passes straight on; no call is made in this state.
                        case ServerManagerEventType.ServerFreeSlotsDownloaded:
                            _statoHandshakeServer = ServerManagerEventType.ServerTipoOrdineDownloaded;
                            break;
                        case ServerManagerEventType.ServerTipoOrdineDownloaded:
                            try
                            {
                                // Pruning comes first when enabled; then a password-protected
                                // server waits for a logon, otherwise the loop goes idle.
                                if (EnableSvecchiamento)
                                {
                                    _statoHandshakeServer = ServerManagerEventType.ServerSvecchiamentoEnabled;
                                }
                                else
                                {
                                    if (EnablePassword)
                                    {
                                        _statoHandshakeServer = ServerManagerEventType.WaitingLogon;
                                    }
                                    else
                                    {
                                        _statoHandshakeServer = ServerManagerEventType.Idle;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(string.Format("ServerManager: Stato: {0}\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace));
                                _successConnect = false;
                                startTime = DateTime.Now.Ticks;
                                _statoHandshakeServer = ServerManagerEventType.Error;
                            }
                            break;
                        case ServerManagerEventType.ServerSvecchiamentoEnabled:
                            try
                            {
                                // The pruning worker starts only when the capabilities carry a
                                // filter type and the worker is not already running.
                                if ((serverCap != null) && (serverCap.ContainsKey("FiltroSvecchiamento")) && (backgroundWorkerSvecchiamento.IsBusy == false))
                                {
                                    backgroundWorkerSvecchiamento.RunWorkerAsync();
                                }
                                if (EnablePassword)
                                {
                                    _statoHandshakeServer = ServerManagerEventType.WaitingLogon;
                                }
                                else
                                {
                                    _statoHandshakeServer = ServerManagerEventType.Idle;
                                }
                            }
                            catch
                            {
                                _successConnect = false;
                                startTime = DateTime.Now.Ticks;
                                _statoHandshakeServer = ServerManagerEventType.Error;
                            }
                            break;
                        case ServerManagerEventType.WaitingLogon:
                            // 30 s in ticks: 30,000 ms times 10 times 1000 is 300,000,000 ticks.
                            double ms = new TimeSpan(0, 0, 30).TotalMilliseconds;
                            if (statoConnessioneCaps + ms * 10 * 1000 < DateTime.Now.Ticks)
                            {
                                RefreshSlotSummaries();
                                statoConnessioneCaps = DateTime.Now.Ticks;
                            }
                            try
                            {
                                // Polls the credential store; while nothing is stored it waits up
                                // to 2 seconds in 100 ms steps, stopping early on cancellation,
                                // and stays in WaitingLogon.
                                WebServiceCredentials cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 1000);
                                if (cred == null || cred == WebServiceCredentials.Empty)
                                {
                                    for (int i = 0; i < 20; i++)
                                    {
                                        if (bw.CancellationPending)
                                            break;
                                        System.Threading.Thread.Sleep(100);
                                    }
                                }
                                else
                                {
                                    _statoHandshakeServer = ServerManagerEventType.Idle;
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(string.Format("ServerManager: Stato: {0}\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace));
                                _successConnect = false;
                                _statoHandshakeServer = ServerManagerEventType.Error;
                            }
                            finally
                            {
                                // Restarts the five-minute ping timer, so the first idle ping
                                // comes five minutes after the logon.
                                startTime = DateTime.Now.Ticks;
                            }
                            break;
                        case ServerManagerEventType.ServerLeadTimeDataDownloaded:
                            startTime = DateTime.Now.Ticks;
                            break;
                        case ServerManagerEventType.ServerTipoInvioDownloaded:
                            startTime = DateTime.Now.Ticks;
                            break;
                        case ServerManagerEventType.Idle:
                            // Idle runs two timed jobs: slot summaries every 30 s and a ping every
                            // 5 minutes.
                            double a = new TimeSpan(0, 0, 30).TotalMilliseconds;
                            if (statoConnessioneCaps + a * 10 * 1000 < DateTime.Now.Ticks)
                            {
                                RefreshSlotSummaries();
                                statoConnessioneCaps = DateTime.Now.Ticks;
                            }
                            // Five minutes is 300,000 ms, or 3,000,000,000 ticks; until then the
                            // iteration ends with no report because the state is Idle.
                            double b = new TimeSpan(0, 5, 0).TotalMilliseconds;  //AGG-WS-FIX5min
                            if (startTime + b * 10 * 1000 > DateTime.Now.Ticks)   //AGG-WS-FIX
                            {
                                continue;
                            }

                            try
                            {
                                try
                                {

                                    // A successful ping on the current URL keeps the state Idle
                                    // and only refreshes the server type.
                                    var ustr = WebService.Ping();
                                    _isNewServer = ustr.EndsWith("CAP");
                                    _successConnect = true;
                                }
                                catch
                                {

                                    try
                                    {
                                        // On failure the proxy switches to the other URL; a
                                        // successful ping there returns to ServerPinged, which
                                        // reruns the whole capability download. Failing on both
                                        // ends in ServerUnavailable.
                                        if (ServerURL == _baseURL)
                                        {
                                            WebService.Url = _altURL;
                                        }
                                        else
                                        {
                                            WebService.Url = _baseURL;
                                        }
                                        var ustr = WebService.Ping();
                                        _isNewServer = ustr.EndsWith("CAP");
                                        _successConnect = true;
                                        _statoHandshakeServer = ServerManagerEventType.ServerPinged;

                                    }
                                    catch
                                    {
                                        _isNewServer = null;
                                        _successConnect = false;
                                        _statoHandshakeServer = ServerManagerEventType.ServerUnavailable;
                                    }
                                }
                            }
                            finally
                            {
                                // Whatever the outcome, the five-minute timer restarts.
                                startTime = DateTime.Now.Ticks;
                            }
                            break;
                        case ServerManagerEventType.ServerUnavailable:
                        case ServerManagerEventType.Error:     //AGG-WS-RETRY

                            // 30 s in ticks; until it has passed, progress is false so the waiting
                            // iterations report nothing.
                            long secToRetry = (30 * 10000000);  //30 secondi per riprovare
                            if (startTime + secToRetry > DateTime.Now.Ticks)
                            {
                                progress = false;
                                continue; //AGG-WS-RETRY
                            }
                            try
                            {
                                try
                                {

                                    // Each retry starts from the base URL. TestWebService sets
                                    // ServerPinged or IISLogonNeeded itself and throws on other
                                    // failures, which leads to the alternate URL when one is
                                    // configured.
                                    WebService.Url = _baseURL;
                                    TestWebService(bw);

                                }
                                catch
                                {
                                    try
                                    {
                                        if ((WebService.Url == _baseURL) && (!string.IsNullOrEmpty(_altURL)))
                                        {
                                            WebService.Url = _altURL;
                                        }
                                        else
                                        {
                                            WebService.Url = _baseURL;
                                        }
                                        TestWebService(bw);
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error(string.Format("ServerManager: Stato: {0}\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace));
                                        _isNewServer = null;
                                        _successConnect = false;
                                        _statoHandshakeServer = ServerManagerEventType.ServerUnavailable;
                                    }
                                }
                            }
                            finally
                            {
                                startTime = DateTime.Now.Ticks;
                            }
                            break;
                        // A 401 from TestWebService leads here; the next iteration waits for IIS
                        // credentials.
                        case ServerManagerEventType.IISLogonNeeded:
                            _statoHandshakeServer = ServerManagerEventType.WaitingIISLogon;
                            break;
                        case ServerManagerEventType.WaitingIISLogon:

                            //Verifico che le credenziali siano state inserite prima di riprovare
                            if (_enableWsAuth)
                            {
                                // Retries only when IIS credentials are stored, resetting the
                                // proxy to the base URL and giving it network credentials built
                                // from them; without them it waits up to 2 seconds and checks
                                // again.
                                try
                                {
                                    WebServiceCredentials cred = WebServiceCredentials.GetIISCredentials(ServerURL);
                                    if (cred != WebServiceCredentials.Empty)
                                    {
                                        WebService.Url = _baseURL;
                                        WebService.Credentials = WebServiceCredentials.GetNetCred(cred.UserName, cred.Password);

                                        //Tenta la connessione
                                        var ustr = WebService.Ping();
                                        _isNewServer = ustr.EndsWith("CAP");
                                        _successConnect = true;
                                        _statoHandshakeServer = ServerManagerEventType.ServerPinged;
                                        startTime = DateTime.Now.Ticks;
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 20; i++)
                                        {
                                            if (bw.CancellationPending)
                                                break;
                                            System.Threading.Thread.Sleep(100);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(string.Format("ServerManager: Stato: {0}\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace));
                                    _successConnect = false;
                                    _statoHandshakeServer = ServerManagerEventType.Error;
                                    startTime = DateTime.Now.Ticks;
                                }
                            }
                            else
                            {
                                // Without web service authentication enabled there is nothing to
                                // wait for, so the state falls to Error and the normal retry
                                // cycle.
                                _successConnect = false;
                                _statoHandshakeServer = ServerManagerEventType.Error;
                            }
                            break;

                    }
                    continue;
                }
                catch (Exception)
                {
                    // Any exception escaping a case restarts the timer and keeps the loop running.
                    startTime = DateTime.Now.Ticks;
                    //nulla
                    continue;
                }
                finally
                {
                    // Idle and WaitingLogon repeat every 100 ms, so they are not reported; other
                    // states are reported once per iteration unless progress was cleared.
                    if ((progress) && (_statoHandshakeServer != ServerManagerEventType.Idle))
                    {
                        if (_statoHandshakeServer != ServerManagerEventType.WaitingLogon)
                        {
                            try
                            {
                                bw.ReportProgress(0, _statoHandshakeServer);
                            }
                            catch
                            {
                                //nulla
                            }
                        }
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
        /// <summary>
        /// Refreshes the slot summaries the slot manager reports as expired. The two id lists are
        /// filled in step, so index i in both refers to the same slot, and nothing is sent when
        /// none are expired. Requires SlotsEnabled and a positive SlotsVersion; errors are only
        /// logged.
        /// </summary>
        public void RefreshSlotSummaries()
        {
            if (SlotsEnabled && (SlotsVersion > 0))
            {
                try
                {
                    // Needs the no-password credential; with null capabilities it is missing, and
                    // the resulting exception is caught and logged below.
                    TGeOSlotContext context = getNoPasswordSlotContext();

                    List<TGeoSlotSecurityProfile> profiles = new List<TGeoSlotSecurityProfile>();
                    profiles.AddRange(TGeOSlotManager.Manager.getSecurityProfiles(this.GetAmbiente()));

                    List<string> slotInstanceIds = new List<string>();
                    List<string> slotItemIds = new List<string>();
                    foreach (TGeoSlotSummaryInfo inf in TGeOSlotManager.Manager.getExpiredSummaryInfos(this.GetAmbiente()))
                    {
                        slotInstanceIds.Add(inf.SlotInstanceID.ToString());
                        slotItemIds.Add(inf.SlotItemID);
                    }

                    if (slotInstanceIds.Count > 0)
                    {
                        TGeoSlotSummaryInfo[] sumInfos = this.WebService.getSlotsSummaryInfo(context, profiles.ToArray(), slotInstanceIds.ToArray(), slotItemIds.ToArray());
                        TGeOSlotManager.Manager.RegisterSummaryInfos(this.GetAmbiente(), sumInfos);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("ServerManager: Errore RefreshSlotSummaries\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Loads the slot services for the environment: registers each provider, fetches free slot
        /// items, registers the security profiles from tryAuth with the no-password credential (a
        /// failure there is logged and skipped), registers the items and then requests summaries
        /// for items that have one. Any other failure stops the sequence and is logged.
        /// </summary>
        public void FillFreeSlots()
        {
            if (SlotsEnabled && (SlotsVersion > 0))
            {

                try
                {
                    TGeOSlotContext context = getNoPasswordSlotContext();

                    TGeOSlotDescriptor[] descriptors = this.WebService.listSlotSerivces(context);
                    foreach (TGeOSlotDescriptor descriptor in descriptors)
                    {
                        TGeOSlotManager.Manager.RegisterSlotProvider(this.GetAmbiente(), descriptor);
                    }

                    TGeOSlotItemDescriptor[] itemDescriptors = this.WebService.getFreeSlots(context);
                    try
                    {

                        // tryAuth runs before the profiles are read back below, so the summary
                        // request includes any profiles it registered.
                        var sp = this.WebService.tryAuth(noPasswordCredential);
                        TGeOSlotManager.Manager.RegisterSecurityProfiles(this.GetAmbiente(), sp);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("ServerManager: Errore tryAuth free slots\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace);
                    }


                    TGeOSlotManager.Manager.RegisterSlotItems(this.GetAmbiente(), itemDescriptors);

                    List<TGeoSlotSecurityProfile> profiles = new List<TGeoSlotSecurityProfile>();
                    profiles.AddRange(TGeOSlotManager.Manager.getSecurityProfiles(this.GetAmbiente()));

                    // Summaries are requested even when no item has one, in which case empty id
                    // arrays are sent.
                    if (itemDescriptors != null)
                    {
                        List<string> slotInstanceIds = new List<string>();
                        List<string> slotItemIds = new List<string>();

                        for (int i = 0; i < itemDescriptors.Length; i++)
                        {
                            if ((itemDescriptors[i] != null) && (itemDescriptors[i].HasSummary))
                            {
                                slotInstanceIds.Add(itemDescriptors[i].SlotInstanceID.ToString());
                                slotItemIds.Add(itemDescriptors[i].SlotItemID);
                            }
                        }
                        TGeoSlotSummaryInfo[] sumInfos = this.WebService.getSlotsSummaryInfo(context, profiles.ToArray(), slotInstanceIds.ToArray(), slotItemIds.ToArray());
                        TGeOSlotManager.Manager.RegisterSummaryInfos(this.GetAmbiente(), sumInfos);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("ServerManager: Errore download free slots\r\nException msg: {1} \r\n Excpetion ST: {2}", _statoHandshakeServer.ToString(), ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Configures the proxy and pings it. The timeout is 10 s during the test and 120 s
        /// afterwards, restored in the finally. A 401 response moves the state to IISLogonNeeded
        /// without throwing; other failures are logged and rethrown so the caller can try the
        /// alternate URL.
        /// </summary>
        private void TestWebService(BackgroundWorker bw)
        {
            string ustr = string.Empty;
            try
            {
                try
                {
                    WebService.Timeout = 10000;

                    // The cookie container is created once; at that moment every non-empty static
                    // attribute becomes a cookie for the host of the URL then current. Later
                    // failovers reuse the same container.
                    if (WebService.CookieContainer == null)
                    {
                        WebService.CookieContainer = new CookieContainer();

                        if (AttributiStatici != null)
                        {
                            var u = new Uri(WebService.Url);
                            foreach (string key in AttributiStatici.Keys)
                            {
                                string val = AttributiStatici[key];
                                if (!string.IsNullOrEmpty(val))
                                {
                                    try
                                    {
                                        WebService.CookieContainer.Add(new Cookie(key, val) { Domain = u.Host });
                                    }
                                    catch
                                    {
                                        //nulla
                                    }
                                }
                            }
                        }
                    }

                    // The system proxy is read again on each test.
                    WebService.Proxy = WebRequest.GetSystemWebProxy();
                }
                catch (Exception ex)
                {
                    Logger.Error(
                        "Ex msg:" + ex.Message +
                        "\r\n Ex ST:" + ex.StackTrace);
                    throw;
                }

                try
                {
                    // The first attempt gives the proxy the default credentials; if it fails and
                    // no stop was requested, the ping is repeated with the default network
                    // credentials. A stop request returns without changing the state.
                    WebService.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    //Tenta la connessione                
                    ustr = WebService.Ping();
                    _isNewServer = ustr.EndsWith("CAP");
                    _successConnect = true;
                    _statoHandshakeServer = ServerManagerEventType.ServerPinged;
                }
                catch (Exception ex1)
                {
                    Logger.Error(
                        "Ex msg:" + ex1.Message +
                        "\r\n Ex ST:" + ex1.StackTrace);

                    if (bw.CancellationPending || StopBW) return;

                    WebService.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                    //Tenta la connessione                
                    ustr = WebService.Ping();
                    _isNewServer = ustr.EndsWith("CAP");
                    _successConnect = true;
                    _statoHandshakeServer = ServerManagerEventType.ServerPinged;
                }
                return;
            }
            catch (WebException wex)
            {
                // Only HTTP 401 is treated as a logon request; any other web error, including a
                // failed second ping, is rethrown.
                HttpWebResponse response = wex.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    _statoHandshakeServer = ServerManagerEventType.IISLogonNeeded;
                    return;
                }
                throw;
            }
            catch (Exception ex2)
            {
                Logger.Error("Ex msg: {0}\r\n Ex ST: {1}", ex2.Message, ex2.StackTrace);
                throw;
            }
            finally
            {
                WebService.Timeout = 120000;
            }
        }

        /// <summary>
        /// Runs on the context that started the worker and turns each reported state into a
        /// numbered step message for OnServerWork. States without a case, such as Idle, raise
        /// nothing, and a pending cancellation suppresses all of them.
        /// </summary>
        private void backgroundWorkerServerCap_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (backgroundWorkerServerCap.CancellationPending) return;
                ServerManagerEventType eventType = (ServerManagerEventType)e.UserState;
                switch (eventType)
                {
                    case ServerManagerEventType.ServerCapabilitiesDownloaded:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 2: Scaricate capabilities"));
                        break;
                    case ServerManagerEventType.ServerConnected:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 1: Server connesso"));
                        break;
                    case ServerManagerEventType.ServerPinged:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Server raggiungibile"));
                        break;
                    case ServerManagerEventType.ServerControlsValuesDownloaded:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 3: Scaricati dati rivenditore"));
                        break;
                    case ServerManagerEventType.GetAbilitationList:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 3: Scaricate abilitazioni"));
                        break;
                    case ServerManagerEventType.ServerLeadTimeDataDownloaded:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Dati per il calcolo del lead time scaricati"));
                        break;
                    case ServerManagerEventType.ServerListaBlocchiDownloaded:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 4: Lista blocchi inviabili scaricata"));
                        break;
                    case ServerManagerEventType.ServerFreeSlotsDownloaded:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 4b: Scaricati slot liberi"));
                        break;
                    case ServerManagerEventType.ServerTipoInvioDownloaded:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Tipi invio scaricati"));
                        break;
                    case ServerManagerEventType.ServerTipoOrdineDownloaded:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 5: Scaricati tipi ordine"));
                        break;
                    case ServerManagerEventType.ServerSvecchiamentoEnabled:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 6: Svecchiamento ordini abilitato"));
                        break;
                    case ServerManagerEventType.ServerUnavailable:
                    case ServerManagerEventType.Error:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Server non raggiungibile"));
                        break;
                    case ServerManagerEventType.NotConnected:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Passo 0: Server in connessione"));
                        break;
                    case ServerManagerEventType.IISLogonNeeded:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Inserire le credenziali"));
                        break;
                    case ServerManagerEventType.WaitingIISLogon:
                        RaiseOnServerWorkEvent(eventType, TranslateManager.Traduci("Attesa logon IIS"));
                        break;
                }
            }
            catch
            {
                //nulla
            }

        }

        /// <summary>
        /// Starts the handshake loop again whenever it ends, whether through StopBW, cancellation
        /// or an exception leaving DoWork.
        /// </summary>
        private void backgroundWorkerServerCap_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            StartBW();
        }

        /// <summary>
        /// Pruning loop. Each pass waits until 10 s (100,000,000 ticks) have passed since the last,
        /// loads the candidate orders once, sends up to 50 keys, deletes what the server marks for
        /// deletion and removes the answered keys from the table. It ends when capabilities are
        /// missing, pruning is off, no candidates exist or the table is empty. Example: 120
        /// candidates, each answered by the server, are handled in passes of 50, 50 and 20.
        /// </summary>
        private void backgroundWorkerSvecchiamento_DoWork(object sender, DoWorkEventArgs e)
        {
            long last = 0;
            int itemsToAlign = 50;

            BackgroundWorker bw = (BackgroundWorker)sender;
            RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviSvecchiamentoDataTable dt = null;

            while (!bw.CancellationPending)
            {
                try
                {
                    // A pass that comes too early jumps to the finally, which sleeps about a
                    // second, so the timer is checked roughly once a second.
                    if (last + 10000 * 10000 > DateTime.Now.Ticks)
                    {
                        continue;
                    }
                    if (serverCap == null)
                        break;
                    if ((!serverCap.ContainsKey("EnableSvecchiamento")) || (!serverCap.ContainsKey("FiltroSvecchiamento")))
                        break;
                    if ((bool)serverCap["EnableSvecchiamento"] == false)
                        break;

                    // Without stored credentials, a password-protected server is retried later; a
                    // server without password proceeds with whatever the store returned.
                    WebServiceCredentials cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 1000);
                    if ((cred == null) || (cred == WebServiceCredentials.Empty))
                    {
                        if (EnablePassword)
                        {
                            last = DateTime.Now.Ticks;
                            continue;
                        }
                    }
                    // The candidate table is loaded once per run and consumed across passes.
                    if (dt == null)
                    {
                        TipoSvecchiamento ts = (TipoSvecchiamento)serverCap["FiltroSvecchiamento"];
                        dt = GetPreventiviSvecchiamento(ts);
                        if ((dt == null) || (dt.Rows.Count == 0))
                            break;
                    }

                    List<RichiestaAllineamento> l = new List<RichiestaAllineamento>();

                    // Always takes the first rows, because answered rows are removed from the
                    // table.
                    for (int i = 0; (i < itemsToAlign) && (i < dt.Rows.Count); i++)
                    {
                        RichiestaAllineamento ra =
                            new RichiestaAllineamento(
                                new PreventivoKey(dt[i].preventivo_id, dt[i].postazione_id),
                                dt[i].ordine_id);
                        l.Add(ra);
                    }

                    WebService.Timeout = 120000;
                    RichiestaAllineamento[] ra2 = null;
                    try
                    {

                        if (cred != null)
                        {
                            ra2 = WebService.GetAllineamento(TipoRichiestaAllineamento.Svecchiamento, l.ToArray(), cred.UserName, cred.Password);
                        }
                        else
                        {
                            ra2 = WebService.GetAllineamento(TipoRichiestaAllineamento.Svecchiamento, l.ToArray(), string.Empty, string.Empty);
                        }
                    }
                    catch
                    {
                        // After a failed call, when credentials are stored, waits up to 10 minutes
                        // (6000 times 100 ms) unless cancelled, then rethrows so the outer catch
                        // records the time.
                        if (WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0) != WebServiceCredentials.Empty)
                        {
                            for (int i = 0; i < 6000; i++)
                            {
                                if (bw.CancellationPending)
                                    break;
                                System.Threading.Thread.Sleep(100);
                            }
                        }
                        throw;
                    }

                    int cancellati = 0;
                    using (RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters.cartelle_preventiviTableAdapter cp = new RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters.cartelle_preventiviTableAdapter())
                    using (RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters.preventivi_bloccatiTableAdapter pb = new RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters.preventivi_bloccatiTableAdapter())
                    using (RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters.preventiviTableAdapter p = new RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters.preventiviTableAdapter())
                    using (RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters.oggettiTableAdapter o = new RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters.oggettiTableAdapter())
                    {
                        // The shared connection is opened once for all four adapters of the pass
                        // and closed in the finally.
                        if (_dbConnection.State == ConnectionState.Closed) _dbConnection.Open();

                        cp.Connection = _dbConnection;
                        pb.Connection = _dbConnection;
                        p.Connection = _dbConnection;
                        o.Connection = _dbConnection;

                        foreach (var ra in ra2)
                        {
                            // Only deletion operations touch the database; other answers just
                            // remove the key from the candidate table.
                            if ((ra.Operazione == TipoOperazioneAllineamento.CancellaOggetti) ||
                                (ra.Operazione == TipoOperazioneAllineamento.CancellaTutto))
                            {
                                try
                                {
                                    using (IxteriaDbAutoTransaction transaction = new IxteriaDbAutoTransaction(_dbConnection, null, null))
                                    using (new TransactAdapter(cp, transaction))
                                    using (new TransactAdapter(pb, transaction))
                                    using (new TransactAdapter(p, transaction))
                                    using (new TransactAdapter(o, transaction))
                                    {
                                        // Orders with blocks are never touched. Only when no block
                                        // exists are attachments deleted, and for CancellaTutto
                                        // also the folder links and the order row itself.
                                        if ((int)pb.CountBlocchi(ra.PrevKey.PreventivoId, ra.PrevKey.PostazioneId) == 0)
                                        {
                                            o.DeleteAllObjects(ra.PrevKey.PostazioneId, ra.PrevKey.PreventivoId);

                                            if (ra.Operazione == TipoOperazioneAllineamento.CancellaTutto)
                                            {
                                                cp.Delete(ra.PrevKey.PreventivoId, ra.PrevKey.PostazioneId);
                                                p.DeleteQuery(ra.PrevKey.PreventivoId, ra.PrevKey.PostazioneId);
                                            }
                                        }

                                        // The counter and commit run whether or not the block
                                        // check allowed the deletions, so the reported number
                                        // counts every committed deletion request, including
                                        // orders kept because of blocks.
                                        cancellati++;
                                        transaction.Commit();

                                        // Short pause between deletions.
                                        System.Threading.Thread.Sleep(30);
                                    }
                                }
                                catch
                                {
                                    //nulla
                                }
                            }

                            //Rimuove la riga già processata, sia che il record sia stato cancellato oppure no.
                            for (int i = 0; (i < itemsToAlign) && (i < dt.Rows.Count); i++)
                            {
                                // Matching covers only the first 50 rows; Delete with
                                // AcceptChanges removes the row at once, shifting later rows, and
                                // the loop stops at the first match. A key missing from the
                                // server's answer stays in the table and is sent again next pass.
                                if (new PreventivoKey(dt[i].preventivo_id, dt[i].postazione_id) == ra.PrevKey)
                                {
                                    dt[i].Delete();
                                    dt.AcceptChanges();
                                    break;
                                }
                            }
                        }
                    }

                    // The event fires only for passes that committed at least one deletion
                    // request.
                    if (cancellati > 0)
                    {
                        RaiseOnAlignmentCompletedEvent(string.Format(TranslateManager.Traduci("Svecchiati {0} ordini"), cancellati));
                    }
                    last = DateTime.Now.Ticks;
                    if (dt.Rows.Count == 0)
                        break;
                }
                catch
                {
                    last = DateTime.Now.Ticks;
                }
                finally
                {
                    // The connection is closed after every pass, failed ones included, then the
                    // loop sleeps up to one second in 100 ms steps, checking cancellation.
                    try { _dbConnection.Close(); }
                    catch
                    {
                        //nulla
                    }
                    for (int i = 0; i < 10; i++)
                    {
                        if (bw.CancellationPending)
                            break;
                        System.Threading.Thread.Sleep(100);
                    }
                }

            }
        }

        /// <summary>
        /// Raises the alignment event with a fixed message when a ServerAlignmentCompleted state is
        /// reported; other states and a pending cancellation raise nothing.
        /// </summary>
        private void backgroundWorkerSvecchiamento_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (backgroundWorkerSvecchiamento.CancellationPending) return;
                ServerManagerEventType eventType = (ServerManagerEventType)e.UserState;
                if (eventType == ServerManagerEventType.ServerAlignmentCompleted)
                {
                    RaiseOnAlignmentCompletedEvent(TranslateManager.Traduci("Allineamento ordini"));
                }
            }
            catch
            {
                //nulla
            }

        }

        private void backgroundWorkerSvecchiamento_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Any exception gives false, so a rejected logon and an unreachable server look the same
        /// to the caller.
        /// </summary>
        internal bool Auth(string userName, string password, string idPostazione)
        {
            try
            {
                return _service.Auth(userName, password, idPostazione);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Calls a named server function for one order. The order and its customer are loaded
        /// through the library and the optional file is read fully into memory. Without
        /// asyncHandler the call is synchronous and each result value is converted to a string;
        /// with one, the async call is started with asyncUserObject and the method returns null,
        /// the result arriving through the handler.
        /// </summary>
        public SerializableDictionary<string, string> CallWs(string FuncName, FileInfo fi, PreventivoKey prevKey, Library lib, MetronWebCallCompletedEventHandler asyncHandler, object asyncUserObject)
        {
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                throw new Exception(TranslateManager.Traduci("Server non configurato"));
            }
            else
            {
                SerializableDictionary<string, string> ret = new SerializableDictionary<string, string>();


                WebServiceCredentials cred = WebServiceCredentials.Empty;
                if (EnablePassword)
                {
                    cred = WebServiceCredentials.GetWebServiceCredentials(ServerURL, 0);
                }

                Preventivo prev = lib.TGeoDA.CreatePreventivoFromPrevId(prevKey.PreventivoId, prevKey.PostazioneId, null);
                Cliente c = lib.TGeoDA.CreateClienteFromClienteId(prev.iClienteId, null);

                SerializableDictionary<string, object> res = null;
                byte[] data = null;

                if (fi != null)
                {
                    using (FileStream fs = fi.OpenRead())
                    {
                        data = new byte[fs.Length];
                        Int32 bytesRead = Convert.ToInt32(fs.Length);
                        fs.Read(data, 0, bytesRead);
                    }
                }

                if (asyncHandler == null)
                {
                    res = WebService.MetronWebCall(FuncName, data, prev, c, _idPostazione, cred.UserName, cred.Password);

                    if (res != null)
                    {
                        foreach (string key in res.Keys)
                        {
                            ret.Add(key, res[key].ToString());
                        }
                    }
                }
                else
                {
                    // Removing before adding keeps repeated calls from subscribing the same
                    // handler more than once.
                    WebService.MetronWebCallCompleted -= asyncHandler;
                    WebService.MetronWebCallCompleted += asyncHandler;
                    WebService.MetronWebCallAsync(FuncName, data, prev, c, _idPostazione, cred.UserName, cred.Password, asyncUserObject);
                    return null;
                }

                return ret;
            }
        }

        /// <summary>
        /// Finds the order's first attachment whose file type equals FuncName, ignoring case, and
        /// sends it with order and customer to the custom function. A missing attachment returns a
        /// translated message as the result instead of throwing. autentica chooses the
        /// authenticated call with the given credentials; SOAP faults are rethrown, and other
        /// errors are wrapped with a translated connection prefix.
        /// </summary>
        public string CallCustomWSFunction(string FuncName, PreventivoKey prevKey, Library lib, bool autentica, WebServiceCredentials cred)
        {
            string ret = string.Empty;
            if (string.IsNullOrEmpty(ServerURL) || string.IsNullOrEmpty(_idPostazione))
            {
                throw new Exception(TranslateManager.Traduci("Server non configurato"));
            }
            else
            {
                Preventivo prev = lib.TGeoDA.CreatePreventivoFromPrevId(prevKey.PreventivoId, prevKey.PostazioneId, null);
                Cliente c = lib.TGeoDA.CreateClienteFromClienteId(prev.iClienteId, null);

                Oggetto dd = lib.TGeoDA.GetOggetti(prevKey, false).Where(o => o.sFileTipo.ToLower() == FuncName.ToLower()).FirstOrDefault();
                if (dd == null)
                {
                    return TranslateManager.Traduci("Impossibile completare l'operazione: allegato non presente.");
                }

                // The matching attachment is loaded again by its id before being sent.
                Oggetto file = lib.TGeoDA.GetOggetto(dd.iId, true);
                try
                {
                    if (autentica)
                    {
                        ret = WebService.CustomFunctionCallAuth(FuncName, prev, c, file, _idPostazione, cred.UserName, cred.Password);
                    }
                    else
                    {
                        ret = WebService.CustomFunctionCall(FuncName, prev, c, file, _idPostazione);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    throw ex;
                }
                catch (Exception ex)
                {
                    throw new Exception(TranslateManager.Traduci("Errore connessione server") + " " + ex.Message, ex);
                }

                return ret;
            }
        }

        public bool EnabledIniContentsDonwload { get; set; }

        public bool EnabledGetPreventivoUpdateFieldsUserId { get; set; }

        public bool EnableAggiornamentoTestate { get; set; }

        /// <summary>
        /// When true the handshake loop keeps running but skips its state work.
        /// </summary>
        public bool Pause { get; set; }

        public bool EnableAbilitaAggiornamentoPropsControlli { get; set; }

        public bool AppendFileChunksWithID { get; set; }

        public bool DisableStaccoOrdineOnInsert { get; set; }

        public bool EnableRemoteSendCheckVersione2 { get; set; }

        public bool EnableSendObjectRemoteFilter { get; set; }

        public bool EnableAggiornaOrdiniAvvio { get; set; }

        public bool EnableAggiornaOrdiniAvvioUnaVolta { get; set; }


        #endregion

        #region Componenti

        private System.ComponentModel.IContainer components = null;
        private BackgroundWorker backgroundWorkerSvecchiamento;
        private BackgroundWorker backgroundWorkerServerCap;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both workers need WorkerReportsProgress and WorkerSupportsCancellation, because the code
        /// calls ReportProgress and CancelAsync on them, which throw InvalidOperationException
        /// otherwise.
        /// </summary>
        private void InitializeComponent()
        {
            this.backgroundWorkerSvecchiamento = new BackgroundWorker();
            this.backgroundWorkerServerCap = new BackgroundWorker();
            // 
            // backgroundWorkerSvecchiamento
            // 
            this.backgroundWorkerSvecchiamento.WorkerReportsProgress = true;
            this.backgroundWorkerSvecchiamento.WorkerSupportsCancellation = true;
            this.backgroundWorkerSvecchiamento.DoWork += new DoWorkEventHandler(this.backgroundWorkerSvecchiamento_DoWork);
            this.backgroundWorkerSvecchiamento.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerSvecchiamento_RunWorkerCompleted);
            this.backgroundWorkerSvecchiamento.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorkerSvecchiamento_ProgressChanged);
            // 
            // backgroundWorkerServerCap
            // 
            this.backgroundWorkerServerCap.WorkerReportsProgress = true;
            this.backgroundWorkerServerCap.WorkerSupportsCancellation = true;
            this.backgroundWorkerServerCap.DoWork += new DoWorkEventHandler(this.backgroundWorkerServerCap_DoWork);
            this.backgroundWorkerServerCap.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerServerCap_RunWorkerCompleted);
            this.backgroundWorkerServerCap.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorkerServerCap_ProgressChanged);
        }

        #endregion

        /// <summary>
        /// Selects the server check CheckInvioStaccoOrdine runs: send, detach or verification.
        /// </summary>
        public enum CheckSendOrStacco
        {
            Send = 0,
            Stacco = 1,
            Verifica = 2,
        }
    }
}
