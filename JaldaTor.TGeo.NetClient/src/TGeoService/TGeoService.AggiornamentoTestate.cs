/*
 * Exposes operations of a remote SOAP service as client methods on a partial
 * SoapHttpClientProtocol proxy. Each operation has a blocking form and an event-based asynchronous
 * form. A blocking method packs its arguments, in parameter order, into an object array, passes it
 * to Invoke under its own method name, and casts the first returned element to its result type.
 * The asynchronous overloads create a per-operation SendOrPostCallback the first time they are
 * used, then hand the same arguments to InvokeAsync. When a call ends, the matching
 * On...OperationCompleted handler wraps the base-class completion data in a typed event-args
 * object and raises that operation's Completed event. The string passed to Invoke and InvokeAsync
 * must equal the name of the method carrying the SoapDocumentMethod attribute, because the base
 * class reads that method's signature and attributes to build the message.
 */
namespace JaldaTor.TGeo.NetClient.TGeoService {
    #pragma warning disable 1591
    
    public partial class TGeoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the GetPreventivoUpdateFields operation. The base class calls it
        /// with an InvokeCompletedEventArgs typed as object once the call has finished, faulted or
        /// been cancelled.
        /// </summary>
        private void OnGetPreventivoUpdateFieldsOperationCompleted(object arg) {
            // The asynchronous path never throws to its caller. If no handler is attached, the
            // outcome is discarded silently, including any Error.
            if ((this.GetPreventivoUpdateFieldsCompleted != null)) {
                // The cast holds because InvokeAsync delivers an InvokeCompletedEventArgs to this
                // callback. Any other object would raise InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through in that order. The
                // UserState given to the Async call comes back here unchanged, which lets a caller
                // match an event to its request.
                this.GetPreventivoUpdateFieldsCompleted(this, new GetPreventivoUpdateFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Literal use with the Wrapped style sends all parameters as child elements of a single
        /// wrapper element named after the operation, in the request namespace. The first string is
        /// the SOAPAction value placed on the HTTP request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetPreventivoUpdateFieldsUserId", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPreventivoUpdateFieldsUserId(string codicePostazione, string chiave) {
            // Invoke blocks until the response arrives. A SOAP fault surfaces as a SoapException
            // and a transport failure as a WebException. Values are matched to parameters by
            // position: swapping codicePostazione and chiave here would send the chiave value
            // under the codicePostazione element.
            object[] results = this.Invoke("GetPreventivoUpdateFieldsUserId", new object[] {
                        codicePostazione,
                        chiave});
            // The wrapped response carries a single return value, so only element 0 is read. If
            // the response holds no array, the reference cast yields null rather than throwing.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Shorthand overload that passes null as userState. Completions of several concurrent
        /// calls made this way cannot be told apart by UserState.
        /// </summary>
        public void GetPreventivoUpdateFieldsUserIdAsync(string codicePostazione, string chiave) {
            this.GetPreventivoUpdateFieldsUserIdAsync(codicePostazione, chiave, null);
        }

        /// <summary>
        /// Returns at once. The result reaches subscribers only through
        /// GetPreventivoUpdateFieldsUserIdCompleted.
        /// </summary>
        public void GetPreventivoUpdateFieldsUserIdAsync(string codicePostazione, string chiave, object userState) {
            // The delegate is built on the first asynchronous call and reused afterwards, so every
            // call of this operation completes through the same handler.
            if ((this.GetPreventivoUpdateFieldsUserIdOperationCompleted == null)) {
                this.GetPreventivoUpdateFieldsUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreventivoUpdateFieldsUserIdOperationCompleted);
            }
            // InvokeAsync looks up the SOAP metadata of the blocking method by this name. The
            // completion is posted through the synchronization context that was current when this
            // call was made.
            this.InvokeAsync("GetPreventivoUpdateFieldsUserId", new object[] {
                        codicePostazione,
                        chiave}, this.GetPreventivoUpdateFieldsUserIdOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished GetPreventivoUpdateFieldsUserId call, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnGetPreventivoUpdateFieldsUserIdOperationCompleted(object arg) {
            if ((this.GetPreventivoUpdateFieldsUserIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When the call failed, the exception travels in the Error argument rather than
                // being thrown here.
                this.GetPreventivoUpdateFieldsUserIdCompleted(this, new GetPreventivoUpdateFieldsUserIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a dictionary keyed by string with untyped object values. Callers must cast each
        /// value to the type they expect.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetControlsProps", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.SerializableDictionary<string, object> GetControlsProps(string postazioneID, string language) {
            // The station identifier goes first and the language second, as in GetControlsText.
            // GetComboControlsValues and GetNationsComboText take the language first, so arguments
            // copied between these calls need their order checked.
            object[] results = this.Invoke("GetControlsProps", new object[] {
                        postazioneID,
                        language});
            // Element 0 holds the deserialized dictionary. A response without a value gives null,
            // not an empty dictionary.
            return ((RallaTec.TGeo.Objects.SerializableDictionary<string, object>)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload that supplies a null userState.
        /// </summary>
        public void GetControlsPropsAsync(string postazioneID, string language) {
            this.GetControlsPropsAsync(postazioneID, language, null);
        }
        
        public void GetControlsPropsAsync(string postazioneID, string language, object userState) {
            // The callback field is created on first use only, so later calls skip the allocation.
            if ((this.GetControlsPropsOperationCompleted == null)) {
                this.GetControlsPropsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetControlsPropsOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking GetControlsProps, so
            // both forms send an identical request.
            this.InvokeAsync("GetControlsProps", new object[] {
                        postazioneID,
                        language}, this.GetControlsPropsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion data into GetControlsPropsCompleted for
        /// subscribers.
        /// </summary>
        private void OnGetControlsPropsOperationCompleted(object arg) {
            if ((this.GetControlsPropsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded whole so that the typed event-args can expose the
                // dictionary as its result.
                this.GetControlsPropsCompleted(this, new GetControlsPropsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and result shape as GetControlsProps, but it is a distinct SOAP operation
        /// with its own action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetControlsText", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.SerializableDictionary<string, object> GetControlsText(string postazioneID, string language) {
            // postazioneID and language are sent in that order inside the GetControlsText wrapper
            // element.
            object[] results = this.Invoke("GetControlsText", new object[] {
                        postazioneID,
                        language});
            // The dictionary comes back with object values, just as in GetControlsProps.
            return ((RallaTec.TGeo.Objects.SerializableDictionary<string, object>)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetControlsTextAsync(string postazioneID, string language) {
            this.GetControlsTextAsync(postazioneID, language, null);
        }
        
        public void GetControlsTextAsync(string postazioneID, string language, object userState) {
            // GetControlsText keeps its own callback field, separate from GetControlsProps, so
            // completions of the two operations never reach each other's event.
            if ((this.GetControlsTextOperationCompleted == null)) {
                this.GetControlsTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetControlsTextOperationCompleted);
            }
            // Non-blocking counterpart of GetControlsText, sending the same two arguments.
            this.InvokeAsync("GetControlsText", new object[] {
                        postazioneID,
                        language}, this.GetControlsTextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetControlsTextCompleted when an asynchronous GetControlsText call ends.
        /// </summary>
        private void OnGetControlsTextOperationCompleted(object arg) {
            if ((this.GetControlsTextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetControlsTextCompleted(this, new GetControlsTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the station identifier and returns an array of strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetFiltriAllegatiAggiornamentoTestate", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetFiltriAllegatiAggiornamentoTestate(string postazioneID) {
            // The single-element argument array still has to match the one declared parameter of
            // the method named here.
            object[] results = this.Invoke("GetFiltriAllegatiAggiornamentoTestate", new object[] {
                        postazioneID});
            // Null if the response carries no array. Callers should not assume an empty array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetFiltriAllegatiAggiornamentoTestateAsync(string postazioneID) {
            this.GetFiltriAllegatiAggiornamentoTestateAsync(postazioneID, null);
        }
        
        public void GetFiltriAllegatiAggiornamentoTestateAsync(string postazioneID, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.GetFiltriAllegatiAggiornamentoTestateOperationCompleted == null)) {
                this.GetFiltriAllegatiAggiornamentoTestateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFiltriAllegatiAggiornamentoTestateOperationCompleted);
            }
            // Starts the request without waiting. The string array is delivered through
            // GetFiltriAllegatiAggiornamentoTestateCompleted.
            this.InvokeAsync("GetFiltriAllegatiAggiornamentoTestate", new object[] {
                        postazioneID}, this.GetFiltriAllegatiAggiornamentoTestateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetFiltriAllegatiAggiornamentoTestate.
        /// </summary>
        private void OnGetFiltriAllegatiAggiornamentoTestateOperationCompleted(object arg) {
            if ((this.GetFiltriAllegatiAggiornamentoTestateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base-class completion data in the typed args for this operation.
                this.GetFiltriAllegatiAggiornamentoTestateCompleted(this, new GetFiltriAllegatiAggiornamentoTestateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlArrayItem attribute makes each array entry an element named PreventivoKey. A list
        /// of two keys, for example, is sent as two PreventivoKey elements inside the
        /// listaPreventivi element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/PreventivoConfermaAggiornamentoTestate", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreventivoConfermaAggiornamentoTestate([System.Xml.Serialization.XmlArrayItemAttribute("PreventivoKey")] RallaTec.TGeo.Objects.PreventivoKey[] listaPreventivi, string idPostazioneMittente, string identificativo, string password, RallaTec.TGeo.Objects.ReplicaVersion creationVersion, RallaTec.TGeo.Objects.ReplicaVersion updateVersion) {
            // Six values are sent positionally. creationVersion and updateVersion share a type, so
            // swapping them still compiles but sends each value under the other's element. The
            // credentials travel in the body as the third and fourth parameters.
            object[] results = this.Invoke("PreventivoConfermaAggiornamentoTestate", new object[] {
                        listaPreventivi,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion});
            // The outcome is a single string taken from element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload that forwards all six values with a null userState.
        /// </summary>
        public void PreventivoConfermaAggiornamentoTestateAsync(RallaTec.TGeo.Objects.PreventivoKey[] listaPreventivi, string idPostazioneMittente, string identificativo, string password, RallaTec.TGeo.Objects.ReplicaVersion creationVersion, RallaTec.TGeo.Objects.ReplicaVersion updateVersion) {
            this.PreventivoConfermaAggiornamentoTestateAsync(listaPreventivi, idPostazioneMittente, identificativo, password, creationVersion, updateVersion, null);
        }
        
        public void PreventivoConfermaAggiornamentoTestateAsync(RallaTec.TGeo.Objects.PreventivoKey[] listaPreventivi, string idPostazioneMittente, string identificativo, string password, RallaTec.TGeo.Objects.ReplicaVersion creationVersion, RallaTec.TGeo.Objects.ReplicaVersion updateVersion, object userState) {
            // Sets up the completion callback field on first use.
            if ((this.PreventivoConfermaAggiornamentoTestateOperationCompleted == null)) {
                this.PreventivoConfermaAggiornamentoTestateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreventivoConfermaAggiornamentoTestateOperationCompleted);
            }
            // The argument order must match the blocking method's parameter list exactly, since
            // InvokeAsync serializes against that signature.
            this.InvokeAsync("PreventivoConfermaAggiornamentoTestate", new object[] {
                        listaPreventivi,
                        idPostazioneMittente,
                        identificativo,
                        password,
                        creationVersion,
                        updateVersion}, this.PreventivoConfermaAggiornamentoTestateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for PreventivoConfermaAggiornamentoTestate.
        /// </summary>
        private void OnPreventivoConfermaAggiornamentoTestateOperationCompleted(object arg) {
            if ((this.PreventivoConfermaAggiornamentoTestateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any fault from the server reaches subscribers here through Error, not as a
                // thrown exception.
                this.PreventivoConfermaAggiornamentoTestateCompleted(this, new PreventivoConfermaAggiornamentoTestateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return-value XmlArrayItem attribute tells the serializer to read each array entry
        /// from an element named IniContent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetIniContents", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("IniContent")]
        public RallaTec.TGeo.Objects.IniContent[] GetIniContents(string postazioneID) {
            // Sends only the station identifier.
            object[] results = this.Invoke("GetIniContents", new object[] {
                        postazioneID});
            // Returns the IniContent entries, or null when the response holds no array.
            return ((RallaTec.TGeo.Objects.IniContent[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetIniContentsAsync(string postazioneID) {
            this.GetIniContentsAsync(postazioneID, null);
        }
        
        public void GetIniContentsAsync(string postazioneID, object userState) {
            // Lazily initialises the callback used by every asynchronous GetIniContents call.
            if ((this.GetIniContentsOperationCompleted == null)) {
                this.GetIniContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIniContentsOperationCompleted);
            }
            // Results arrive later through GetIniContentsCompleted.
            this.InvokeAsync("GetIniContents", new object[] {
                        postazioneID}, this.GetIniContentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetIniContents.
        /// </summary>
        private void OnGetIniContentsOperationCompleted(object arg) {
            if ((this.GetIniContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome with its UserState so callers can match it to the original
                // request.
                this.GetIniContentsCompleted(this, new GetIniContentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a dictionary mapping each string key to a list of strings. Unlike the control
        /// lookups, the language code comes first and the station second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetComboControlsValues", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.SerializableDictionary<string, System.Collections.Generic.List<string>> GetComboControlsValues(string codLingua, string postazione) {
            // Passing the station identifier first here would send it under the codLingua element,
            // which still compiles because both parameters are strings.
            object[] results = this.Invoke("GetComboControlsValues", new object[] {
                        codLingua,
                        postazione});
            // Element 0 holds the dictionary of string lists.
            return ((RallaTec.TGeo.Objects.SerializableDictionary<string, System.Collections.Generic.List<string>>)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetComboControlsValuesAsync(string codLingua, string postazione) {
            this.GetComboControlsValuesAsync(codLingua, postazione, null);
        }
        
        public void GetComboControlsValuesAsync(string codLingua, string postazione, object userState) {
            // The callback is built once and then reused for this operation.
            if ((this.GetComboControlsValuesOperationCompleted == null)) {
                this.GetComboControlsValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComboControlsValuesOperationCompleted);
            }
            // Same argument order as the blocking GetComboControlsValues, language code first.
            this.InvokeAsync("GetComboControlsValues", new object[] {
                        codLingua,
                        postazione}, this.GetComboControlsValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetComboControlsValues.
        /// </summary>
        private void OnGetComboControlsValuesOperationCompleted(object arg) {
            if ((this.GetComboControlsValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetComboControlsValuesCompletedEventArgs.
                this.GetComboControlsValuesCompleted(this, new GetComboControlsValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return-value XmlArrayItem attribute maps each returned entry from a FunzioneCustom
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetFunzioniCustom", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("FunzioneCustom")]
        public RallaTec.TGeo.Objects.FunzioneCustom[] GetFunzioniCustom(string language, string idPostazione) {
            // The language goes first and the station identifier second.
            object[] results = this.Invoke("GetFunzioniCustom", new object[] {
                        language,
                        idPostazione});
            // Returns the FunzioneCustom array, or null if none was sent back.
            return ((RallaTec.TGeo.Objects.FunzioneCustom[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetFunzioniCustomAsync(string language, string idPostazione) {
            this.GetFunzioniCustomAsync(language, idPostazione, null);
        }
        
        public void GetFunzioniCustomAsync(string language, string idPostazione, object userState) {
            // Lazily creates the completion callback for GetFunzioniCustom.
            if ((this.GetFunzioniCustomOperationCompleted == null)) {
                this.GetFunzioniCustomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFunzioniCustomOperationCompleted);
            }
            // Non-blocking form of GetFunzioniCustom, with the same argument order.
            this.InvokeAsync("GetFunzioniCustom", new object[] {
                        language,
                        idPostazione}, this.GetFunzioniCustomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetFunzioniCustom.
        /// </summary>
        private void OnGetFunzioniCustomOperationCompleted(object arg) {
            if ((this.GetFunzioniCustomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetFunzioniCustomCompleted with the typed args.
                this.GetFunzioniCustomCompleted(this, new GetFunzioniCustomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same first five arguments as CustomFunctionCall and adds identificativo and
        /// password. It is a separate SOAP operation with its own action URI, callback and event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/CustomFunctionCallAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomFunctionCallAuth(string nomeFunzione, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, RallaTec.TGeo.Objects.Oggetto datiAux, string idPostazione, string identificativo, string password) {
            // Seven positional values. The three object arguments go after the function name and
            // before the station identifier and credentials.
            object[] results = this.Invoke("CustomFunctionCallAuth", new object[] {
                        nomeFunzione,
                        preventivo,
                        cliente,
                        datiAux,
                        idPostazione,
                        identificativo,
                        password});
            // The function's outcome is returned as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void CustomFunctionCallAuthAsync(string nomeFunzione, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, RallaTec.TGeo.Objects.Oggetto datiAux, string idPostazione, string identificativo, string password) {
            this.CustomFunctionCallAuthAsync(nomeFunzione, preventivo, cliente, datiAux, idPostazione, identificativo, password, null);
        }
        
        public void CustomFunctionCallAuthAsync(string nomeFunzione, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, RallaTec.TGeo.Objects.Oggetto datiAux, string idPostazione, string identificativo, string password, object userState) {
            // This operation has its own callback field, independent of CustomFunctionCall's.
            if ((this.CustomFunctionCallAuthOperationCompleted == null)) {
                this.CustomFunctionCallAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFunctionCallAuthOperationCompleted);
            }
            // Sends the same seven values as the blocking form, in the same order.
            this.InvokeAsync("CustomFunctionCallAuth", new object[] {
                        nomeFunzione,
                        preventivo,
                        cliente,
                        datiAux,
                        idPostazione,
                        identificativo,
                        password}, this.CustomFunctionCallAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CustomFunctionCallAuth.
        /// </summary>
        private void OnCustomFunctionCallAuthOperationCompleted(object arg) {
            if ((this.CustomFunctionCallAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises CustomFunctionCallAuthCompleted, not CustomFunctionCallCompleted.
                this.CustomFunctionCallAuthCompleted(this, new CustomFunctionCallAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as CustomFunctionCallAuth but without the two credential parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/CustomFunctionCall", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomFunctionCall(string nomeFunzione, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, RallaTec.TGeo.Objects.Oggetto datiAux, string idPostazione) {
            // Five positional values, ending with the station identifier.
            object[] results = this.Invoke("CustomFunctionCall", new object[] {
                        nomeFunzione,
                        preventivo,
                        cliente,
                        datiAux,
                        idPostazione});
            // Returns the string taken from element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void CustomFunctionCallAsync(string nomeFunzione, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, RallaTec.TGeo.Objects.Oggetto datiAux, string idPostazione) {
            this.CustomFunctionCallAsync(nomeFunzione, preventivo, cliente, datiAux, idPostazione, null);
        }
        
        public void CustomFunctionCallAsync(string nomeFunzione, RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, RallaTec.TGeo.Objects.Oggetto datiAux, string idPostazione, object userState) {
            // Lazily creates the callback for CustomFunctionCall.
            if ((this.CustomFunctionCallOperationCompleted == null)) {
                this.CustomFunctionCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFunctionCallOperationCompleted);
            }
            // Starts the call without blocking. The string result arrives through
            // CustomFunctionCallCompleted.
            this.InvokeAsync("CustomFunctionCall", new object[] {
                        nomeFunzione,
                        preventivo,
                        cliente,
                        datiAux,
                        idPostazione}, this.CustomFunctionCallOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CustomFunctionCall.
        /// </summary>
        private void OnCustomFunctionCallOperationCompleted(object arg) {
            if ((this.CustomFunctionCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome with its Error and Cancelled flags.
                this.CustomFunctionCallCompleted(this, new CustomFunctionCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the language code first, like GetComboControlsValues, and returns a plain string
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetNationsComboText", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetNationsComboText(string codLingua, string postazione) {
            // The argument order is codLingua, then postazione.
            object[] results = this.Invoke("GetNationsComboText", new object[] {
                        codLingua,
                        postazione});
            // Null when the response carries no array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetNationsComboTextAsync(string codLingua, string postazione) {
            this.GetNationsComboTextAsync(codLingua, postazione, null);
        }
        
        public void GetNationsComboTextAsync(string codLingua, string postazione, object userState) {
            // The callback is created once and reused afterwards.
            if ((this.GetNationsComboTextOperationCompleted == null)) {
                this.GetNationsComboTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNationsComboTextOperationCompleted);
            }
            // Non-blocking form of GetNationsComboText.
            this.InvokeAsync("GetNationsComboText", new object[] {
                        codLingua,
                        postazione}, this.GetNationsComboTextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetNationsComboText.
        /// </summary>
        private void OnGetNationsComboTextOperationCompleted(object arg) {
            if ((this.GetNationsComboTextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetNationsComboTextCompleted with the typed args.
                this.GetNationsComboTextCompleted(this, new GetNationsComboTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Cliente together with the station code and credentials, and returns a
        /// CustomerValidationMessage object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/ValidateCustomer", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.CustomerValidationMessage ValidateCustomer(RallaTec.TGeo.Objects.Cliente cliente, string codicePostazione, string identificativo, string password) {
            // Four positional values, with the Cliente object first.
            object[] results = this.Invoke("ValidateCustomer", new object[] {
                        cliente,
                        codicePostazione,
                        identificativo,
                        password});
            // The validation message comes back as element 0.
            return ((RallaTec.TGeo.Objects.CustomerValidationMessage)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void ValidateCustomerAsync(RallaTec.TGeo.Objects.Cliente cliente, string codicePostazione, string identificativo, string password) {
            this.ValidateCustomerAsync(cliente, codicePostazione, identificativo, password, null);
        }
        
        public void ValidateCustomerAsync(RallaTec.TGeo.Objects.Cliente cliente, string codicePostazione, string identificativo, string password, object userState) {
            // Lazily creates the callback for ValidateCustomer.
            if ((this.ValidateCustomerOperationCompleted == null)) {
                this.ValidateCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateCustomerOperationCompleted);
            }
            // Same four arguments as the blocking form, in the same order.
            this.InvokeAsync("ValidateCustomer", new object[] {
                        cliente,
                        codicePostazione,
                        identificativo,
                        password}, this.ValidateCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ValidateCustomer.
        /// </summary>
        private void OnValidateCustomerOperationCompleted(object arg) {
            if ((this.ValidateCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ValidateCustomerCompleted.
                this.ValidateCustomerCompleted(this, new ValidateCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns nothing. A caller learns of failure only through the exception
        /// Invoke throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/NotifyOrderDelete", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NotifyOrderDelete(string codicePostazione, string preventivoID, string postazioneID, string identificativo, string password) {
            // The result array is ignored because the operation defines no return value.
            // codicePostazione and postazioneID are both strings, so swapping them compiles but
            // sends each value under the other's element.
            this.Invoke("NotifyOrderDelete", new object[] {
                        codicePostazione,
                        preventivoID,
                        postazioneID,
                        identificativo,
                        password});
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void NotifyOrderDeleteAsync(string codicePostazione, string preventivoID, string postazioneID, string identificativo, string password) {
            this.NotifyOrderDeleteAsync(codicePostazione, preventivoID, postazioneID, identificativo, password, null);
        }
        
        public void NotifyOrderDeleteAsync(string codicePostazione, string preventivoID, string postazioneID, string identificativo, string password, object userState) {
            // Lazily creates the callback for NotifyOrderDelete.
            if ((this.NotifyOrderDeleteOperationCompleted == null)) {
                this.NotifyOrderDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyOrderDeleteOperationCompleted);
            }
            // Five positional values, with the credentials last.
            this.InvokeAsync("NotifyOrderDelete", new object[] {
                        codicePostazione,
                        preventivoID,
                        postazioneID,
                        identificativo,
                        password}, this.NotifyOrderDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NotifyOrderDelete.
        /// </summary>
        private void OnNotifyOrderDeleteOperationCompleted(object arg) {
            if ((this.NotifyOrderDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because there are no Results to carry.
                // Subscribers check only Error and Cancelled.
                this.NotifyOrderDeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string-keyed dictionary with object values for the given station.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetServerCapabilities", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.SerializableDictionary<string, object> GetServerCapabilities(string postazioneID) {
            // The station identifier is the only argument.
            object[] results = this.Invoke("GetServerCapabilities", new object[] {
                        postazioneID});
            // Null when the response carries no dictionary.
            return ((RallaTec.TGeo.Objects.SerializableDictionary<string, object>)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetServerCapabilitiesAsync(string postazioneID) {
            this.GetServerCapabilitiesAsync(postazioneID, null);
        }
        
        public void GetServerCapabilitiesAsync(string postazioneID, object userState) {
            // Lazily creates the callback for GetServerCapabilities.
            if ((this.GetServerCapabilitiesOperationCompleted == null)) {
                this.GetServerCapabilitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerCapabilitiesOperationCompleted);
            }
            // The dictionary is delivered later through GetServerCapabilitiesCompleted.
            this.InvokeAsync("GetServerCapabilities", new object[] {
                        postazioneID}, this.GetServerCapabilitiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetServerCapabilities.
        /// </summary>
        private void OnGetServerCapabilitiesOperationCompleted(object arg) {
            if ((this.GetServerCapabilitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetServerCapabilitiesCompletedEventArgs.
                this.GetServerCapabilitiesCompleted(this, new GetServerCapabilitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Both the Oggetto array parameter and the returned array use Oggetto as their item
        /// element name, so entries are written and read as Oggetto elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetSendAttachmentsNeeded", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Oggetto")]
        public RallaTec.TGeo.Objects.Oggetto[] GetSendAttachmentsNeeded(RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, string postazione_id, [System.Xml.Serialization.XmlArrayItemAttribute("Oggetto")] RallaTec.TGeo.Objects.Oggetto[] oggetti) {
            // Sends prev, cli, postazione_id and oggetti in that order.
            object[] results = this.Invoke("GetSendAttachmentsNeeded", new object[] {
                        prev,
                        cli,
                        postazione_id,
                        oggetti});
            // Returns the Oggetto array from element 0, or null if the response holds none.
            return ((RallaTec.TGeo.Objects.Oggetto[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetSendAttachmentsNeededAsync(RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, string postazione_id, RallaTec.TGeo.Objects.Oggetto[] oggetti) {
            this.GetSendAttachmentsNeededAsync(prev, cli, postazione_id, oggetti, null);
        }
        
        public void GetSendAttachmentsNeededAsync(RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, string postazione_id, RallaTec.TGeo.Objects.Oggetto[] oggetti, object userState) {
            // Lazily creates the callback for GetSendAttachmentsNeeded.
            if ((this.GetSendAttachmentsNeededOperationCompleted == null)) {
                this.GetSendAttachmentsNeededOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSendAttachmentsNeededOperationCompleted);
            }
            // Same four arguments as the blocking form.
            this.InvokeAsync("GetSendAttachmentsNeeded", new object[] {
                        prev,
                        cli,
                        postazione_id,
                        oggetti}, this.GetSendAttachmentsNeededOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSendAttachmentsNeeded.
        /// </summary>
        private void OnGetSendAttachmentsNeededOperationCompleted(object arg) {
            if ((this.GetSendAttachmentsNeededCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetSendAttachmentsNeededCompleted with the typed args.
                this.GetSendAttachmentsNeededCompleted(this, new GetSendAttachmentsNeededCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    #pragma warning restore 1591
}
