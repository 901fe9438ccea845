#pragma warning disable 1591

namespace JaldaTor.TGeo.NetClient.TGeoService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TGeoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Full asynchronous form of GetTipoOrdine2: the call returns at once and the outcome
        /// arrives later through GetTipoOrdine2Completed. userState is passed through unchanged, so
        /// a handler can tell overlapping calls apart. The base protocol class rejects a non-null
        /// userState that is already in use by a pending call.
        /// </summary>
        public void GetTipoOrdine2Async(string idPostazione, object userState) {
            // The completion delegate is created on the first asynchronous call and then reused by
            // every later call on this instance, so all of them go through the same
            // OnGetTipoOrdine2OperationCompleted.
            if ((this.GetTipoOrdine2OperationCompleted == null)) {
                this.GetTipoOrdine2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoOrdine2OperationCompleted);
            }
            // The string must match the name of a SOAP method on this client type, because the
            // base class looks up the operation's metadata by that name. The array entries must
            // follow the parameter order of that method.
            this.InvokeAsync("GetTipoOrdine2", new object[] {
                        idPostazione}, this.GetTipoOrdine2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, whether the call succeeded, failed or was cancelled. arg
        /// is the InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OnGetTipoOrdine2OperationCompleted(object arg) {
            // With no handler attached, the result is dropped without error and nothing else
            // happens.
            if ((this.GetTipoOrdine2Completed != null)) {
                // The cast is valid because InvokeAsync is always handed a delegate for this
                // method, and the base class passes it an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over as a raw object array, and the typed event-args class
                // reads the return value out of it. A remote error arrives in Error and is not
                // thrown here.
                this.GetTipoOrdine2Completed(this, new GetTipoOrdine2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the three arguments become child elements of one wrapper
        /// element in the request namespace, and the first string is sent as the SOAP action. The
        /// operation returns nothing, so the caller learns only whether Invoke threw.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SendBloccoAgente", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendBloccoAgente(RallaTec.TGeo.Objects.Blocco blocco, string postazione, string utente, string password) {
            // Blocks until the reply arrives. An error reply from the server surfaces as a
            // SoapException thrown from Invoke. The returned array is not read because the
            // operation has no return value.
            this.Invoke("SendBloccoAgente", new object[] {
                        blocco,
                        postazione,
                        utente,
                        password});
        }
        
        /// <summary>
        /// Convenience overload. It forwards null as userState, so this call carries no caller
        /// token in its completion event.
        /// </summary>
        public void SendBloccoAgenteAsync(RallaTec.TGeo.Objects.Blocco blocco, string postazione, string utente, string password) {
            this.SendBloccoAgenteAsync(blocco, postazione, utente, password, null);
        }
        
        /// <summary>
        /// Non-blocking form of SendBloccoAgente: the four arguments are serialized in the same
        /// order as in the blocking call.
        /// </summary>
        public void SendBloccoAgenteAsync(RallaTec.TGeo.Objects.Blocco blocco, string postazione, string utente, string password, object userState) {
            // Created once per client instance. Later SendBloccoAgenteAsync calls reuse the same
            // delegate.
            if ((this.SendBloccoAgenteOperationCompleted == null)) {
                this.SendBloccoAgenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendBloccoAgenteOperationCompleted);
            }
            // The userState passed here comes back unchanged in AsyncCompletedEventArgs.UserState,
            // which is how a handler matches a completion to its request.
            this.InvokeAsync("SendBloccoAgente", new object[] {
                        blocco,
                        postazione,
                        utente,
                        password}, this.SendBloccoAgenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation returns no value, so there is nothing to read from Results. Only success,
        /// error and cancellation are reported.
        /// </summary>
        private void OnSendBloccoAgenteOperationCompleted(object arg) {
            if ((this.SendBloccoAgenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs instead of a typed class because no
                // result has to be carried. Callers should check Error before assuming the block
                // was sent.
                this.SendBloccoAgenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped SOAP call with no return value. bloccoId goes out as an int
        /// element, and clientVersion is serialized as an object element after the credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/RemoveBloccoAgenteRepl", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveBloccoAgenteRepl(int bloccoId, string postazione, string utente, string password, RallaTec.TGeo.Objects.ReplicaVersion clientVersion) {
            // Argument order here (id, postazione, utente, password, clientVersion) has to stay in
            // step with the method's own parameter list. The serializer pairs array entries with
            // parameters by position.
            this.Invoke("RemoveBloccoAgenteRepl", new object[] {
                        bloccoId,
                        postazione,
                        utente,
                        password,
                        clientVersion});
        }
        
        /// <summary>
        /// Passes a null userState, which leaves the caller with no token to tell this completion
        /// apart from others of the same operation.
        /// </summary>
        public void RemoveBloccoAgenteReplAsync(int bloccoId, string postazione, string utente, string password, RallaTec.TGeo.Objects.ReplicaVersion clientVersion) {
            this.RemoveBloccoAgenteReplAsync(bloccoId, postazione, utente, password, clientVersion, null);
        }
        
        /// <summary>
        /// Starts RemoveBloccoAgenteRepl without blocking. Completion is reported through
        /// RemoveBloccoAgenteReplCompleted on the context captured by the base class.
        /// </summary>
        public void RemoveBloccoAgenteReplAsync(int bloccoId, string postazione, string utente, string password, RallaTec.TGeo.Objects.ReplicaVersion clientVersion, object userState) {
            if ((this.RemoveBloccoAgenteReplOperationCompleted == null)) {
                this.RemoveBloccoAgenteReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveBloccoAgenteReplOperationCompleted);
            }
            // The delegate stored in RemoveBloccoAgenteReplOperationCompleted is what routes the
            // result back to OnRemoveBloccoAgenteReplOperationCompleted.
            this.InvokeAsync("RemoveBloccoAgenteRepl", new object[] {
                        bloccoId,
                        postazione,
                        utente,
                        password,
                        clientVersion}, this.RemoveBloccoAgenteReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RemoveBloccoAgenteRepl. It only forwards Error, Cancelled and
        /// UserState, because the remote method returns nothing.
        /// </summary>
        private void OnRemoveBloccoAgenteReplOperationCompleted(object arg) {
            if ((this.RemoveBloccoAgenteReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the caller cancelled the call through the base class's
                // CancelAsync with the same userState.
                this.RemoveBloccoAgenteReplCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as SendBloccoAgente, plus a trailing ReplicaVersion element. The SOAP
        /// action string is distinct, so the server can tell the two operations apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SendBloccoAgenteRepl", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendBloccoAgenteRepl(RallaTec.TGeo.Objects.Blocco blocco, string postazione, string utente, string password, RallaTec.TGeo.Objects.ReplicaVersion clientVersion) {
            // Synchronous call. Any transport error or server error reply is thrown to the caller
            // instead of being returned.
            this.Invoke("SendBloccoAgenteRepl", new object[] {
                        blocco,
                        postazione,
                        utente,
                        password,
                        clientVersion});
        }
        
        /// <summary>
        /// Shorthand for the six-argument overload with userState set to null.
        /// </summary>
        public void SendBloccoAgenteReplAsync(RallaTec.TGeo.Objects.Blocco blocco, string postazione, string utente, string password, RallaTec.TGeo.Objects.ReplicaVersion clientVersion) {
            this.SendBloccoAgenteReplAsync(blocco, postazione, utente, password, clientVersion, null);
        }
        
        /// <summary>
        /// Asynchronous SendBloccoAgenteRepl. The five serialized arguments are listed below in the
        /// same order as in the blocking method.
        /// </summary>
        public void SendBloccoAgenteReplAsync(RallaTec.TGeo.Objects.Blocco blocco, string postazione, string utente, string password, RallaTec.TGeo.Objects.ReplicaVersion clientVersion, object userState) {
            if ((this.SendBloccoAgenteReplOperationCompleted == null)) {
                this.SendBloccoAgenteReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendBloccoAgenteReplOperationCompleted);
            }
            // The method name and argument order must agree with the blocking
            // SendBloccoAgenteRepl, whose attributes supply the SOAP metadata for this async path
            // as well.
            this.InvokeAsync("SendBloccoAgenteRepl", new object[] {
                        blocco,
                        postazione,
                        utente,
                        password,
                        clientVersion}, this.SendBloccoAgenteReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion into the SendBloccoAgenteReplCompleted event, or
        /// drops it when no handler is attached.
        /// </summary>
        private void OnSendBloccoAgenteReplOperationCompleted(object arg) {
            if ((this.SendBloccoAgenteReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No typed result class is needed, because the remote operation returns nothing.
                this.SendBloccoAgenteReplCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single int. With the wrapped style, the response element holds one child that
        /// the serializer turns into a boxed int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetSyncPrevID", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSyncPrevID(string postazione, string postazioneCod) {
            // Invoke returns one entry per out value. For this method that is the return value
            // alone, so results has one element.
            object[] results = this.Invoke("GetSyncPrevID", new object[] {
                        postazione,
                        postazioneCod});
            // Unboxes the first result. If the server answers 42, results is { 42 } with the value
            // boxed, and the cast yields 42. A value that is not a boxed int would make the cast
            // throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetSyncPrevIDAsync(string postazione, string postazioneCod) {
            this.GetSyncPrevIDAsync(postazione, postazioneCod, null);
        }
        
        /// <summary>
        /// Starts GetSyncPrevID in the background. The int result is later exposed by
        /// GetSyncPrevIDCompletedEventArgs instead of being returned here.
        /// </summary>
        public void GetSyncPrevIDAsync(string postazione, string postazioneCod, object userState) {
            if ((this.GetSyncPrevIDOperationCompleted == null)) {
                this.GetSyncPrevIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSyncPrevIDOperationCompleted);
            }
            this.InvokeAsync("GetSyncPrevID", new object[] {
                        postazione,
                        postazioneCod}, this.GetSyncPrevIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the raw Results array into GetSyncPrevIDCompletedEventArgs, which reads out the
        /// int.
        /// </summary>
        private void OnGetSyncPrevIDOperationCompleted(object arg) {
            if ((this.GetSyncPrevIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied over unchanged, so a handler sees the
                // same outcome the base class recorded.
                this.GetSyncPrevIDCompleted(this, new GetSyncPrevIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Authenticated query that returns a single int. The postazione, utente and password
        /// values travel as plain elements of the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetMaxIDBlocco", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMaxIDBlocco(string postazione, string utente, string password) {
            // Blocks until the server replies. The three arguments are sent in the listed order.
            object[] results = this.Invoke("GetMaxIDBlocco", new object[] {
                        postazione,
                        utente,
                        password});
            // Unboxes the single returned int. A missing or non-int entry would cause the cast to
            // throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut to the four-argument overload.
        /// </summary>
        public void GetMaxIDBloccoAsync(string postazione, string utente, string password) {
            this.GetMaxIDBloccoAsync(postazione, utente, password, null);
        }
        
        /// <summary>
        /// Non-blocking GetMaxIDBlocco. The result reaches GetMaxIDBloccoCompleted through
        /// GetMaxIDBloccoCompletedEventArgs.
        /// </summary>
        public void GetMaxIDBloccoAsync(string postazione, string utente, string password, object userState) {
            if ((this.GetMaxIDBloccoOperationCompleted == null)) {
                this.GetMaxIDBloccoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxIDBloccoOperationCompleted);
            }
            this.InvokeAsync("GetMaxIDBlocco", new object[] {
                        postazione,
                        utente,
                        password}, this.GetMaxIDBloccoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for GetMaxIDBlocco. Results is passed on without being read here.
        /// </summary>
        private void OnGetMaxIDBloccoOperationCompleted(object arg) {
            if ((this.GetMaxIDBloccoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class receives Results and is where the int value is taken from.
                this.GetMaxIDBloccoCompleted(this, new GetMaxIDBloccoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute makes the serializer expect each array member as an element named
        /// Blocco inside the response's result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetBlocchiInvio", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Blocco")]
        public RallaTec.TGeo.Objects.Blocco[] GetBlocchiInvio(string codLingua, string postazione) {
            // codLingua comes first and postazione second, matching the parameter order of
            // GetBlocchiInvio.
            object[] results = this.Invoke("GetBlocchiInvio", new object[] {
                        codLingua,
                        postazione});
            // The first result is cast to a Blocco array. An empty list arrives as a zero-length
            // array, while a result element that is absent may deserialize as null, so callers
            // should allow for both.
            return ((RallaTec.TGeo.Objects.Blocco[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null as userState.
        /// </summary>
        public void GetBlocchiInvioAsync(string codLingua, string postazione) {
            this.GetBlocchiInvioAsync(codLingua, postazione, null);
        }
        
        /// <summary>
        /// Background form of GetBlocchiInvio. The Blocco array is delivered through
        /// GetBlocchiInvioCompletedEventArgs.
        /// </summary>
        public void GetBlocchiInvioAsync(string codLingua, string postazione, object userState) {
            if ((this.GetBlocchiInvioOperationCompleted == null)) {
                this.GetBlocchiInvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlocchiInvioOperationCompleted);
            }
            this.InvokeAsync("GetBlocchiInvio", new object[] {
                        codLingua,
                        postazione}, this.GetBlocchiInvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished GetBlocchiInvio call to its event, or discards it when no one is
        /// subscribed.
        /// </summary>
        private void OnGetBlocchiInvioOperationCompleted(object arg) {
            if ((this.GetBlocchiInvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take the whole Results array, from which the Blocco array is
                // read.
                this.GetBlocchiInvioCompleted(this, new GetBlocchiInvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each returned item is serialized as an element named TipoOrdine. Only identificativo and
        /// password are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetTipoOrdineAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TipoOrdine")]
        public RallaTec.TGeo.Objects.TipoOrdine[] GetTipoOrdineAuth(string identificativo, string password) {
            // Synchronous request. A rejected login, if the server signals it with an error reply,
            // surfaces here as a thrown SoapException.
            object[] results = this.Invoke("GetTipoOrdineAuth", new object[] {
                        identificativo,
                        password});
            // Casts the first result to a TipoOrdine array, which may be empty.
            return ((RallaTec.TGeo.Objects.TipoOrdine[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void GetTipoOrdineAuthAsync(string identificativo, string password) {
            this.GetTipoOrdineAuthAsync(identificativo, password, null);
        }
        
        /// <summary>
        /// Asynchronous GetTipoOrdineAuth. The credentials are serialized the same way as in the
        /// blocking call.
        /// </summary>
        public void GetTipoOrdineAuthAsync(string identificativo, string password, object userState) {
            if ((this.GetTipoOrdineAuthOperationCompleted == null)) {
                this.GetTipoOrdineAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoOrdineAuthOperationCompleted);
            }
            this.InvokeAsync("GetTipoOrdineAuth", new object[] {
                        identificativo,
                        password}, this.GetTipoOrdineAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTipoOrdineAuthCompleted with the results wrapped in
        /// GetTipoOrdineAuthCompletedEventArgs.
        /// </summary>
        private void OnGetTipoOrdineAuthOperationCompleted(object arg) {
            if ((this.GetTipoOrdineAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTipoOrdineAuthCompleted(this, new GetTipoOrdineAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The knowledge parameter carries its own XmlArrayItem attribute, so each ReplicaVersion
        /// is written as an element of that name. The reply's items are named Cliente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getUpdateListClienti", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Cliente")]
        public RallaTec.TGeo.Objects.Cliente[] getUpdateListClienti(string identificativo, string password, string codicePostazione, [System.Xml.Serialization.XmlArrayItemAttribute("ReplicaVersion")] RallaTec.TGeo.Objects.ReplicaVersion[] knowledge) {
            // Sends the caller's ReplicaVersion array along with the credentials and
            // codicePostazione. The server's reply is a Cliente array.
            object[] results = this.Invoke("getUpdateListClienti", new object[] {
                        identificativo,
                        password,
                        codicePostazione,
                        knowledge});
            // Casts the first result to a Cliente array. How many entries come back depends on the
            // knowledge sent, and the server may return none.
            return ((RallaTec.TGeo.Objects.Cliente[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getUpdateListClientiAsync(string identificativo, string password, string codicePostazione, RallaTec.TGeo.Objects.ReplicaVersion[] knowledge) {
            this.getUpdateListClientiAsync(identificativo, password, codicePostazione, knowledge, null);
        }
        
        /// <summary>
        /// Non-blocking getUpdateListClienti. The knowledge array is serialized with the same
        /// element names as in the blocking method, whose attributes define them.
        /// </summary>
        public void getUpdateListClientiAsync(string identificativo, string password, string codicePostazione, RallaTec.TGeo.Objects.ReplicaVersion[] knowledge, object userState) {
            if ((this.getUpdateListClientiOperationCompleted == null)) {
                this.getUpdateListClientiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUpdateListClientiOperationCompleted);
            }
            this.InvokeAsync("getUpdateListClienti", new object[] {
                        identificativo,
                        password,
                        codicePostazione,
                        knowledge}, this.getUpdateListClientiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for getUpdateListClienti. The lowercase g in the name keeps it consistent
        /// with the operation name, so the delegate and event names still line up.
        /// </summary>
        private void OngetUpdateListClientiOperationCompleted(object arg) {
            if ((this.getUpdateListClientiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUpdateListClientiCompleted(this, new getUpdateListClientiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as getUpdateListClienti, but each reply item is a PreventivoVersion
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getUpdateList", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("PreventivoVersion")]
        public RallaTec.TGeo.DataLibrary.Data.PreventivoVersion[] getUpdateList(string identificativo, string password, string codicePostazione, [System.Xml.Serialization.XmlArrayItemAttribute("ReplicaVersion")] RallaTec.TGeo.Objects.ReplicaVersion[] knowledge) {
            // The operation name string is lowercase like the method itself. Because the base
            // class looks up the method by this name, the two must stay spelled the same.
            object[] results = this.Invoke("getUpdateList", new object[] {
                        identificativo,
                        password,
                        codicePostazione,
                        knowledge});
            // Casts the first result to a PreventivoVersion array.
            return ((RallaTec.TGeo.DataLibrary.Data.PreventivoVersion[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void getUpdateListAsync(string identificativo, string password, string codicePostazione, RallaTec.TGeo.Objects.ReplicaVersion[] knowledge) {
            this.getUpdateListAsync(identificativo, password, codicePostazione, knowledge, null);
        }
        
        /// <summary>
        /// Asynchronous getUpdateList. The PreventivoVersion array is delivered in
        /// getUpdateListCompletedEventArgs.
        /// </summary>
        public void getUpdateListAsync(string identificativo, string password, string codicePostazione, RallaTec.TGeo.Objects.ReplicaVersion[] knowledge, object userState) {
            if ((this.getUpdateListOperationCompleted == null)) {
                this.getUpdateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUpdateListOperationCompleted);
            }
            this.InvokeAsync("getUpdateList", new object[] {
                        identificativo,
                        password,
                        codicePostazione,
                        knowledge}, this.getUpdateListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of getUpdateList to its event together with the raw Results
        /// array.
        /// </summary>
        private void OngetUpdateListOperationCompleted(object arg) {
            if ((this.getUpdateListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUpdateListCompleted(this, new getUpdateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third list query with the same four request elements. Reply items are named
        /// AuxDataVersion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getUpdateAuxDataList", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AuxDataVersion")]
        public RallaTec.TGeo.DataLibrary.Data.AuxDataVersion[] getUpdateAuxDataList(string identificativo, string password, string codicePostazione, [System.Xml.Serialization.XmlArrayItemAttribute("ReplicaVersion")] RallaTec.TGeo.Objects.ReplicaVersion[] knowledge) {
            // Request order: identificativo, password, codicePostazione, knowledge.
            object[] results = this.Invoke("getUpdateAuxDataList", new object[] {
                        identificativo,
                        password,
                        codicePostazione,
                        knowledge});
            // Casts the first result to an AuxDataVersion array.
            return ((RallaTec.TGeo.DataLibrary.Data.AuxDataVersion[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getUpdateAuxDataListAsync(string identificativo, string password, string codicePostazione, RallaTec.TGeo.Objects.ReplicaVersion[] knowledge) {
            this.getUpdateAuxDataListAsync(identificativo, password, codicePostazione, knowledge, null);
        }
        
        /// <summary>
        /// Background form of getUpdateAuxDataList. The delegate is created once, then reused by
        /// every later call.
        /// </summary>
        public void getUpdateAuxDataListAsync(string identificativo, string password, string codicePostazione, RallaTec.TGeo.Objects.ReplicaVersion[] knowledge, object userState) {
            if ((this.getUpdateAuxDataListOperationCompleted == null)) {
                this.getUpdateAuxDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUpdateAuxDataListOperationCompleted);
            }
            this.InvokeAsync("getUpdateAuxDataList", new object[] {
                        identificativo,
                        password,
                        codicePostazione,
                        knowledge}, this.getUpdateAuxDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome into getUpdateAuxDataListCompletedEventArgs before raising the event.
        /// </summary>
        private void OngetUpdateAuxDataListOperationCompleted(object arg) {
            if ((this.getUpdateAuxDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUpdateAuxDataListCompleted(this, new getUpdateAuxDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a typed DataTable from the dsPreventivi dataset. The serializer rebuilds it from
        /// the response XML as a new table, not attached to any local dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getListaOggetti", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.DataLibrary.dsPreventivi.oggettiDataTable getListaOggetti(RallaTec.TGeo.Objects.PreventivoKey pk) {
            // Only the PreventivoKey object is sent. Its public fields or properties become the
            // XML content.
            object[] results = this.Invoke("getListaOggetti", new object[] {
                        pk});
            // Casts the first result to oggettiDataTable. The cast throws if the payload
            // deserializes to another type.
            return ((RallaTec.TGeo.DataLibrary.dsPreventivi.oggettiDataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void getListaOggettiAsync(RallaTec.TGeo.Objects.PreventivoKey pk) {
            this.getListaOggettiAsync(pk, null);
        }
        
        /// <summary>
        /// Asynchronous getListaOggetti. The DataTable arrives later through
        /// getListaOggettiCompletedEventArgs.
        /// </summary>
        public void getListaOggettiAsync(RallaTec.TGeo.Objects.PreventivoKey pk, object userState) {
            if ((this.getListaOggettiOperationCompleted == null)) {
                this.getListaOggettiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetListaOggettiOperationCompleted);
            }
            this.InvokeAsync("getListaOggetti", new object[] {
                        pk}, this.getListaOggettiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getListaOggettiCompleted if subscribed, passing along the raw results.
        /// </summary>
        private void OngetListaOggettiOperationCompleted(object arg) {
            if ((this.getListaOggettiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getListaOggettiCompleted(this, new getListaOggettiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a key plus an array of command strings, and gets back a single bool from the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/doVarSet", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool doVarSet(RallaTec.TGeo.Objects.PreventivoKey pk, string[] comandi) {
            // comandi is sent as a string array in the same call. The order of the strings inside
            // it is kept as given.
            object[] results = this.Invoke("doVarSet", new object[] {
                        pk,
                        comandi});
            // Unboxes the bool result. Any value other than a boxed bool would make the cast
            // throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null as userState.
        /// </summary>
        public void doVarSetAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string[] comandi) {
            this.doVarSetAsync(pk, comandi, null);
        }
        
        /// <summary>
        /// Non-blocking doVarSet. The bool outcome is exposed by doVarSetCompletedEventArgs.
        /// </summary>
        public void doVarSetAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string[] comandi, object userState) {
            if ((this.doVarSetOperationCompleted == null)) {
                this.doVarSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoVarSetOperationCompleted);
            }
            this.InvokeAsync("doVarSet", new object[] {
                        pk,
                        comandi}, this.doVarSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for doVarSet. Results is passed to the typed args without being inspected.
        /// </summary>
        private void OndoVarSetOperationCompleted(object arg) {
            if ((this.doVarSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doVarSetCompleted(this, new doVarSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking a key and a stato string. Success is shown only by the call
        /// returning without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/doFineOrdine", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void doFineOrdine(RallaTec.TGeo.Objects.PreventivoKey pk, string stato) {
            // The array returned by Invoke is ignored, because this method has no return value.
            this.Invoke("doFineOrdine", new object[] {
                        pk,
                        stato});
        }
        
        /// <summary>
        /// Null-userState shortcut to the full overload.
        /// </summary>
        public void doFineOrdineAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string stato) {
            this.doFineOrdineAsync(pk, stato, null);
        }
        
        /// <summary>
        /// Asynchronous doFineOrdine. Errors arrive in AsyncCompletedEventArgs.Error instead of
        /// being thrown.
        /// </summary>
        public void doFineOrdineAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string stato, object userState) {
            if ((this.doFineOrdineOperationCompleted == null)) {
                this.doFineOrdineOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoFineOrdineOperationCompleted);
            }
            this.InvokeAsync("doFineOrdine", new object[] {
                        pk,
                        stato}, this.doFineOrdineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished doFineOrdine call to doFineOrdineCompleted.
        /// </summary>
        private void OndoFineOrdineOperationCompleted(object arg) {
            if ((this.doFineOrdineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here, since there is no return value to
                // expose.
                this.doFineOrdineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a postazione and a ReplicaVersion array, and returns one int from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/MonitorPreventiviToUpdate", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MonitorPreventiviToUpdate(string postazione, [System.Xml.Serialization.XmlArrayItemAttribute("ReplicaVersion")] RallaTec.TGeo.Objects.ReplicaVersion[] rk) {
            // postazione goes first and rk second, in parameter order.
            object[] results = this.Invoke("MonitorPreventiviToUpdate", new object[] {
                        postazione,
                        rk});
            // Unboxes the single int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void MonitorPreventiviToUpdateAsync(string postazione, RallaTec.TGeo.Objects.ReplicaVersion[] rk) {
            this.MonitorPreventiviToUpdateAsync(postazione, rk, null);
        }
        
        /// <summary>
        /// Non-blocking MonitorPreventiviToUpdate. The int is delivered through
        /// MonitorPreventiviToUpdateCompletedEventArgs.
        /// </summary>
        public void MonitorPreventiviToUpdateAsync(string postazione, RallaTec.TGeo.Objects.ReplicaVersion[] rk, object userState) {
            if ((this.MonitorPreventiviToUpdateOperationCompleted == null)) {
                this.MonitorPreventiviToUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMonitorPreventiviToUpdateOperationCompleted);
            }
            this.InvokeAsync("MonitorPreventiviToUpdate", new object[] {
                        postazione,
                        rk}, this.MonitorPreventiviToUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MonitorPreventiviToUpdateCompleted with the wrapped results if a handler is
        /// attached.
        /// </summary>
        private void OnMonitorPreventiviToUpdateOperationCompleted(object arg) {
            if ((this.MonitorPreventiviToUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MonitorPreventiviToUpdateCompleted(this, new MonitorPreventiviToUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only postazione and reads back one int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/MonitorPreventiviToDownload", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MonitorPreventiviToDownload(string postazione) {
            // Single-argument wrapped request.
            object[] results = this.Invoke("MonitorPreventiviToDownload", new object[] {
                        postazione});
            // Unboxes the returned int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void MonitorPreventiviToDownloadAsync(string postazione) {
            this.MonitorPreventiviToDownloadAsync(postazione, null);
        }
        
        /// <summary>
        /// Asynchronous MonitorPreventiviToDownload. The int result reaches
        /// MonitorPreventiviToDownloadCompletedEventArgs.
        /// </summary>
        public void MonitorPreventiviToDownloadAsync(string postazione, object userState) {
            if ((this.MonitorPreventiviToDownloadOperationCompleted == null)) {
                this.MonitorPreventiviToDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMonitorPreventiviToDownloadOperationCompleted);
            }
            this.InvokeAsync("MonitorPreventiviToDownload", new object[] {
                        postazione}, this.MonitorPreventiviToDownloadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of MonitorPreventiviToDownload to its event together with the
        /// Results array.
        /// </summary>
        private void OnMonitorPreventiviToDownloadOperationCompleted(object arg) {
            if ((this.MonitorPreventiviToDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MonitorPreventiviToDownloadCompleted(this, new MonitorPreventiviToDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as MonitorPreventiviToUpdate, with a separate SOAP action, and
        /// returns one int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/MonitorNotesToDownload", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MonitorNotesToDownload(string postazione, [System.Xml.Serialization.XmlArrayItemAttribute("ReplicaVersion")] RallaTec.TGeo.Objects.ReplicaVersion[] rk) {
            // postazione is sent first, followed by the rk array whose elements are named
            // ReplicaVersion.
            object[] results = this.Invoke("MonitorNotesToDownload", new object[] {
                        postazione,
                        rk});
            // Unboxes the single int from the first result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null as userState.
        /// </summary>
        public void MonitorNotesToDownloadAsync(string postazione, RallaTec.TGeo.Objects.ReplicaVersion[] rk) {
            this.MonitorNotesToDownloadAsync(postazione, rk, null);
        }
        
        /// <summary>
        /// Starts MonitorNotesToDownload without blocking. The completion delegate is built once
        /// and kept in MonitorNotesToDownloadOperationCompleted.
        /// </summary>
        public void MonitorNotesToDownloadAsync(string postazione, RallaTec.TGeo.Objects.ReplicaVersion[] rk, object userState) {
            if ((this.MonitorNotesToDownloadOperationCompleted == null)) {
                this.MonitorNotesToDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMonitorNotesToDownloadOperationCompleted);
            }
            // The callback passed here is the one created just above, so the result reaches
            // OnMonitorNotesToDownloadOperationCompleted.
            this.InvokeAsync("MonitorNotesToDownload", new object[] {
                        postazione,
                        rk}, this.MonitorNotesToDownloadOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
