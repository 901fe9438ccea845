/*
 * Sends SOAP requests for confirming, sending back and versioning "preventivo" and "progetto"
 * records, and for uploading file chunks, all through SoapHttpClientProtocol in document/literal
 * wrapped style. Most operations have a blocking method that calls Invoke and two Async overloads
 * that call InvokeAsync and return at once. For async calls, each operation keeps a
 * SendOrPostCallback field that is built on first use and then reused. The protocol later invokes
 * that callback with an InvokeCompletedEventArgs, and the matching On...Completed handler turns it
 * into the operation's public Completed event. Invoke and InvokeAsync find the target method by
 * the string name, so each string must match a method on this class that carries the SOAP
 * attribute, and the object array must list arguments in declaration order.
 */
namespace JaldaTor.TGeo.NetClient.TGeoService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using RallaTec.TGeo.Objects;
    using RallaTec.TGeo.DataLibrary.Data;
    
    
    public partial class TGeoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void SavePreventivoConfirmAsync(string strPreventivoId, string strPostazioneId, object userState) {
            // The callback field is null until the first asynchronous call of this operation and
            // is then reused. The delegate is bound to this proxy instance, so completions always
            // raise this instance's event.
            if ((this.SavePreventivoConfirmOperationCompleted == null)) {
                // SendOrPostCallback is the delegate type that the event-based async machinery
                // posts back to the SynchronizationContext captured when the call started.
                this.SavePreventivoConfirmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoConfirmOperationCompleted);
            }
            // InvokeAsync returns before any response arrives. A server fault or network error is
            // not thrown here; it comes back as Error inside the callback argument, together with
            // the caller's userState.
            this.InvokeAsync("SavePreventivoConfirm", new object[] {
                        strPreventivoId,
                        strPostazioneId}, this.SavePreventivoConfirmOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the Async method was called, for example a Windows
        /// Forms UI thread, so subscribers can update that context's objects without marshalling.
        /// </summary>
        private void OnSavePreventivoConfirmOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, Error included, so a failed asynchronous
            // confirm is only seen by code that handles the event.
            if ((this.SavePreventivoConfirmCompleted != null)) {
                // The protocol hands its callback an InvokeCompletedEventArgs boxed as object,
                // which is why this unchecked cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are
                // forwarded and Results is discarded. Handlers should test Error before treating
                // the confirm as done.
                this.SavePreventivoConfirmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoConfirmAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoConfirmAuth(string strPreventivoId, string strPostazioneId, string identificativo, string password) {
            // Blocks the calling thread until the response arrives or Timeout elapses. A SOAP
            // fault surfaces as SoapException and a transport failure as WebException. The four
            // values become child elements of a wrapper element named after the operation, in this
            // order.
            this.Invoke("SavePreventivoConfirmAuth", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        identificativo,
                        password});
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmAuthAsync(string strPreventivoId, string strPostazioneId, string identificativo, string password) {
            // Passes null as userState, so when several of these calls run at once their
            // completions cannot be told apart by state.
            this.SavePreventivoConfirmAuthAsync(strPreventivoId, strPostazioneId, identificativo, password, null);
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmAuthAsync(string strPreventivoId, string strPostazioneId, string identificativo, string password, object userState) {
            // Lazy creation of the shared completion delegate for the Auth variant, separate from
            // the plain variant's field so each event fires only for its own operation.
            if ((this.SavePreventivoConfirmAuthOperationCompleted == null)) {
                // Binding to OnSavePreventivoConfirmAuthOperationCompleted ties every completion
                // of this operation to SavePreventivoConfirmAuthCompleted.
                this.SavePreventivoConfirmAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoConfirmAuthOperationCompleted);
            }
            // The credential pair identificativo and password travels as ordinary body elements
            // after the two ids. The array order must match the parameter list, because swapping
            // entries would send each value under the other parameter's element name.
            this.InvokeAsync("SavePreventivoConfirmAuth", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        identificativo,
                        password}, this.SavePreventivoConfirmAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished SavePreventivoConfirmAuthAsync request, on the captured
        /// context.
        /// </summary>
        private void OnSavePreventivoConfirmAuthOperationCompleted(object arg) {
            // Skips raising when nobody listens; the result and any error are then lost.
            if ((this.SavePreventivoConfirmAuthCompleted != null)) {
                // Cast relies on the protocol always supplying InvokeCompletedEventArgs to
                // callbacks.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A rejected credential or server fault shows up here only as Error, since the
                // void operation has no Results to pass on.
                this.SavePreventivoConfirmAuthCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoConfirmUserIdRepl", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoConfirmUserIdRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // XmlSerializer writes both ReplicaVersion values into the body from their public
            // members. creationVersion must precede updateVersion here, as it does in the
            // signature.
            this.Invoke("SavePreventivoConfirmUserIdRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        creationVersion,
                        updateVersion});
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmUserIdReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Convenience overload: forwards all five arguments unchanged and supplies null as
            // userState.
            this.SavePreventivoConfirmUserIdReplAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion, null);
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmUserIdReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion, object userState) {
            // Each operation owns its own callback field, so completions of different operations
            // never cross events.
            if ((this.SavePreventivoConfirmUserIdReplOperationCompleted == null)) {
                this.SavePreventivoConfirmUserIdReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoConfirmUserIdReplOperationCompleted);
            }
            // The five values are passed positionally. Because both versions have the same type,
            // swapping them would still compile and would silently exchange creation and update
            // versions.
            this.InvokeAsync("SavePreventivoConfirmUserIdRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        creationVersion,
                        updateVersion}, this.SavePreventivoConfirmUserIdReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the protocol's completion for SavePreventivoConfirmUserIdRepl into its public
        /// event.
        /// </summary>
        private void OnSavePreventivoConfirmUserIdReplOperationCompleted(object arg) {
            // No subscriber means the completion, including any failure, is discarded.
            if ((this.SavePreventivoConfirmUserIdReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status and state are forwarded; the operation has no return value.
                this.SavePreventivoConfirmUserIdReplCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoConfirmUserId", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoConfirmUserId(string strPreventivoId, string strPostazioneId, string idPostazioneMittente) {
            // Three strings are sent in this order: the preventivo id, the postazione id and
            // idPostazioneMittente. The returned array is ignored because the operation is void.
            this.Invoke("SavePreventivoConfirmUserId", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente});
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmUserIdAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente) {
            // Delegates to the full overload with a null userState.
            this.SavePreventivoConfirmUserIdAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, null);
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmUserIdAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, object userState) {
            // Created once per proxy instance on the first async call of this operation.
            if ((this.SavePreventivoConfirmUserIdOperationCompleted == null)) {
                this.SavePreventivoConfirmUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoConfirmUserIdOperationCompleted);
            }
            // Returns immediately. The three ids are serialized later on the protocol's worker
            // path, so the string values are read when the call is made, not when it completes.
            this.InvokeAsync("SavePreventivoConfirmUserId", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente}, this.SavePreventivoConfirmUserIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the context captured by SavePreventivoConfirmUserIdAsync.
        /// </summary>
        private void OnSavePreventivoConfirmUserIdOperationCompleted(object arg) {
            // Guard against raising an event with no handlers attached.
            if ((this.SavePreventivoConfirmUserIdCompleted != null)) {
                // The cast is sound because InvokeAsync always passes this type to its callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds any SoapException or WebException from the request, and Cancelled is
                // true after CancelAsync with the matching userState.
                this.SavePreventivoConfirmUserIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoConfirmUserIdAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoConfirmUserIdAuth(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password) {
            // Five strings in declaration order: two ids, idPostazioneMittente, then the
            // credential pair. Blocks until reply, fault or timeout.
            this.Invoke("SavePreventivoConfirmUserIdAuth", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password});
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmUserIdAuthAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password) {
            // Null userState overload; the completion event then carries null as UserState.
            this.SavePreventivoConfirmUserIdAuthAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, identificativo, password, null);
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmUserIdAuthAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.SavePreventivoConfirmUserIdAuthOperationCompleted == null)) {
                this.SavePreventivoConfirmUserIdAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoConfirmUserIdAuthOperationCompleted);
            }
            // Request parameters mirror SavePreventivoConfirmUserIdAuth exactly; only the sync or
            // async path differs.
            this.InvokeAsync("SavePreventivoConfirmUserIdAuth", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password}, this.SavePreventivoConfirmUserIdAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SavePreventivoConfirmUserIdAuthAsync.
        /// </summary>
        private void OnSavePreventivoConfirmUserIdAuthOperationCompleted(object arg) {
            // Unhandled completions, failed ones included, vanish here.
            if ((this.SavePreventivoConfirmUserIdAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the event args carry status only.
                this.SavePreventivoConfirmUserIdAuthCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoConfirmUserIdAuthRepl", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoConfirmUserIdAuthRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // This operation has the widest argument list in this group: ids, credentials and both
            // replica versions, seven values in all, in this exact order.
            this.Invoke("SavePreventivoConfirmUserIdAuthRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion});
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmUserIdAuthReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Forwards the seven arguments and adds null as userState.
            this.SavePreventivoConfirmUserIdAuthReplAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, identificativo, password, creationVersion, updateVersion, null);
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmUserIdAuthReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion, object userState) {
            // Built once, then reused by every later call of this operation on the same proxy.
            if ((this.SavePreventivoConfirmUserIdAuthReplOperationCompleted == null)) {
                this.SavePreventivoConfirmUserIdAuthReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoConfirmUserIdAuthReplOperationCompleted);
            }
            // The arguments go out in the same order as the synchronous call. UserState is
            // returned unchanged in the completion args, so callers can use it to match replies to
            // requests.
            this.InvokeAsync("SavePreventivoConfirmUserIdAuthRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion}, this.SavePreventivoConfirmUserIdAuthReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the SavePreventivoConfirmUserIdAuthRepl request ends, successfully or not.
        /// </summary>
        private void OnSavePreventivoConfirmUserIdAuthReplOperationCompleted(object arg) {
            // Raises nothing when there are no handlers.
            if ((this.SavePreventivoConfirmUserIdAuthReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome without Results, since the operation is void.
                this.SavePreventivoConfirmUserIdAuthReplCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SaveProgettoConfirm", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveProgettoConfirm(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // This call sends the same argument list as SavePreventivoConfirmUserIdRepl but
            // selects a different service operation by name, so the two are not interchangeable
            // even though their arrays match.
            this.Invoke("SaveProgettoConfirm", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        creationVersion,
                        updateVersion});
        }
        
        /// <remarks/>
        public void SaveProgettoConfirmAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Null userState overload for SaveProgettoConfirmAsync.
            this.SaveProgettoConfirmAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion, null);
        }
        
        /// <remarks/>
        public void SaveProgettoConfirmAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion, object userState) {
            // First async call creates the delegate; later ones skip this.
            if ((this.SaveProgettoConfirmOperationCompleted == null)) {
                this.SaveProgettoConfirmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProgettoConfirmOperationCompleted);
            }
            // The operation name string drives both method lookup and the SOAP action sent, so it
            // must stay equal to the method name above.
            this.InvokeAsync("SaveProgettoConfirm", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        creationVersion,
                        updateVersion}, this.SaveProgettoConfirmOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SaveProgettoConfirmAsync.
        /// </summary>
        private void OnSaveProgettoConfirmOperationCompleted(object arg) {
            // Nothing is raised, and errors are not surfaced, when no handler is attached.
            if ((this.SaveProgettoConfirmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only event args, since the operation has no result.
                this.SaveProgettoConfirmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SaveProgettoConfirmAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveProgettoConfirmAuth(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // The parameter list matches SavePreventivoConfirmUserIdAuthRepl in shape but targets
            // SaveProgettoConfirmAuth. The password is passed in the body like any other string.
            this.Invoke("SaveProgettoConfirmAuth", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion});
        }
        
        /// <remarks/>
        public void SaveProgettoConfirmAuthAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Adds a null userState and forwards everything else.
            this.SaveProgettoConfirmAuthAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, identificativo, password, creationVersion, updateVersion, null);
        }
        
        /// <remarks/>
        public void SaveProgettoConfirmAuthAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion, object userState) {
            // Lazy delegate creation for SaveProgettoConfirmAuth completions.
            if ((this.SaveProgettoConfirmAuthOperationCompleted == null)) {
                this.SaveProgettoConfirmAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProgettoConfirmAuthOperationCompleted);
            }
            // Seven values in signature order. creationVersion and updateVersion share a type, so
            // their order is checked only by position.
            this.InvokeAsync("SaveProgettoConfirmAuth", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion}, this.SaveProgettoConfirmAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured context once the SaveProgettoConfirmAuth request finishes.
        /// </summary>
        private void OnSaveProgettoConfirmAuthOperationCompleted(object arg) {
            // Skips the event when no listener is registered.
            if ((this.SaveProgettoConfirmAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports Error, Cancelled and UserState only.
                this.SaveProgettoConfirmAuthCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/PreventivoSendBackConfirmUserIdAuthRepl", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PreventivoSendBackConfirmUserIdAuthRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Sends back a preventivo with ids, credentials and both versions. The call blocks,
            // and faults are thrown as SoapException.
            this.Invoke("PreventivoSendBackConfirmUserIdAuthRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion});
        }
        
        /// <remarks/>
        public void PreventivoSendBackConfirmUserIdAuthReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Null userState overload; replies then carry null UserState.
            this.PreventivoSendBackConfirmUserIdAuthReplAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, identificativo, password, creationVersion, updateVersion, null);
        }
        
        /// <remarks/>
        public void PreventivoSendBackConfirmUserIdAuthReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion, object userState) {
            // The callback field is created on the first async call and reused afterwards.
            if ((this.PreventivoSendBackConfirmUserIdAuthReplOperationCompleted == null)) {
                this.PreventivoSendBackConfirmUserIdAuthReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreventivoSendBackConfirmUserIdAuthReplOperationCompleted);
            }
            // Returns at once. The outcome arrives via
            // PreventivoSendBackConfirmUserIdAuthReplCompleted.
            this.InvokeAsync("PreventivoSendBackConfirmUserIdAuthRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion}, this.PreventivoSendBackConfirmUserIdAuthReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns protocol completion into the public send-back event.
        /// </summary>
        private void OnPreventivoSendBackConfirmUserIdAuthReplOperationCompleted(object arg) {
            // No handlers means no notification of success or failure.
            if ((this.PreventivoSendBackConfirmUserIdAuthReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation: Results is not forwarded.
                this.PreventivoSendBackConfirmUserIdAuthReplCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/PreventivoSendBackConfirmUserIdRepl", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PreventivoSendBackConfirmUserIdRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // This is the send-back variant without credentials: five values, ending with the two
            // replica versions.
            this.Invoke("PreventivoSendBackConfirmUserIdRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        creationVersion,
                        updateVersion});
        }
        
        /// <remarks/>
        public void PreventivoSendBackConfirmUserIdReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Forwards with null userState.
            this.PreventivoSendBackConfirmUserIdReplAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion, null);
        }
        
        /// <remarks/>
        public void PreventivoSendBackConfirmUserIdReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion, object userState) {
            // One-time creation of this operation's completion delegate.
            if ((this.PreventivoSendBackConfirmUserIdReplOperationCompleted == null)) {
                this.PreventivoSendBackConfirmUserIdReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreventivoSendBackConfirmUserIdReplOperationCompleted);
            }
            // Same five arguments as the blocking form, in the same order.
            this.InvokeAsync("PreventivoSendBackConfirmUserIdRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        creationVersion,
                        updateVersion}, this.PreventivoSendBackConfirmUserIdReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for PreventivoSendBackConfirmUserIdReplAsync.
        /// </summary>
        private void OnPreventivoSendBackConfirmUserIdReplOperationCompleted(object arg) {
            // Skips raising if unsubscribed.
            if ((this.PreventivoSendBackConfirmUserIdReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards status and state only.
                this.PreventivoSendBackConfirmUserIdReplCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/PreventivoConfermaAggiornamentoTestateUserIdAu" +
            "thRepl", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreventivoConfermaAggiornamentoTestateUserIdAuthRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Unlike the void operations, this one reads the response. Invoke returns the
            // deserialized return value at index 0 of the results array.
            object[] results = this.Invoke("PreventivoConfermaAggiornamentoTestateUserIdAuthRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion});
            // A string cast accepts null, so a missing or nil result element reaches the caller as
            // null instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PreventivoConfermaAggiornamentoTestateUserIdAuthReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion) {
            // Null userState overload of the string-returning async call.
            this.PreventivoConfermaAggiornamentoTestateUserIdAuthReplAsync(strPreventivoId, strPostazioneId, idPostazioneMittente, identificativo, password, creationVersion, updateVersion, null);
        }
        
        /// <remarks/>
        public void PreventivoConfermaAggiornamentoTestateUserIdAuthReplAsync(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion, object userState) {
            // Created once per proxy on the first async call.
            if ((this.PreventivoConfermaAggiornamentoTestateUserIdAuthReplOperationCompleted == null)) {
                this.PreventivoConfermaAggiornamentoTestateUserIdAuthReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreventivoConfermaAggiornamentoTestateUserIdAuthReplOperationCompleted);
            }
            // The two string pieces of the SOAP action above join into one constant. Only this
            // method-name string is used for lookup here.
            this.InvokeAsync("PreventivoConfermaAggiornamentoTestateUserIdAuthRepl", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion}, this.PreventivoConfermaAggiornamentoTestateUserIdAuthReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that also carries the returned string.
        /// </summary>
        private void OnPreventivoConfermaAggiornamentoTestateUserIdAuthReplOperationCompleted(object arg) {
            // No subscriber means the returned string is discarded.
            if ((this.PreventivoConfermaAggiornamentoTestateUserIdAuthReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded here, unlike in the void operations, so the string return
                // value reaches the handler through the operation-specific event args.
                this.PreventivoConfermaAggiornamentoTestateUserIdAuthReplCompleted(this, new PreventivoConfermaAggiornamentoTestateUserIdAuthReplCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getPrevVersion", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PreventivoVersion getPrevVersion(string strPreventivoId, string strPostazioneId) {
            // Blocking request with two ids. It returns the service's PreventivoVersion for that
            // preventivo and postazione.
            object[] results = this.Invoke("getPrevVersion", new object[] {
                        strPreventivoId,
                        strPostazioneId});
            // The first result slot is cast to PreventivoVersion. The value is deserialized by
            // XmlSerializer from the response element.
            return ((PreventivoVersion)(results[0]));
        }
        
        /// <remarks/>
        public void getPrevVersionAsync(string strPreventivoId, string strPostazioneId) {
            // Forwards with null userState.
            this.getPrevVersionAsync(strPreventivoId, strPostazioneId, null);
        }
        
        /// <remarks/>
        public void getPrevVersionAsync(string strPreventivoId, string strPostazioneId, object userState) {
            // Lazy creation of the completion delegate for getPrevVersion.
            if ((this.getPrevVersionOperationCompleted == null)) {
                this.getPrevVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrevVersionOperationCompleted);
            }
            // Returns immediately. The version arrives later inside
            // getPrevVersionCompletedEventArgs.
            this.InvokeAsync("getPrevVersion", new object[] {
                        strPreventivoId,
                        strPostazioneId}, this.getPrevVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the caller's captured context when getPrevVersion completes.
        /// </summary>
        private void OngetPrevVersionOperationCompleted(object arg) {
            // Dropped silently when nobody subscribes.
            if ((this.getPrevVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results along so the handler can read the version object.
                this.getPrevVersionCompleted(this, new getPrevVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/AppendPreventivoFileChunkID", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AppendPreventivoFileChunkID(string preventivoID, string postazioneID, string strFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] byteArrayChunk, int intChunkOffset, int intChunkLength) {
            // The whole byte array is sent base64-encoded, whatever intChunkOffset and
            // intChunkLength say; nothing here slices it or checks that offset plus length fits.
            // Base64 turns every 3 bytes into 4 characters, so a 3000-byte chunk travels as 4000
            // characters. A caller sending 3000-byte pieces would pass offsets 0, 3000, 6000 and
            // so on.
            this.Invoke("AppendPreventivoFileChunkID", new object[] {
                        preventivoID,
                        postazioneID,
                        strFileName,
                        byteArrayChunk,
                        intChunkOffset,
                        intChunkLength});
        }
        
        /// <remarks/>
        public void AppendPreventivoFileChunkIDAsync(string preventivoID, string postazioneID, string strFileName, byte[] byteArrayChunk, int intChunkOffset, int intChunkLength) {
            // Forwards all six values with null userState.
            this.AppendPreventivoFileChunkIDAsync(preventivoID, postazioneID, strFileName, byteArrayChunk, intChunkOffset, intChunkLength, null);
        }
        
        /// <remarks/>
        public void AppendPreventivoFileChunkIDAsync(string preventivoID, string postazioneID, string strFileName, byte[] byteArrayChunk, int intChunkOffset, int intChunkLength, object userState) {
            // Created on the first chunk sent asynchronously and reused for every following chunk.
            if ((this.AppendPreventivoFileChunkIDOperationCompleted == null)) {
                this.AppendPreventivoFileChunkIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendPreventivoFileChunkIDOperationCompleted);
            }
            // Each call starts its own request, and completions of concurrent calls are not
            // ordered. A caller that needs chunks to arrive in offset order must start the next
            // chunk from the previous chunk's completion.
            this.InvokeAsync("AppendPreventivoFileChunkID", new object[] {
                        preventivoID,
                        postazioneID,
                        strFileName,
                        byteArrayChunk,
                        intChunkOffset,
                        intChunkLength}, this.AppendPreventivoFileChunkIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished chunk upload.
        /// </summary>
        private void OnAppendPreventivoFileChunkIDOperationCompleted(object arg) {
            // Without a handler, a failed chunk leaves no trace on the client.
            if ((this.AppendPreventivoFileChunkIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The upload returns nothing, so only Error, Cancelled and UserState are passed
                // on; UserState can identify which chunk finished.
                this.AppendPreventivoFileChunkIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
   }
}
