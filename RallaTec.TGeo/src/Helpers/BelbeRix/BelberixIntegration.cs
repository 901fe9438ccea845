/*
 * Exposes the running TGeO window to an external client as a WCF IModFurnService and reports
 * results back through a per-operation callback client. One shared instance hosts itself over a
 * named pipe or HTTP endpoint and writes that address into a per-session XML registration file
 * under the common application data folder. BeginNewProject and BeginEditProject claim a single
 * edit slot (_status, _opGuid, _callbacksDict) and hand the work to the UI thread through
 * BeginInvoke. TGeOEventSource events then bind the quote being edited (pkInEdit). On save or
 * cancel they release the slot and call NewProjectCompleted, EditProjectCompleted or the matching
 * Cancelled method on the client. Incoming room data is converted to a .wall file by one external
 * executable before the new quote starts, and on save the quote's first hsf object is converted to
 * skp by another.
 */
using belberix.beldanix.externalservices.modfurn;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.ModFurnServiceCli;
using RallaTec.TGeo.Objects;
using MessageFault = belberix.beldanix.externalservices.modfurn.MessageFault;
using ProjectPosition = belberix.beldanix.externalservices.modfurn.ProjectPosition;

namespace RallaTec.TGeo.Helpers.BelbeRix
{
    //
    //  Classe che implementa l'interfaccia IModFurnService
    //

    [ServiceBehavior(Name = "Ds3DModFurnService", InstanceContextMode = System.ServiceModel.InstanceContextMode.Single)] 
    public class BelberixIntegration : IModFurnService, IDisposable, TGeoPreventiviOverrider
    {
        #region variabili di configurazione
        /// <summary>
        /// Provider identity and protocol settings. providerId also names the registration folder
        /// and the pipe path. protocolType picks the binding in LinkEnabled and must match a
        /// service node in the registration file. protocolMajorVersion is the only callback major
        /// version that the completion and cancel handlers accept.
        /// </summary>
        public static string providerId = "IxteriaMetronD3DConnector";
        public static int providerVersion = 1;
        public static string providerDescription = "Metron by JaldaTor BeldaNix intergration";
        public static int protocolMajorVersion = 1;
        public static int protocolMinorVersion = 0;
        public static string protocolType = "net.pipe";
        #endregion
        /// <summary>
        /// Shared instance handed out by Belberix and cleared by EndProgram. ServiceHost(object) in
        /// LinkEnabled accepts an instance only when the service behavior uses
        /// InstanceContextMode.Single, as set on the class.
        /// </summary>
        protected static BelberixIntegration _singleton = null;
        //
        private ServiceHost _host;

         //
        //  Stati del link con Belberix
        // 
        public enum BelberixStatus
        {
            Disabled,           //  Disabilitato
            Idle,               //  Idle, waiting for request
            NewOrderRequested,  //  Creazione nuovo ordine
            NewOrderInEdit,     //  Nuovo ordine in edit
            OrderEditRequested, //  Modifica ordine in corso
            OrderInEdit         //  Ordine in modifica 
        }

        /// <summary>
        /// Filled once in the constructor from the provider fields and returned as the same object
        /// by GetInfo.
        /// </summary>
        protected HostInfo _hostInfo;
        /// <summary>
        /// Address the service endpoint listens on; it is written into the registration file after
        /// the host opens.
        /// </summary>
        private string _hostLocation = string.Empty;
        /// <summary>
        /// Id of the operation in progress, a new Guid string for each accepted Begin call. Empty
        /// means no operation. It is also the key into _callbacksDict and the opGuid passed back to
        /// the client.
        /// </summary>
        protected string _opGuid;
        /// <summary>
        /// Key of the quote bound to the current operation. It stays Empty until
        /// OnPreventivoCreated or OnEditPreventivo binds it, and save and cancel events are matched
        /// against it.
        /// </summary>
        protected PreventivoKey pkInEdit = PreventivoKey.Empty;
        /// <summary>
        /// Edit-slot state. BeginNewProject moves Idle to NewOrderRequested, then a created quote
        /// moves it to NewOrderInEdit. BeginEditProject moves Idle to OrderEditRequested, then the
        /// edit event moves it to OrderInEdit. Save, cancel, CancelEditProject or an unbound edit
        /// in CallTGeOEdit return it to Idle, and disabling the link sets Disabled.
        /// </summary>
        protected BelberixStatus _status;
        /// <summary>
        /// Temp file holding the room data received by BeginNewProject; the converted file sits
        /// next to it with a .wall extension. Empty when no room data was sent or after the
        /// operation ends.
        /// </summary>
        protected string lastWallPath = string.Empty;
        /// <summary>
        /// Format of the data in lastWallPath, passed on to ConvertiWall.
        /// </summary>
        protected ArchitecturalDataTypeEnum lastArchitecturalDataType;
        /// <summary>
        /// Main window that the Begin calls bring forward and drive through BeginInvoke. While it
        /// is null, every Begin call throws a retryable FaultException.
        /// </summary>
        public FormMain tgeoWindow;

        //
        //  Mantengo l'associazione tra il guid dell'operazione e il Cbk location e il tipo e major e minor version
        //
        Dictionary<string, ClientInfo> _callbacksDict = new Dictionary<string, ClientInfo>();
        //
        //  Se l'operazione è in edit OPGUID non è vuoto
        //   

        protected BelberixIntegration()
        {
            // Subscribes to the quote events and registers as overrider but leaves the link
            // Disabled. Nothing listens until LinkEnabled is set to true.
            _opGuid = string.Empty;
            lastWallPath = string.Empty;
            TGeOEventSource.Source.OnNewPreventivoStarted += new TGeoPreventivoEventHandler(Belberix_OnNewPreventivoStarted);
            TGeOEventSource.Source.OnEditPreventivo += new TGeoPreventivoEventHandler(Belberix_OnEditPreventivo);
            TGeOEventSource.Source.OnEditPreventivoCanceled += new TGeoPreventivoEventHandler(Belberix_OnEditPreventivoCanceled);
            TGeOEventSource.Source.OnPreventivoCreated += new TGeoPreventivoEventHandler(Belberix_OnPreventivoCreated);
            TGeOEventSource.Source.OnPreventivoSaved += new TGeoPreventivoEventHandler(Belberix_OnPreventivoSaved);
            TGeOEventSource.Source.addOverrider(this);
            ActivationError = string.Empty;
            _status = BelberixStatus.Disabled;
            pkInEdit = PreventivoKey.Empty;
            _hostInfo = new HostInfo();
            _hostInfo.ID = providerId;
            _hostInfo.Description = providerDescription;
            _hostInfo.Version = providerVersion;
        }

        //
        //  Evento su tgeo di edit del preventivo
        //
        private void Belberix_OnEditPreventivo(object sender, TGeoPreventivoEvent e)
        {
            // Binds the quote only while an edit request is pending and nothing is bound yet, so
            // further edit events in the same operation do not replace the key.
            if ((_status == BelberixStatus.OrderEditRequested) && (pkInEdit == PreventivoKey.Empty))
            {
                _status = BelberixStatus.OrderInEdit; ;
                pkInEdit = e.preventivo;
            }
        }

        //
        //  Evento su tgeo di preventivo creato
        //
        private void Belberix_OnPreventivoCreated(object sender, TGeoPreventivoEvent e)
        {
            //
            //  Imposto lo stato di ordine in edit dopo aver verificato di essere nello stato giusto
            //
            if ((_status == BelberixStatus.NewOrderRequested) && (pkInEdit == PreventivoKey.Empty))
            {
                // From here pkInEdit identifies the new quote, which OnPreventivoSaved,
                // OnEditPreventivoCanceled and getWallFile compare against.
                _status = BelberixStatus.NewOrderInEdit; ;
                pkInEdit = e.preventivo;
            }
        }


        //
        //  Evento su tgeo di preventivo salvato
        //
        private void Belberix_OnPreventivoSaved(object sender, TGeoPreventivoEvent e)
        {
            ClientInfo ci = null;
            // The operation id is copied before the reset below clears _opGuid, because the
            // callback still has to quote it.
            String tempOPGuid = _opGuid;
            PreventivoKey tempPk = PreventivoKey.Empty;
            // Read before the reset below, so it still tells a new order from an edit when
            // choosing NewProjectCompleted or EditProjectCompleted.
            Boolean wasNewOrder = (((Status == BelberixStatus.NewOrderInEdit)) || (Status == BelberixStatus.NewOrderRequested));

            // Only a save of the bound quote in an InEdit state ends the operation. Saves while a
            // request is still pending, or saves of another quote, leave the state alone and send
            // nothing.
            if ((Status == BelberixStatus.OrderInEdit) || (Status == BelberixStatus.NewOrderInEdit))
            {
                if ((e.preventivo == pkInEdit) && (pkInEdit != PreventivoKey.Empty))
                {
                    // The client info is removed from the dictionary, so each operation is
                    // reported to its client once.
                    if ((_opGuid != string.Empty) && (_callbacksDict.ContainsKey(_opGuid)))
                    {
                        ci = _callbacksDict[_opGuid];
                        _callbacksDict.Remove(_opGuid);
                    }
                    // State is reset before any client call, so the slot is free again even if the
                    // conversion or the callback throws.
                    tempPk = pkInEdit;
                    lastWallPath = string.Empty;
                    _status = BelberixStatus.Idle;
                    pkInEdit = PreventivoKey.Empty;
                    _opGuid = string.Empty;
                }
            }

            // ci stays null when no client was registered under the id, and then the save stays
            // local.
            if (ci != null && tempPk != PreventivoKey.Empty)
            {
                // A client registered with another major version gets no callback;
                // ApplicationException is thrown into whoever raised the save event.
                if (ci.CbkMajorVersion == protocolMajorVersion)
                {
                    // GetCbkV1 builds a fresh client for the type and location given in the
                    // ClientInfo. The using disposes it even when the call throws.
                    using (ModFurnServiceCbkClient cbk = GetCbkV1(ci.CbkType, ci.CbkLocation))
                    {
                        try
                        {
                            using (Library library = new Library(FormMain.CurrentConnectionString))
                            {
                                // The quote is reloaded from the database to read its model
                                // description and reference as saved.
                                Preventivo p = library.loadPreventivo(tempPk);

                                // dx simboleggia l'offset in centimetri del punto in basso a sinistra dell'ambiente
                                // rispetto all'origine, dy idem per la Y
                                ModFurnServiceCli.ProjectPosition pos = new ModFurnServiceCli.ProjectPosition();
                                // The position is always sent as a zero offset in both axes.
                                pos.dx = 0;
                                pos.dy = 0;
                                String xDes = String.Empty;
                                // Description precedence: the room's visible name, else its owner;
                                // with no room in the event, the quote's model description.
                                if (e.ambiente != null)
                                {
                                    if (!string.IsNullOrEmpty(e.ambiente.NomeVisibile))
                                        xDes = e.ambiente.NomeVisibile;
                                    else
                                        xDes = e.ambiente.OwnerAmbiente;
                                }
                                else
                                {
                                    xDes = p.DescrizioneModello;
                                }

                                // Worked example: a 30-character id keeps its last 24 characters,
                                // and a 100-character reference keeps its first 80. Shorter values
                                // pass through unchanged after Trim.
                                String xId = tempPk.PreventivoId.Trim();
                                String xRif = p.sRiferimento.Trim();
                                // Massima dimensione id ordine MTN 24
                                if (xId.Length > 24)
                                    xId = xId.Substring(xId.Length - 24);
                                // Massima dimenzione per riferimento ordine, 80 caratteri
                                if (xRif.Length > 80)
                                    xRif = xRif.Substring(0, 80);


                                // Project id sent to the client as the UTF-8 bytes of the
                                // untrimmed PreventivoId, ';' and PostazioneId. For example, quote
                                // A12 on station 3 gives "A12;3". BeginEditProject splits it back
                                // on ';' and needs exactly two parts.
                                byte[] xOpGuid = Encoding.UTF8.GetBytes(tempPk.PreventivoId + ";" + tempPk.PostazioneId);

                                // utilizziamo il file hsf ma traduciamo in skp
                                // un ordine potrebbe avere piu' file hsf, 
                                // usiamo il primo file hsf. 
                                Oggetto hsfObj = null;
                                // Objects are loaded without their blobs. Only the first one whose
                                // file type equals hsf, ignoring case, is exported.
                                List<Oggetto> oa = library.TGeoDA.loadOggettiPreventivoNoBlob(tempPk);
                                foreach (Oggetto o in oa)
                                {
                                    if (string.Equals(o.sFileTipo, "hsf", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        hsfObj = o;
                                        break;
                                    }
                                }
                                // Stays empty when the quote has no hsf object, and the client
                                // then receives a zero-length model.
                                byte[] xProjectData = new byte[0] { };
                                
                                if (hsfObj != null)
                                {
                                    // GetTempFileName creates a zero-byte file. The .hsf and .skp
                                    // paths are siblings of it with the extension swapped, and
                                    // each path is registered with CacheDirManager.Manager.
                                    string xSrcFilePath = Path.GetTempFileName();
                                    CacheDirManager.Manager.AddTempFile(xSrcFilePath);
                                    xSrcFilePath = Path.ChangeExtension(xSrcFilePath, ".hsf");
                                    CacheDirManager.Manager.AddTempFile(xSrcFilePath);
                                    string xDstFilePath = Path.ChangeExtension(xSrcFilePath, ".skp");
                                    CacheDirManager.Manager.AddTempFile(xSrcFilePath);
                                    CacheDirManager.Manager.AddTempFile(xDstFilePath);

                                    // The stored object is written to the .hsf path. ConvertiSKP
                                    // throws when no .skp file exists afterwards, so ReadAllBytes
                                    // runs only on an existing output.
                                    library.TGeoDA.OggettoEsporta(xSrcFilePath, hsfObj.iId);
                                    // e.ambiente supplies the converter's folder. With no room in
                                    // the event, the null access inside ConvertiSKP becomes a
                                    // FaultException there. That exception carries the
                                    // service-side MessageFault type, so it reaches the plain
                                    // FaultException handler below and is rethrown.
                                    ConvertiSKP(e.ambiente, xSrcFilePath, xDstFilePath);
                                    xProjectData = File.ReadAllBytes(xDstFilePath);
                                }

                                // A new order reports the id, description and reference. An edit
                                // sends neither id nor description, only the reference and the
                                // data.
                                if (wasNewOrder)
                                { 
                                    cbk.NewProjectCompleted(tempOPGuid,
                                                    xId,
                                                    String.Empty /*not supported */, // groupId
                                                    xDes,     // description
                                                    xRif, // reference (max 80 char)
                                                    xOpGuid, // opguid
                                                    ModFurnServiceCli.ProjectDataTypeEnum.SkpV1,                      // projectDataType
                                                    xProjectData, // projectData
                                                    pos);                 //position
                                }
                                else
                                {
                                    cbk.EditProjectCompleted(tempOPGuid,
                                                    xRif, // reference (max 80 char)
                                                    xOpGuid,
                                                    ModFurnServiceCli.ProjectDataTypeEnum.SkpV1,                      // projectDataType
                                                    xProjectData, // projectData
                                                    pos);                 //position
                                }
                                // Close is called explicitly on success; after an exception the
                                // using only disposes the client.
                                cbk.Close();
                            }
                            // Typed MessageFault and ItemAlreadyExistsFault faults from the client
                            // are swallowed after the slot was already released. Any other
                            // FaultException or exception propagates to whoever raised the save
                            // event.
                            return;
                        }
                        catch (FaultException<ModFurnServiceCli.MessageFault> fe)
                        {
                            //
                            //  Non facciamo nulla, segnaliamo solo che abbiamo ricevuto l'errore
                            //
                            return;
                        }
                        catch (FaultException<ModFurnServiceCli.ItemAlreadyExistsFault> fe)
                        {
                            //
                            //  Non facciamo nulla, segnaliamo solo che abbiamo ricevuto l'errore
                            //
                            return;
                        }
                        catch (FaultException fe)
                        {
                            //
                            //  Errore ricevuto, rigettiamo
                            //
                            throw;
                        }
                        catch (Exception e1)
                        {
                            //
                            //  Errore, rigettiamo
                            //
                            throw;
                        }
                    }
                }
                else
                {
                    //
                    //  Versione protocollo non supportata
                    // 
                    throw new ApplicationException(@"Invalid callback version");
                }
            }
        }

    
       //
        //  Evento su tgeo di preventivo annullato
        //
        private void Belberix_OnEditPreventivoCanceled(object sender, TGeoPreventivoEvent e)
        {
            ClientInfo ci = null;
            // Read before the reset below to choose between NewProjectCancelled and
            // EditProjectCancelled.
            Boolean wasNewOrder = (((Status == BelberixStatus.NewOrderInEdit)) || (Status == BelberixStatus.NewOrderRequested));

            string tempOPGuid = _opGuid;
            // The condition groups as (request pending and nothing bound) or (event quote equals
            // the bound quote). A cancel can therefore end the operation before
            // OnPreventivoCreated or OnEditPreventivo has bound a key.
            if (((Status == BelberixStatus.NewOrderRequested) || (Status == BelberixStatus.OrderEditRequested)) && (pkInEdit == PreventivoKey.Empty) ||
                 ((e.preventivo == pkInEdit) && (pkInEdit != PreventivoKey.Empty)))
            {
                if ((_opGuid != string.Empty) && (_callbacksDict.ContainsKey(_opGuid)))
                {
                    ci = _callbacksDict[_opGuid];
                    _callbacksDict.Remove(_opGuid);
                }
                lastWallPath = string.Empty;
                // The slot is freed before notifying the client, so a failing callback cannot
                // leave the link busy.
                _status = BelberixStatus.Idle;
                pkInEdit = PreventivoKey.Empty;
                _opGuid = string.Empty;
            }

            // With no registered client the cancel only resets state.
            if (ci != null)
            {
                if (ci.CbkMajorVersion == protocolMajorVersion)
                {
                    using (ModFurnServiceCbkClient cbk = GetCbkV1(ci.CbkType, ci.CbkLocation))
                    {
                        try
                        {
                            // wasNewOrder holds for NewOrderRequested and NewOrderInEdit; every
                            // other status gets EditProjectCancelled.
                            if (wasNewOrder)
                                cbk.NewProjectCancelled(tempOPGuid);
                            else
                                cbk.EditProjectCancelled(tempOPGuid);

                            cbk.Close();
                            // Same handling as on save: the two typed faults are swallowed, and
                            // everything else is rethrown to the event source.
                            return;
                        }
                        catch (FaultException<ModFurnServiceCli.MessageFault> fe)
                        {
                            //
                            //  Non facciamo nulla, segnaliamo solo che abbiamo ricevuto l'errore
                            //
                            return;
                        }
                        catch (FaultException<ModFurnServiceCli.ItemAlreadyExistsFault> fe)
                        {
                            //
                            //  Non facciamo nulla, segnaliamo solo che abbiamo ricevuto l'errore
                            //
                            return;
                        }
                        catch (FaultException fe)
                        {
                            //
                            //  Errore ricevuto, rigettiamo
                            //
                            throw;
                        }
                        catch (Exception e1)
                        {
                            //
                            //  Errore, rigettiamo
                            //
                            throw;
                        }
                    }
                }
                else
                {
                    //
                    //  Versione protocollo non supportata
                    // 
                    throw new ApplicationException(@"Invalid callback version");
                }
            }
        }

        /// <summary>
        /// Runs when a new quote starts. It acts only for a pending new-order request with a room
        /// in the event and room data saved earlier by BeginNewProject.
        /// </summary>
        private void Belberix_OnNewPreventivoStarted(object sender, TGeoPreventivoEvent e)
        {
            //E' Domus, devo vedere se ci sono muri...
            if ((e != null) && (e.ambiente != null) && (_status == BelberixStatus.NewOrderRequested))
            {
                if (string.IsNullOrEmpty(lastWallPath) == false)
                {
                    // The .wall output is the room-data temp file with its extension swapped, the
                    // same name getWallFile looks for later. A failed conversion throws
                    // FaultException out to the event source.
                    string wallFile = Path.ChangeExtension(lastWallPath, ".wall");
                    CacheDirManager.Manager.AddTempFile(wallFile);
                    ConvertiWall(e.ambiente, wallFile, lastArchitecturalDataType, lastWallPath);
                }
            }
        }

        #region Metodi e interfacce derivati da BelberixIntegrationAPI
        //
        //
        //  Proprietà
        //
        #region Proprietà

        //
        //  SiMaster.Belberix
        //  Torna la istanza dell'oggetto principale
        //
        public static BelberixIntegration Belberix
        {
            get
            {
                // Created on first access. The constructor only subscribes to events; the service
                // opens when LinkEnabled is set.
                if(_singleton == null)
                {
                    _singleton = new BelberixIntegration();
                }

                return _singleton;
            }
        }

        //
        //  SiMaster.Status
        //  Torna lo stato del programma
        //
        public BelberixStatus Status
        {
            get
            {
                return _status;
            }
        }

        
        public static void EndProgram()
        {
            // Errors from Dispose are ignored and the instance is cleared anyway. The next access
            // to Belberix builds a fresh one.
            if (_singleton != null)
            {
                try
                {
                    _singleton.Dispose();
                }
                catch
                {
                }
            }
            _singleton = null;
        }

        public void Dispose()
        {
            // Removes the OnNewPreventivoStarted handler, which works because a new delegate for
            // the same instance method compares equal. Then disables the link, which unregisters
            // the endpoint and closes the host.
            TGeOEventSource.Source.OnNewPreventivoStarted -= new TGeoPreventivoEventHandler(Belberix_OnNewPreventivoStarted);
            LinkEnabled = false;
        }


        //
        //  Torna l'errore dell'ultima attivazione del link
        //
        public string ActivationError
        {
            // Empty after a successful enable, and holds the exception text after a failed one.
            get;
            set;
        }

        //
        // LinkEnabled
        // Abilita il link instaurando la connessione con Belberix, il tentativo viene effettuato verso Metron
        //
        public Boolean LinkEnabled
        {
            get
            {
                // Reflects only whether _host is set. The setter's failure path clears it, so a
                // failed enable reads back as false.
                if (_host != null)
                    return true;
                return false;
            }
            set
            {
                // The desktop session id keeps instances in different sessions apart: it is part
                // of the endpoint address and of the registration file name.
                Int32 sessionId = Process.GetCurrentProcess().SessionId;
                if(value == true)
                {
                    try
                    {
                        //
                        //  Attivazione del link, se non è già attivo
                        //
                        if (_host == null)
                        {
                            // When _host already exists, enabling again skips all of this and only
                            // clears ActivationError.
                            _host = new ServiceHost(this);
                            //
                            //  Procediamo all'attivazione del servizio con il protocollo indicato, impostiamo l'hostLocaltion con il nome
                            //  per permettere la registrazione corretta...
                            //  
                            if (protocolType == "net.pipe")
                            {
                                _hostLocation = string.Format("net.pipe://localhost/IxteriaMetronD3DConnector/TGeO_{0}/", sessionId);
                                // The binding is read from the named section in the application
                                // configuration, so that section must exist or the constructor
                                // throws into the catch below.
                                NetNamedPipeBinding pipeBinding = new NetNamedPipeBinding("NetNamedPipeBinding_IModFurnService");
                                _host.AddServiceEndpoint(typeof(IModFurnService), pipeBinding, _hostLocation);
                                //
                                //  Aggiunto il supporto al metadata exchange, da non toccare quindi..... 
                                // 
                                System.ServiceModel.Description.ServiceMetadataBehavior smb = _host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceMetadataBehavior>();
                                // A metadata behavior is added only when the host description does
                                // not already contain one.
                                if (smb == null)
                                {
                                    smb = new System.ServiceModel.Description.ServiceMetadataBehavior();
                                    smb.MetadataExporter.PolicyVersion = System.ServiceModel.Description.PolicyVersion.Policy15;
                                    _host.Description.Behaviors.Add(smb);
                                }
                                _host.AddServiceEndpoint(System.ServiceModel.Description.ServiceMetadataBehavior.MexContractName, System.ServiceModel.Description.MetadataExchangeBindings.CreateMexNamedPipeBinding(), _hostLocation + @"mex");
                            }
                            else if (protocolType == "basic")
                            {
                                _hostLocation = string.Format("http://localhost/IxteriaMetronD3DConnector/TGeO_{0}/", sessionId);
                                BasicHttpBinding basicBinding = new BasicHttpBinding("BasicHttpBinding_IModFurnService");
                                _host.AddServiceEndpoint(typeof(IModFurnService), basicBinding, _hostLocation);
                                //
                                //  Aggiunto il supporto al metadata exchange, da non toccare quindi..... 
                                // 
                                System.ServiceModel.Description.ServiceMetadataBehavior smb = _host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceMetadataBehavior>();
                                if (smb == null)
                                {
                                    smb = new System.ServiceModel.Description.ServiceMetadataBehavior();
                                    smb.MetadataExporter.PolicyVersion = System.ServiceModel.Description.PolicyVersion.Policy15;
                                    _host.Description.Behaviors.Add(smb);
                                }
                                _host.AddServiceEndpoint(System.ServiceModel.Description.ServiceMetadataBehavior.MexContractName, System.ServiceModel.Description.MetadataExchangeBindings.CreateMexHttpBinding(), _hostLocation + @"mex");
                            }
                            //
                            //  Aggiungere con un IF quando si sale di versione
                            //
                            else
                            {
                                // Any other protocolType throws before the host opens; the catch
                                // below logs it and disables the link.
                                throw new ApplicationException(string.Format(@"Protocol type {0} not implemented yet", protocolType));
                            }
                            //
                            //  Procediamo all'apertura
                            //
                            _host.Open();
                            //
                            //  Registriamo il servizio specifico dell'utente a cui apparteniamo....
                            //
                            RegisterEndpoint(providerId, sessionId, protocolMajorVersion, protocolMinorVersion, protocolType, _hostLocation);
                            //
                            //  Inizializzazione variabili....
                            //
                            pkInEdit = PreventivoKey.Empty;
                            // Reached only after the host opened and registration succeeded, so a
                            // failed enable never puts the link in Idle.
                            _status = BelberixStatus.Idle;
                            lastWallPath = string.Empty;
                            _opGuid = string.Empty;
                        }
                        ActivationError = string.Empty;
                    }
                    catch (Exception e)
                    {
                        //
                        //  Scrittura log
                        //
                        Trace.TraceError("Error starting service: {0}", e.ToString());
                        // Disabling tears down the partly built host by closing and nulling it,
                        // and sets Disabled. ActivationError is written after that call, which
                        // leaves it untouched.
                        LinkEnabled = false;
                        ActivationError = string.Format("Error starting service: {0}", e.ToString());
                    }
                }
                else
                {
                    //
                    //  Disattivazione link
                    //
                    if(_host != null)
                    {
                        //
                        //  Anche se non riesco ad eliminarmi dalla lista, reinizializzo, succede perché l'utente deve essere in amministrazione...
                        //
                        try
                        {
                            // Unregistering writes an empty location on this session's service
                            // node. Failures here and in Close are ignored, so _host is dropped in
                            // every case.
                            UnRegisterEndpoint(providerId, sessionId, protocolMajorVersion, protocolMinorVersion, protocolType);
                        }
                        catch
                        {
                        }
                        //
                        //  Eliminazione del servizio, senza attendere il commit...
                        //
                        try
                        {
                            _host.Close();
                        }
                        catch
                        {
                        }
                        _host = null;
                    }
                    // These resets also run when no host existed. Disabling therefore abandons any
                    // operation in progress without notifying its client.
                    _status = BelberixStatus.Disabled; 
                    pkInEdit = PreventivoKey.Empty;
                    _opGuid = string.Empty;
                    lastWallPath = string.Empty;
                }
            }
        }

        #endregion
        #region Metodi e interfacce di supporto per WCF
        //
        //  Torna il path base della directory da utilizzare
        //
        public static string GetBasePath(string ProviderId)
        {
            // Example: provider id IxteriaMetronD3DConnector gives the folder
            // Belberix_IxteriaMetronD3DConnector inside the common application data folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Belberix_" + ProviderId);
        }

        //
        //  Torna il path del file di registrazione della sessione
        //
        public static string GetRegistrationFilePath(string ProviderId, Int32 DesktopSessionId)
        {
            // One file per desktop session, e.g. session 2 gives Ds3DModFurnServiceSession_2.xml
            // in the base folder.
            return Path.Combine(GetBasePath(ProviderId), string.Format("Ds3DModFurnServiceSession_{0}.xml", DesktopSessionId));
        }

        //
        //  Registra un servizio da utilizzare, utilizzabile anche per la cancellazione impostando il path a vuoto
        //
        public static void RegisterEndpoint(string ProviderId, Int32 DesktopSessionId, Int32 MajorVersion, Int32 MinorVersion, string Type, string Location)
        {
            // Makes sure the folder and the session file exist, then sets the location attribute
            // on the service node that matches major, minor and type, and saves the file.
            XmlDocument doc = new XmlDocument();
            string template;

            //
            //  Creo la directory se non esiste
            //
            if (!Directory.Exists(GetBasePath(ProviderId)))
            {
                Directory.CreateDirectory(GetBasePath(ProviderId));
            }

            string filename = GetRegistrationFilePath(ProviderId, DesktopSessionId);
            //
            //  Creo il file corrente se non esiste
            //
            if (!File.Exists(filename))
            {
                XmlDocument default_doc = new XmlDocument();

                // The default document lists one net.pipe 1.0 service, one net.pipe 1.0 callback
                // and one manufacturer. Its provider id is fixed text, not the ProviderId
                // argument.
                template = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                           "<provider type=\"Ds3DModFurnService\" version=\"1\" id=\"IxteriaMetronD3DConnector\" description=\"BeldaNix integration with JaldaTor Metron\">\r\n" +
                           "<services>\r\n" +
                           "<service majorversion=\"1\" minorversion=\"0\" type=\"net.pipe\" />\r\n" +
                           "</services>\r\n" +
                           "<callbacks>\r\n" +
                           "<callback majorversion=\"1\" minorversion=\"0\" type=\"net.pipe\" />\r\n" +
                           "</callbacks>\r\n" +
                           "<manufacturers>\r\n" +
                           "<manufacturer id=\"1\" description=\"Active TGEO\" mode=\"2\" />\r\n" +
                           "</manufacturers>\r\n" +
                           "</provider>";

                default_doc.LoadXml(template);
                // Runs only when the file was absent. A StreamWriter with append false creates the
                // file, and the document is saved with UTF-8 encoding.
                using (StreamWriter sw = new StreamWriter(filename, false, Encoding.UTF8))
                {
                    default_doc.Save(sw);
                }
            }

            //
            //  Apro il file e cerco il nodo del servizio
            //
            doc.Load(filename);
            // Versions are formatted as plain integers: 1 and 0 match majorversion='1' and
            // minorversion='0'. A file holding other values or another type makes the lookup
            // return null.
            XmlNode node = doc.SelectSingleNode(String.Format(@"/provider/services/service[@majorversion='{0}' and @minorversion='{1}' and @type='{2}']", MajorVersion, MinorVersion, Type));
            //
            //  Il nodo non c'è, non dovevamo registrare alcunché...
            //
            if (node == null)
            {
                // Called from LinkEnabled, this becomes ActivationError and a disabled link;
                // called from UnRegisterEndpoint, it is swallowed by the caller.
                throw new ApplicationException(@"Protocol not registered.");
            }

            //
            //  Son sempre registrazioni, posso impostare direttamente l'attributo
            //
            XmlAttribute xmlLocationAttribute = doc.CreateAttribute("location");
            xmlLocationAttribute.Value = Location;
            // XmlAttributeCollection.Append replaces an existing attribute with the same name, so
            // repeated registrations overwrite location instead of adding a second one.
            node.Attributes.Append(xmlLocationAttribute);

            //
            //  Salviamo (potrebbe anche esserci stata la creazione del documento
            //
            doc.Save(GetRegistrationFilePath(ProviderId, DesktopSessionId));
        }

        //
        //  Cancella la registrazione del servizio impostando il path a vuoto
        //
        public  static void UnRegisterEndpoint(string ProviderId, Int32 DesktopSessionId, Int32 MajorVersion, Int32 MinorVersion, string Type)
        {
            // Unregistering keeps the node and the file and only writes location="".
            RegisterEndpoint(ProviderId, DesktopSessionId, MajorVersion, MinorVersion, Type, "");
        }
        #endregion
        #region IModFurnService Interface Members

        //
        //  Torna le informazioni sul provider
        //
        public HostInfo GetInfo()
        {
            return _hostInfo;
        }

        //
        //  Richiesta di inizio modifica per un nuovo progetto
        //
        public string BeginNewProject(ClientInfo clientInfo, ProjectTypeEnum projectType, Int32 manufacturerId, ArchitecturalDataTypeEnum architecturalDataType, byte[] architecturalData)
        {
            // Both Begin methods refuse with a retryable MessageFault when no window is attached
            // or the edit slot is taken.
            if (tgeoWindow == null)
            {
                MessageFault messageFault = new MessageFault();
                messageFault.Message = @"TGeO Window not active";
                messageFault.UserMessage = TranslateManager.Traduci("TGeO non attivo");
                messageFault.RetryAllowed = true;

                throw new FaultException<MessageFault>(messageFault, new FaultReason(messageFault.Message));
            }
            // Busy means any of these: an operation id is still set, the window is already
            // editing, or the status is anything other than Idle, including Disabled.
            if ((!string.IsNullOrEmpty(_opGuid) || (tgeoWindow.InEdit)) || (_status != BelberixStatus.Idle))
            {
                MessageFault messageFault = new MessageFault();
                messageFault.Message = @"Metron è impegnato nella modifica di un altro ordine";
                messageFault.UserMessage = TranslateManager.Traduci("Metron e' impegnato nella modifica di un altro ordine");
                messageFault.RetryAllowed = true;

                throw new FaultException<MessageFault>(messageFault, new FaultReason(messageFault.Message));
            }

            // The slot is claimed before the room data is handled; the unsupported-format branch
            // below gives it back.
            _status = BelberixStatus.NewOrderRequested;
            _opGuid = Guid.NewGuid().ToString();
            // Stores the caller's ClientInfo under the new id, so the save or cancel handler can
            // find where to call back.
            _callbacksDict[_opGuid] = clientInfo;
            //
            //  Procediamo alla messa in primo piano dell'applicazione....
            //
            ProcessUtils.MandaInPrimoPiano(tgeoWindow.Handle);

            //
            //  Per prima cosa se esistono muri, convertiamoli, per poter poi leggerli dopo l'ambiente generato
            //
            if (architecturalData != null)
            {
                // Null or empty room data skips conversion, and the new quote starts without
                // walls.
                if (architecturalData.Length > 0)
                {
                    if (architecturalDataType == ArchitecturalDataTypeEnum.RoomAppV1)
                    {
                        //
                        //  Scriviamo il file....
                        //
                        string tempfile = System.IO.Path.GetTempFileName();
                        CacheDirManager.Manager.AddTempFile(tempfile);

                        // The temp file already exists with zero length. OpenOrCreate opens it,
                        // and the bytes are written from the start.
                        using (FileStream fs = new FileStream(tempfile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                        {
                            fs.Write(architecturalData, 0, architecturalData.Length);
                        }

                        // Only the path is kept here. Conversion waits for OnNewPreventivoStarted,
                        // which needs the room of the new quote.
                        lastWallPath = tempfile;
                        lastArchitecturalDataType = architecturalDataType;
                    }
                    //
                    //  Formato dati non supportato
                    //
                    else
                    {
                        // Undoes the claim made above, so the slot is free again before the
                        // exception is thrown.
                        _callbacksDict.Remove(_opGuid);
                        _opGuid = string.Empty;
                        _status = BelberixStatus.Idle;
                        MessageFault messageFault = new MessageFault();
                        messageFault.Message = @"Formato dati non supportato";
                        messageFault.UserMessage = TranslateManager.Traduci("Formato dati non supportato. Aggiornare il programma");
                        messageFault.RetryAllowed = true;

                        throw new FaultException<MessageFault>(messageFault, new FaultReason(messageFault.Message));
                    }
                }
            }

            // NuovoPreventivo runs later on the UI thread. The id goes back to the client at once,
            // before any quote exists.
            tgeoWindow.BeginInvoke((MethodInvoker)delegate { tgeoWindow.NuovoPreventivo(); });
            return _opGuid.ToString();

        }

        //
        //  Chiamato dopo l'evento
        //
        public string getWallFile(TGeoPreventivoEvent arg)
        {
            //
            //  Se il muro esiste, torniamo il muro in formato wall e non room
            //
            if ((arg == null) || (arg.preventivo != pkInEdit) || (String.IsNullOrEmpty(lastWallPath)))
                return string.Empty;

            // Returns the converted .wall path only for the bound quote and only when the
            // converter produced the file; otherwise it returns an empty string.
            String wallv = Path.ChangeExtension(lastWallPath, ".wall");
            if (File.Exists(wallv))
            {
                return wallv;
            }
          
            return string.Empty;
        }



        private static List<CheckMessage> CheckBelberixConfiguration(Ambiente amb)
        {
            // Collects configuration problems instead of throwing. An empty list means the
            // executable's folder exists and all three components are present.
            List<CheckMessage> lc = new List<CheckMessage>();
            try
            {
                if ((amb == null) || (amb.Metron == null) || amb.Metron.ExePath == null)
                {
                    lc.Add(new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("Directory Metron non configurata"), string.Empty));
                }
                else if (!Directory.Exists(amb.Metron.ExePath.Directory.FullName))
                {
                    lc.Add(new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("Directory Metron non corretta") + ":" + (amb.Metron.ExePath.Directory != null ? amb.Metron.ExePath.Directory.ToString() : ""), string.Empty));
                }
                else
                {
                    List<string> componenets = new List<string>();
                    componenets.Add(Path.Combine(amb.Metron.ExePath.Directory.FullName, "BelberixBridge.exe"));
                    componenets.Add(Path.Combine(amb.Metron.ExePath.Directory.FullName, "SKPEXP.exe"));
                    componenets.Add(Path.Combine(amb.Metron.ExePath.Directory.FullName, "SketchUpAPI.dll"));
                    foreach (string file in componenets)
                    {
                        if (!File.Exists(file))
                        {
                            // One message per missing component, so at most three from this loop.
                            lc.Add(new CheckMessage(CheckMessage.CheckMessageValue.Error, "Component not found:" + file, string.Empty));
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception, such as a null Directory, becomes a single unexpected-error
                // message.
                lc.Add(new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("Errore imprevisto") + ":" + ex.Message, string.Empty));
            }
            return lc;
        }

        private static void ConvertiWall(Ambiente amb, string pathFileMetron, ArchitecturalDataTypeEnum architecturalDataType, string pathFileBelberix)
        {
            System.Diagnostics.Process p = null;
            try
            {
                // The bridge is looked up in the configured executable's folder, while its working
                // directory is StartingPath.
                String pathComponente = Path.Combine(amb.Metron.ExePath.Directory.FullName, "BelberixBridge.exe");
                if (!File.Exists(pathComponente))
                {
                    throw new Exception("BelberixBridge not found in " + amb.Metron.ExePath.Directory.FullName);
                }
                if (!File.Exists(pathFileBelberix))
                {
                    throw new Exception("Domus room data not found " + pathFileBelberix);
                }
                System.Diagnostics.ProcessStartInfo startinfo = new System.Diagnostics.ProcessStartInfo();
                startinfo.FileName = pathComponente;
                startinfo.WorkingDirectory = amb.Metron.StartingPath.FullName;
                startinfo.UseShellExecute = false;

                // The input is the received room file and the output is the .wall path; both are
                // quoted so paths with spaces survive.
                startinfo.Arguments = @"-f_in ""{0}"" -f_out ""{1}""";
                startinfo.Arguments = String.Format(startinfo.Arguments, pathFileBelberix, pathFileMetron);
                try
                {
                    p = System.Diagnostics.Process.Start(startinfo);
                }
                catch (Exception ex)
                {
                    throw new Exception("avvio BelberixBridge " + ex.Message);
                }
                // Waits up to 60 s. Success is judged only by the output file existing, not by the
                // exit code.
                p.WaitForExit(60000); //sessanta secondi di attesa
                if (!File.Exists(pathFileMetron))
                {
                    throw new Exception(@"Conversione muri fallita");
                }

            }
            catch (Exception ex)
            {
                // Every failure, including the checks above and a null room, is logged and
                // rethrown as a retryable FaultException carrying the message.
                System.Diagnostics.Trace.TraceError(ex.Message);
                System.Diagnostics.Trace.TraceError(ex.StackTrace);

                MessageFault messageFault = new MessageFault();

                messageFault.Message = @"Errore integrazione Domus:" + ex.Message;
                messageFault.UserMessage = TranslateManager.Traduci("Errore integrazione Domus:") + " " + ex.Message;
                messageFault.RetryAllowed = true;

                throw new FaultException<MessageFault>(messageFault, new FaultReason(messageFault.Message));

            }
        }

        private static void ConvertiSKP(Ambiente amb, string fileHSF, string fileSKP)
        {
            System.Diagnostics.Process p = null;
            try
            {
                String pathComponente = Path.Combine(amb.Metron.ExePath.Directory.FullName, "SKPEXP.exe");
                if (!File.Exists(pathComponente))
                {
                    throw new Exception("SKPEXP not found in " + amb.Metron.ExePath.Directory.FullName);
                }
                if (!File.Exists(fileHSF))
                {
                    throw new Exception("Metron 3d model not found " + fileHSF);
                }
                System.Diagnostics.ProcessStartInfo startinfo = new System.Diagnostics.ProcessStartInfo();
                startinfo.FileName = pathComponente;
                startinfo.WorkingDirectory = amb.Metron.ExePath.Directory.FullName;
                startinfo.UseShellExecute = false;

                // Arguments are -skipwall, then the quoted input hsf, then the quoted output skp.
                startinfo.Arguments = @"-skipwall ""{0}""  ""{1}""";
                startinfo.Arguments = String.Format(startinfo.Arguments, fileHSF, fileSKP);
                try
                {
                    p = System.Diagnostics.Process.Start(startinfo);
                }
                catch (Exception ex)
                {
                    throw new Exception("avvio SKPEXP " + ex.Message);
                }
                // Waits up to 120 s. The output file's existence is the only success test.
                p.WaitForExit(120000); //centoventi secondi di attesa
                if (!File.Exists(fileSKP))
                {
                    throw new Exception(@"Conversione grafica fallita");
                }

            }
            catch (Exception ex)
            {
                // Same conversion of every failure into a logged, retryable FaultException as in
                // ConvertiWall.
                System.Diagnostics.Trace.TraceError(ex.Message);
                System.Diagnostics.Trace.TraceError(ex.StackTrace);

                MessageFault messageFault = new MessageFault();

                messageFault.Message = @"Errore integrazione Domus:" + ex.Message;
                messageFault.UserMessage = TranslateManager.Traduci("Errore integrazione Domus:") + " " + ex.Message;
                messageFault.RetryAllowed = true;

                throw new FaultException<MessageFault>(messageFault, new FaultReason(messageFault.Message));
            }
        }


        //
        //  Annullamento del progetto di tipo new, non supportato
        //
        public void CancelNewProject(string opGuid)
        {
            // WCF returns this exception to the caller as a fault. New-project cancellations reach
            // the client only through the event handlers.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Signature used with BeginInvoke to carry the quote key and the operation id to
        /// CallTGeOEdit on the UI thread.
        /// </summary>
        private delegate void TGeOEdit(PreventivoKey p, string guidCallback);

        //
        //  Invocazione in modalità edit di progetto
        //
        public string BeginEditProject(ClientInfo clientInfo, string description, byte[] projectId, ArchitecturalDataTypeEnum architecturalDataType, byte[] architecturalData, ProjectPosition position)
        {
            if (tgeoWindow == null)
            {
                MessageFault messageFault = new MessageFault();
                messageFault.Message = @"TGeO Window not active";
                messageFault.UserMessage = TranslateManager.Traduci("TGeO non attivo");
                messageFault.RetryAllowed = true;

                throw new FaultException<MessageFault>(messageFault, new FaultReason(messageFault.Message));
            }
            if ((!string.IsNullOrEmpty(_opGuid) || (tgeoWindow.InEdit)) || (_status != BelberixStatus.Idle))
            {
                MessageFault messageFault = new MessageFault();
                messageFault.Message = @"Metron è impegnato nella modifica di un altro ordine";
                messageFault.UserMessage = TranslateManager.Traduci("Metron e' impegnato nella modifica di un altro ordine");
                messageFault.RetryAllowed = true;

                throw new FaultException<MessageFault>(messageFault, new FaultReason(messageFault.Message));
            }

            // Decodes the id produced on save. The UTF-8 text split on ';' must give exactly two
            // parts, quote id and station id. For example, "A12;3" works, while "A12" or "A;12;3"
            // throws before any state changes.
            String[] opGuid = Encoding.UTF8.GetString(projectId, 0, projectId.Length).Split(';');
            if (opGuid.Length != 2)
            {
                MessageFault messageFault = new MessageFault();
                messageFault.Message = @"Ordine non corretto";
                messageFault.UserMessage = TranslateManager.Traduci("Ordine non corretto");
                messageFault.RetryAllowed = true;

                throw new FaultException<MessageFault>(messageFault, new FaultReason(messageFault.Message));
            }
            PreventivoKey pk = new PreventivoKey(opGuid[0], opGuid[1]);

            using (Library library = new Library(FormMain.CurrentConnectionString))
            {
                // Claims the slot as a pending edit. pkInEdit stays empty until OnEditPreventivo
                // binds it.
                _status = BelberixStatus.OrderEditRequested;
                _opGuid = Guid.NewGuid().ToString();
                _callbacksDict[_opGuid] = clientInfo;
                ProcessUtils.MandaInPrimoPiano(tgeoWindow.Handle);
                object[] param = new object[] { pk, _opGuid };

                // The edit runs later on the UI thread through CallTGeOEdit, and the new id is
                // returned at once.
                tgeoWindow.BeginInvoke(new TGeOEdit(CallTGeOEdit), param);

            }
            return _opGuid.ToString();
        }

        void CallTGeOEdit(PreventivoKey pk, string guidCallback)
        {
            try
            {
                // Exceptions from opening the quote are dropped; the status check below is what
                // detects an edit that never started.
                tgeoWindow.ModificaPreventivoPK(pk);
            }
            catch { }
            // If the status is still OrderEditRequested after ModificaPreventivoPK returns, no
            // edit event bound a quote. The slot is released and the client is told the edit was
            // cancelled.
            if (_status == BelberixStatus.OrderEditRequested)
            {
                pkInEdit = PreventivoKey.Empty;
                _status = BelberixStatus.Idle;
                lastWallPath = string.Empty;
                _opGuid = string.Empty;
                ClientInfo ci = null;
                // Looked up by the id passed in, which was _opGuid when BeginEditProject queued
                // the call.
                if ((guidCallback != string.Empty) && (_callbacksDict.ContainsKey(guidCallback)))
                {
                    ci = _callbacksDict[guidCallback];
                    _callbacksDict.Remove(guidCallback);
                }

                if (ci != null)
                {
                    // Same version check and exception handling as the event handlers. Anything
                    // rethrown here surfaces on the UI thread.
                    if (ci.CbkMajorVersion == protocolMajorVersion)
                    {
                        using (ModFurnServiceCbkClient cbk = GetCbkV1(ci.CbkType, ci.CbkLocation))
                        {
                            try
                            {
                                cbk.EditProjectCancelled(guidCallback);
                                cbk.Close();
                                return;
                            }
                            catch (FaultException<ModFurnServiceCli.MessageFault> fe)
                            {
                                //
                                //  Non facciamo nulla, segnaliamo solo che abbiamo ricevuto l'errore
                                //
                                return;
                            }
                            catch (FaultException<ModFurnServiceCli.ItemAlreadyExistsFault> fe)
                            {
                                //
                                //  Non facciamo nulla, segnaliamo solo che abbiamo ricevuto l'errore
                                //
                                return;
                            }
                            catch (FaultException fe)
                            {
                                //
                                //  Errore ricevuto, rigettiamo
                                //
                                throw;
                            }
                            catch (Exception e1)
                            {
                                //
                                //  Errore, rigettiamo
                                //
                                throw;
                            }
                        }
                    }
                    else
                    {
                        //
                        //  Versione protocollo non supportata
                        // 
                        throw new ApplicationException(@"Invalid callback version");
                    }
                }
            }
        }


        //
        //  Annullamento del progetto di tipo edit (metodo richiamato se ci sono errori con le comunicazioni, non é un cancel esplicito)
        //
        public void CancelEditProject(string opGuid)
        {
            // Clears the slot only for the current operation, whatever its status. A stale or
            // unknown id is ignored, and no callback is sent.
            if (_opGuid == opGuid)
            {
                pkInEdit = PreventivoKey.Empty;
                _status = BelberixStatus.Idle;
                lastWallPath = string.Empty;
                _callbacksDict.Remove(_opGuid);
                _opGuid = string.Empty;
            }
        }

        /// <summary>
        /// Maps the client's callback type to a binding read from the named configuration section.
        /// Any type other than net.pipe or basic throws.
        /// </summary>
        private ModFurnServiceCbkClient GetCbkV1(string CbkType, string CbkLocation)
        {
            System.ServiceModel.Channels.Binding binding = null;
            if (CbkType == "net.pipe")
            {
                binding = new NetNamedPipeBinding("NetNamedPipeBinding_IModFurnServiceCbk");
            }
            else if (CbkType == "basic")
            {
                binding = new BasicHttpBinding("BasicHttpBinding_IModFurnServiceCbk");
            }
            else
            {
                throw new ApplicationException(@"Invalid callback binding");
            }

            // Returns an unopened client. Callers dispose it with using and Close it after a
            // successful call.
            return new ModFurnServiceCbkClient(binding, new EndpointAddress(CbkLocation));
        }

        #endregion
        #endregion
    }
}
