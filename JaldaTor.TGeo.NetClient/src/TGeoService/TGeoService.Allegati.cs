/*
 * Exposes remote TGeo operations as methods on a SOAP client. Each method sends its arguments as a
 * document-literal, wrapped request and casts the first reply value back to its declared type.
 * Most operations come in three forms: a blocking call built on Invoke, an async overload that
 * forwards a null user state, and an async overload with user state that starts InvokeAsync with a
 * cached SendOrPostCallback. When the reply arrives, a private On…OperationCompleted handler
 * unpacks InvokeCompletedEventArgs and raises the matching …Completed event, so async callers must
 * subscribe before starting a call. Argument arrays are bound to the synchronous method's
 * parameters by position.
 */
namespace JaldaTor.TGeo.NetClient.TGeoService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using RallaTec.TGeo.Objects;
    using RallaTec.TGeo.DataLibrary;
    using ConfigurationLib;
    
    
    public partial class TGeoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Binds this method to the GetCheckAttachmentsNeeded SOAP action. Because the style is
        /// Wrapped, the request body is a single element named after the operation in the service
        /// namespace, holding prev, cli, postazione_id and oggetti as child elements in that order.
        /// The return attribute makes each entry of the reply array appear as an Oggetto item
        /// element, and the parameter attribute does the same for the oggetti array sent out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetCheckAttachmentsNeeded", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Oggetto")]
        public RallaTec.TGeo.Objects.Oggetto[] GetCheckAttachmentsNeeded(RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, string postazione_id, [System.Xml.Serialization.XmlArrayItemAttribute("Oggetto")] RallaTec.TGeo.Objects.Oggetto[] oggetti) {
            // Invoke blocks until the reply is read and deserialized. A SOAP fault or transport
            // error is thrown from here, so nothing below runs. The operation name string must
            // equal this method's name, because the base class looks up the attribute metadata
            // through that name.
            object[] results = this.Invoke("GetCheckAttachmentsNeeded", new object[] {
                        prev,
                        cli,
                        postazione_id,
                        oggetti});
            // Element 0 of the results array holds the operation's return value. The cast lets a
            // null reply value through unchanged, so callers should not assume an array is always
            // returned.
            return ((RallaTec.TGeo.Objects.Oggetto[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state. Calls started this way cannot be told apart by UserState
        /// when their completions arrive.
        /// </summary>
        public void GetCheckAttachmentsNeededAsync(RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, string postazione_id, RallaTec.TGeo.Objects.Oggetto[] oggetti) {
            this.GetCheckAttachmentsNeededAsync(prev, cli, postazione_id, oggetti, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The result reaches the caller only
        /// through the GetCheckAttachmentsNeededCompleted event.
        /// </summary>
        public void GetCheckAttachmentsNeededAsync(RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, string postazione_id, RallaTec.TGeo.Objects.Oggetto[] oggetti, object userState) {
            // The callback delegate is created on the first async call and reused for every later
            // one, so each call does not allocate a new delegate.
            if ((this.GetCheckAttachmentsNeededOperationCompleted == null)) {
                this.GetCheckAttachmentsNeededOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckAttachmentsNeededOperationCompleted);
            }
            // The first argument names the synchronous method, whose SoapDocumentMethod attribute
            // supplies the action and namespaces for the async request. The array must list values
            // in that method's parameter order.
            this.InvokeAsync("GetCheckAttachmentsNeeded", new object[] {
                        prev,
                        cli,
                        postazione_id,
                        oggetti}, this.GetCheckAttachmentsNeededOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous reply, failure or cancellation is ready. arg is the
        /// InvokeCompletedEventArgs instance prepared by the base class.
        /// </summary>
        private void OnGetCheckAttachmentsNeededOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, because nothing else
            // observes it.
            if ((this.GetCheckAttachmentsNeededCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged to the typed
                // event arguments. A handler should check Error and Cancelled before relying on
                // the result.
                this.GetCheckAttachmentsNeededCompleted(this, new GetCheckAttachmentsNeededCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns no value. The synchronous form simply waits for the reply, and a
        /// fault is still thrown to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/ClientLanguageSetup", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClientLanguageSetup(string postazione_id, string lang_code) {
            // The results array is ignored because the reply carries no return value.
            this.Invoke("ClientLanguageSetup", new object[] {
                        postazione_id,
                        lang_code});
        }
        
        /// <summary>
        /// Forwards a null user state to the overload below.
        /// </summary>
        public void ClientLanguageSetupAsync(string postazione_id, string lang_code) {
            this.ClientLanguageSetupAsync(postazione_id, lang_code, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern as the other async starters, but uses this
        /// operation's own callback field.
        /// </summary>
        public void ClientLanguageSetupAsync(string postazione_id, string lang_code, object userState) {
            if ((this.ClientLanguageSetupOperationCompleted == null)) {
                this.ClientLanguageSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClientLanguageSetupOperationCompleted);
            }
            this.InvokeAsync("ClientLanguageSetup", new object[] {
                        postazione_id,
                        lang_code}, this.ClientLanguageSetupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ClientLanguageSetup. It raises nothing when no handler is
        /// attached.
        /// </summary>
        private void OnClientLanguageSetupOperationCompleted(object arg) {
            if ((this.ClientLanguageSetupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to expose.
                // invokeArgs.Results is never read here.
                this.ClientLanguageSetupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, so the wrapped request element has no children. The reply carries a
        /// single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/Ping", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Ping() {
            // An empty array is passed rather than null because the operation declares zero
            // parameters.
            object[] results = this.Invoke("Ping", new object[0]);
            // The string return value is element 0. A null value passes through the cast
            // unchanged.
            return ((string)(results[0]));
        }
        
        public void PingAsync() {
            // Passes a null user state.
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            // Creates the Ping callback once and keeps it for later calls.
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            // The empty argument array again matches the zero-parameter synchronous Ping.
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            // Without a PingCompleted subscriber, the reply or error is discarded.
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results together with error, cancellation and user-state details
                // for PingCompleted handlers.
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a typed blocchi DataTable from the dsPreventivi data set, deserialized from the
        /// reply XML. The five string parameters include both postazioneId and idPostazione, which
        /// travel as separate elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetBlocchi", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.DataLibrary.dsPreventivi.blocchiDataTable GetBlocchi(string preventivoId, string postazioneId, string identificativo, string password, string idPostazione) {
            // Order matters here. Swapping the two station identifiers in this array would send
            // each value under the other's element name without any compile-time error, since both
            // are strings.
            object[] results = this.Invoke("GetBlocchi", new object[] {
                        preventivoId,
                        postazioneId,
                        identificativo,
                        password,
                        idPostazione});
            // The table instance comes straight from the deserializer. Its rows are whatever the
            // reply contained, possibly none.
            return ((RallaTec.TGeo.DataLibrary.dsPreventivi.blocchiDataTable)(results[0]));
        }
        
        public void GetBlocchiAsync(string preventivoId, string postazioneId, string identificativo, string password, string idPostazione) {
            // Forwards a null user state.
            this.GetBlocchiAsync(preventivoId, postazioneId, identificativo, password, idPostazione, null);
        }
        
        public void GetBlocchiAsync(string preventivoId, string postazioneId, string identificativo, string password, string idPostazione, object userState) {
            // Lazily creates the GetBlocchi callback the first time an async call is made.
            if ((this.GetBlocchiOperationCompleted == null)) {
                this.GetBlocchiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlocchiOperationCompleted);
            }
            // The argument order repeats the synchronous signature exactly, including the position
            // of the two station identifiers.
            this.InvokeAsync("GetBlocchi", new object[] {
                        preventivoId,
                        postazioneId,
                        identificativo,
                        password,
                        idPostazione}, this.GetBlocchiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the asynchronous GetBlocchi outcome on the callback supplied to InvokeAsync.
        /// </summary>
        private void OnGetBlocchiOperationCompleted(object arg) {
            if ((this.GetBlocchiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results, error, cancellation flag and user state on to
                // GetBlocchiCompleted subscribers.
                this.GetBlocchiCompleted(this, new GetBlocchiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a Rivenditore object for the given station and credentials. The three strings
        /// are sent as child elements in signature order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetRivenditoreInfo", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.Rivenditore GetRivenditoreInfo(string idPostazione, string identificativo, string password) {
            // Identifiers and password are sent as element content of the SOAP body. Whatever
            // protection they get depends on the transport configured for this client.
            object[] results = this.Invoke("GetRivenditoreInfo", new object[] {
                        idPostazione,
                        identificativo,
                        password});
            // The reply element is deserialized into a Rivenditore. A null value passes through
            // the cast unchanged.
            return ((RallaTec.TGeo.Objects.Rivenditore)(results[0]));
        }
        
        public void GetRivenditoreInfoAsync(string idPostazione, string identificativo, string password) {
            // Forwards a null user state.
            this.GetRivenditoreInfoAsync(idPostazione, identificativo, password, null);
        }
        
        public void GetRivenditoreInfoAsync(string idPostazione, string identificativo, string password, object userState) {
            // Creates the completion callback once and reuses it afterwards.
            if ((this.GetRivenditoreInfoOperationCompleted == null)) {
                this.GetRivenditoreInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRivenditoreInfoOperationCompleted);
            }
            // Arguments follow the synchronous GetRivenditoreInfo parameter order.
            this.InvokeAsync("GetRivenditoreInfo", new object[] {
                        idPostazione,
                        identificativo,
                        password}, this.GetRivenditoreInfoOperationCompleted, userState);
        }
        
        private void OnGetRivenditoreInfoOperationCompleted(object arg) {
            // The reply is dropped when no GetRivenditoreInfoCompleted handler is attached.
            if ((this.GetRivenditoreInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRivenditoreInfoCompleted(this, new GetRivenditoreInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters byte array is carried as base64 text because of the base64Binary data
        /// type on its element. This client only forwards nomeFunzione and the bytes, together with
        /// the quote, the customer and the credentials. The reply is a SerializableDictionary keyed
        /// by string with values typed as object, so callers cast each value themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/MetronWebCall", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.SerializableDictionary<string, object> MetronWebCall(string nomeFunzione, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] parameters, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string idPostazione, string identificativo, string password) {
            // Seven values are sent in signature order. Reordering them would silently send the
            // wrong value under each element name.
            object[] results = this.Invoke("MetronWebCall", new object[] {
                        nomeFunzione,
                        parameters,
                        preventivo,
                        cliente,
                        idPostazione,
                        identificativo,
                        password});
            // Element 0 is the dictionary returned by the operation.
            return ((RallaTec.TGeo.Objects.SerializableDictionary<string, object>)(results[0]));
        }
        
        public void MetronWebCallAsync(string nomeFunzione, byte[] parameters, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string idPostazione, string identificativo, string password) {
            // Forwards a null user state.
            this.MetronWebCallAsync(nomeFunzione, parameters, preventivo, cliente, idPostazione, identificativo, password, null);
        }
        
        public void MetronWebCallAsync(string nomeFunzione, byte[] parameters, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string idPostazione, string identificativo, string password, object userState) {
            // Lazily creates and caches the MetronWebCall callback.
            if ((this.MetronWebCallOperationCompleted == null)) {
                this.MetronWebCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetronWebCallOperationCompleted);
            }
            // The byte array is placed in the same position as in the synchronous method, so it
            // gets the same base64 encoding for the async request.
            this.InvokeAsync("MetronWebCall", new object[] {
                        nomeFunzione,
                        parameters,
                        preventivo,
                        cliente,
                        idPostazione,
                        identificativo,
                        password}, this.MetronWebCallOperationCompleted, userState);
        }
        
        private void OnMetronWebCallOperationCompleted(object arg) {
            // Without a subscriber, the dictionary and any error are discarded.
            if ((this.MetronWebCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed MetronWebCall event arguments, along with the
                // error, cancellation flag and user state.
                this.MetronWebCallCompleted(this, new MetronWebCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up customers by codiceF and returns them as a clienti DataTable from dsPreventivi.
        /// The table may hold any number of rows, including zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetClienteByCF", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.DataLibrary.dsPreventivi.clientiDataTable GetClienteByCF(string codiceF, string idPostazione, string identificativo, string password) {
            // Sends codiceF first, followed by station id and credentials, matching the method
            // parameters.
            object[] results = this.Invoke("GetClienteByCF", new object[] {
                        codiceF,
                        idPostazione,
                        identificativo,
                        password});
            // Casts the deserialized reply to the clienti table type.
            return ((RallaTec.TGeo.DataLibrary.dsPreventivi.clientiDataTable)(results[0]));
        }
        
        public void GetClienteByCFAsync(string codiceF, string idPostazione, string identificativo, string password) {
            // Forwards a null user state.
            this.GetClienteByCFAsync(codiceF, idPostazione, identificativo, password, null);
        }
        
        public void GetClienteByCFAsync(string codiceF, string idPostazione, string identificativo, string password, object userState) {
            // Creates the callback on first use only.
            if ((this.GetClienteByCFOperationCompleted == null)) {
                this.GetClienteByCFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClienteByCFOperationCompleted);
            }
            // Argument order mirrors the synchronous GetClienteByCF.
            this.InvokeAsync("GetClienteByCF", new object[] {
                        codiceF,
                        idPostazione,
                        identificativo,
                        password}, this.GetClienteByCFOperationCompleted, userState);
        }
        
        private void OnGetClienteByCFOperationCompleted(object arg) {
            // The outcome is lost if no GetClienteByCFCompleted handler is attached.
            if ((this.GetClienteByCFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and status fields to the typed event arguments.
                this.GetClienteByCFCompleted(this, new GetClienteByCFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a preventivi DataTable for the station and credentials passed in. No filter
        /// other than these three values is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetPreventiviByAgent", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviDataTable GetPreventiviByAgent(string idPostazione, string identificativo, string password) {
            // Packs the three strings in declaration order.
            object[] results = this.Invoke("GetPreventiviByAgent", new object[] {
                        idPostazione,
                        identificativo,
                        password});
            // The reply is deserialized into the typed preventivi table.
            return ((RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviDataTable)(results[0]));
        }
        
        public void GetPreventiviByAgentAsync(string idPostazione, string identificativo, string password) {
            // Forwards a null user state.
            this.GetPreventiviByAgentAsync(idPostazione, identificativo, password, null);
        }
        
        public void GetPreventiviByAgentAsync(string idPostazione, string identificativo, string password, object userState) {
            // Lazily creates the GetPreventiviByAgent callback.
            if ((this.GetPreventiviByAgentOperationCompleted == null)) {
                this.GetPreventiviByAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreventiviByAgentOperationCompleted);
            }
            // Same argument order as the synchronous call.
            this.InvokeAsync("GetPreventiviByAgent", new object[] {
                        idPostazione,
                        identificativo,
                        password}, this.GetPreventiviByAgentOperationCompleted, userState);
        }
        
        private void OnGetPreventiviByAgentOperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.GetPreventiviByAgentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation flag and user state to
                // GetPreventiviByAgentCompleted.
                this.GetPreventiviByAgentCompleted(this, new GetPreventiviByAgentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a PreventivoKey and a station string and expects no return value. PreventivoKey
        /// comes from one of the imported namespaces and is serialized as XML like the other
        /// complex arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/ConfermaDownloadPreventivo", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfermaDownloadPreventivo(PreventivoKey chiavePreventivo, string postazioneDownload) {
            // The reply has no value, so the results are not read. Failure shows up only as an
            // exception.
            this.Invoke("ConfermaDownloadPreventivo", new object[] {
                        chiavePreventivo,
                        postazioneDownload});
        }
        
        public void ConfermaDownloadPreventivoAsync(PreventivoKey chiavePreventivo, string postazioneDownload) {
            // Forwards a null user state.
            this.ConfermaDownloadPreventivoAsync(chiavePreventivo, postazioneDownload, null);
        }
        
        public void ConfermaDownloadPreventivoAsync(PreventivoKey chiavePreventivo, string postazioneDownload, object userState) {
            // Creates this operation's callback once.
            if ((this.ConfermaDownloadPreventivoOperationCompleted == null)) {
                this.ConfermaDownloadPreventivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfermaDownloadPreventivoOperationCompleted);
            }
            // Arguments follow the order of the synchronous ConfermaDownloadPreventivo.
            this.InvokeAsync("ConfermaDownloadPreventivo", new object[] {
                        chiavePreventivo,
                        postazioneDownload}, this.ConfermaDownloadPreventivoOperationCompleted, userState);
        }
        
        private void OnConfermaDownloadPreventivoOperationCompleted(object arg) {
            // Does nothing when ConfermaDownloadPreventivoCompleted has no subscriber, so an async
            // failure goes unnoticed.
            if ((this.ConfermaDownloadPreventivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because the operation returns nothing.
                this.ConfermaDownloadPreventivoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request as ConfermaDownloadPreventivo with an extra ReplicaVersion appended as the
        /// third element. The two are separate SOAP actions, so the server can tell which form was
        /// called.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/ConfermaDownloadPreventivoVer", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfermaDownloadPreventivoVer(PreventivoKey chiavePreventivo, string postazioneDownload, ReplicaVersion clientVersion) {
            // The clientVersion value must stay last to line up with the third parameter.
            this.Invoke("ConfermaDownloadPreventivoVer", new object[] {
                        chiavePreventivo,
                        postazioneDownload,
                        clientVersion});
        }
        
        public void ConfermaDownloadPreventivoVerAsync(PreventivoKey chiavePreventivo, string postazioneDownload, ReplicaVersion clientVersion) {
            // Forwards a null user state.
            this.ConfermaDownloadPreventivoVerAsync(chiavePreventivo, postazioneDownload, clientVersion, null);
        }
        
        public void ConfermaDownloadPreventivoVerAsync(PreventivoKey chiavePreventivo, string postazioneDownload, ReplicaVersion clientVersion, object userState) {
            // Creates the versioned callback on its own field, separate from the unversioned one.
            if ((this.ConfermaDownloadPreventivoVerOperationCompleted == null)) {
                this.ConfermaDownloadPreventivoVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfermaDownloadPreventivoVerOperationCompleted);
            }
            // The operation name string selects the versioned synchronous method's metadata.
            this.InvokeAsync("ConfermaDownloadPreventivoVer", new object[] {
                        chiavePreventivo,
                        postazioneDownload,
                        clientVersion}, this.ConfermaDownloadPreventivoVerOperationCompleted, userState);
        }
        
        private void OnConfermaDownloadPreventivoVerOperationCompleted(object arg) {
            if ((this.ConfermaDownloadPreventivoVerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists, so only error, cancellation flag and user state reach the
                // handler.
                this.ConfermaDownloadPreventivoVerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a quote and a customer and receives an array of CheckMessage values, each
        /// serialized as a CheckMessage item element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/CheckStaccoOrdine", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CheckMessage")]
        public RallaTec.TGeo.Objects.CheckMessage[] CheckStaccoOrdine(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente) {
            // Both complex objects are serialized in full into the request body.
            object[] results = this.Invoke("CheckStaccoOrdine", new object[] {
                        preventivo,
                        cliente});
            // The message array may be empty or null, depending on the reply contents.
            return ((RallaTec.TGeo.Objects.CheckMessage[])(results[0]));
        }
        
        public void CheckStaccoOrdineAsync(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente) {
            // Forwards a null user state.
            this.CheckStaccoOrdineAsync(preventivo, cliente, null);
        }
        
        public void CheckStaccoOrdineAsync(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, object userState) {
            // Lazily creates the CheckStaccoOrdine callback.
            if ((this.CheckStaccoOrdineOperationCompleted == null)) {
                this.CheckStaccoOrdineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckStaccoOrdineOperationCompleted);
            }
            // The preventivo then cliente order matches the synchronous signature.
            this.InvokeAsync("CheckStaccoOrdine", new object[] {
                        preventivo,
                        cliente}, this.CheckStaccoOrdineOperationCompleted, userState);
        }
        
        private void OnCheckStaccoOrdineOperationCompleted(object arg) {
            // The reply is dropped when no handler is attached.
            if ((this.CheckStaccoOrdineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for CheckStaccoOrdineCompleted subscribers.
                this.CheckStaccoOrdineCompleted(this, new CheckStaccoOrdineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a start date, a day count and a customer code, and receives an array of dates.
        /// DateTime travels as an xs:dateTime value and days as an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetCalendario", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime[] GetCalendario(System.DateTime firstDate, int days, string codiceCliente) {
            // The client checks neither days for sign nor the returned length against days. Any
            // such rule is applied on the other side, if at all.
            object[] results = this.Invoke("GetCalendario", new object[] {
                        firstDate,
                        days,
                        codiceCliente});
            // Casts the reply to DateTime[]. A null value passes through the cast unchanged.
            return ((System.DateTime[])(results[0]));
        }
        
        public void GetCalendarioAsync(System.DateTime firstDate, int days, string codiceCliente) {
            // Forwards a null user state.
            this.GetCalendarioAsync(firstDate, days, codiceCliente, null);
        }
        
        public void GetCalendarioAsync(System.DateTime firstDate, int days, string codiceCliente, object userState) {
            // Creates the GetCalendario callback once.
            if ((this.GetCalendarioOperationCompleted == null)) {
                this.GetCalendarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalendarioOperationCompleted);
            }
            // The date, count and code keep their synchronous order.
            this.InvokeAsync("GetCalendario", new object[] {
                        firstDate,
                        days,
                        codiceCliente}, this.GetCalendarioOperationCompleted, userState);
        }
        
        private void OnGetCalendarioOperationCompleted(object arg) {
            // Skips the event when there is no subscriber.
            if ((this.GetCalendarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results and status fields to GetCalendarioCompleted.
                this.GetCalendarioCompleted(this, new GetCalendarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends GetCalendario with an order number, a type code and a ConfigState from
        /// ConfigurationLib. The ConfigState is sent as serialized XML like the other complex
        /// arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetCalendarioExtended", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime[] GetCalendarioExtended(System.DateTime firstDate, int days, string codiceCliente, string numOrdine, string codTipo, ConfigurationLib.ConfigState leadTimeConfig) {
            // Six values are sent in signature order. leadTimeConfig is last.
            object[] results = this.Invoke("GetCalendarioExtended", new object[] {
                        firstDate,
                        days,
                        codiceCliente,
                        numOrdine,
                        codTipo,
                        leadTimeConfig});
            // Returns the date array taken from element 0 of the reply.
            return ((System.DateTime[])(results[0]));
        }
        
        public void GetCalendarioExtendedAsync(System.DateTime firstDate, int days, string codiceCliente, string numOrdine, string codTipo, ConfigurationLib.ConfigState leadTimeConfig) {
            // Forwards a null user state.
            this.GetCalendarioExtendedAsync(firstDate, days, codiceCliente, numOrdine, codTipo, leadTimeConfig, null);
        }
        
        public void GetCalendarioExtendedAsync(System.DateTime firstDate, int days, string codiceCliente, string numOrdine, string codTipo, ConfigurationLib.ConfigState leadTimeConfig, object userState) {
            // Lazily creates the extended calendar callback.
            if ((this.GetCalendarioExtendedOperationCompleted == null)) {
                this.GetCalendarioExtendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalendarioExtendedOperationCompleted);
            }
            // The order must match GetCalendarioExtended's six parameters exactly.
            this.InvokeAsync("GetCalendarioExtended", new object[] {
                        firstDate,
                        days,
                        codiceCliente,
                        numOrdine,
                        codTipo,
                        leadTimeConfig}, this.GetCalendarioExtendedOperationCompleted, userState);
        }
        
        private void OnGetCalendarioExtendedOperationCompleted(object arg) {
            // Drops the reply when no handler is attached.
            if ((this.GetCalendarioExtendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results to the typed GetCalendarioExtended event arguments.
                this.GetCalendarioExtendedCompleted(this, new GetCalendarioExtendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as CheckStaccoOrdine, with a language string sent first. The returned
        /// messages are CheckMessage item elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/CheckVerificaOrdine", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CheckMessage")]
        public RallaTec.TGeo.Objects.CheckMessage[] CheckVerificaOrdine(string linguaTGeo, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente) {
            // Sends linguaTGeo, then the quote, then the customer.
            object[] results = this.Invoke("CheckVerificaOrdine", new object[] {
                        linguaTGeo,
                        preventivo,
                        cliente});
            // Returns the message array from element 0 of the reply.
            return ((RallaTec.TGeo.Objects.CheckMessage[])(results[0]));
        }
        
        public void CheckVerificaOrdineAsync(string linguaTGeo, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente) {
            // Forwards a null user state.
            this.CheckVerificaOrdineAsync(linguaTGeo, preventivo, cliente, null);
        }
        
        public void CheckVerificaOrdineAsync(string linguaTGeo, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, object userState) {
            // Creates this operation's callback on first use.
            if ((this.CheckVerificaOrdineOperationCompleted == null)) {
                this.CheckVerificaOrdineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVerificaOrdineOperationCompleted);
            }
            // Keeps linguaTGeo in first position, as in the synchronous method.
            this.InvokeAsync("CheckVerificaOrdine", new object[] {
                        linguaTGeo,
                        preventivo,
                        cliente}, this.CheckVerificaOrdineOperationCompleted, userState);
        }
        
        private void OnCheckVerificaOrdineOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.CheckVerificaOrdineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation flag and user state.
                this.CheckVerificaOrdineCompleted(this, new CheckVerificaOrdineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares CheckVerificaOrdine's parameters and return shape but uses its own SOAP action,
        /// so the two checks are separate operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/CheckInvioOrdine", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CheckMessage")]
        public RallaTec.TGeo.Objects.CheckMessage[] CheckInvioOrdine(string linguaTGeo, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente) {
            // Sends the language, quote and customer in signature order.
            object[] results = this.Invoke("CheckInvioOrdine", new object[] {
                        linguaTGeo,
                        preventivo,
                        cliente});
            // Element 0 holds the CheckMessage array.
            return ((RallaTec.TGeo.Objects.CheckMessage[])(results[0]));
        }
        
        public void CheckInvioOrdineAsync(string linguaTGeo, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente) {
            // Forwards a null user state.
            this.CheckInvioOrdineAsync(linguaTGeo, preventivo, cliente, null);
        }
        
        public void CheckInvioOrdineAsync(string linguaTGeo, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, object userState) {
            // Lazily creates the CheckInvioOrdine callback.
            if ((this.CheckInvioOrdineOperationCompleted == null)) {
                this.CheckInvioOrdineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInvioOrdineOperationCompleted);
            }
            // Argument order matches the synchronous CheckInvioOrdine.
            this.InvokeAsync("CheckInvioOrdine", new object[] {
                        linguaTGeo,
                        preventivo,
                        cliente}, this.CheckInvioOrdineOperationCompleted, userState);
        }
        
        private void OnCheckInvioOrdineOperationCompleted(object arg) {
            // Drops the outcome when no handler is attached.
            if ((this.CheckInvioOrdineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for CheckInvioOrdineCompleted handlers.
                this.CheckInvioOrdineCompleted(this, new CheckInvioOrdineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a quote and a customer and receives a single string. This operation has only a
        /// blocking form, which throws on a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetOrderNoForce", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderNoForce(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente) {
            // Packs preventivo then cliente in declaration order.
            object[] results = this.Invoke("GetOrderNoForce", new object[] {
                        preventivo,
                        cliente});
            // Returns the string from element 0 of the reply. A null value passes through the cast
            // unchanged.
            return ((string)(results[0]));
        }
    }
}
