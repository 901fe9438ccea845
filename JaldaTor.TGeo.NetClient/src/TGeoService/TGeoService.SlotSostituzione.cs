/*
 * Wraps remote SOAP operations on preventivi, clienti, slot listings and security profiles in
 * typed methods on a SoapHttpClientProtocol subclass. Each operation follows the same path. A
 * blocking method packs its arguments into an object array for Invoke and casts element zero of
 * the reply. An Async pair forwards to InvokeAsync with a SendOrPostCallback that is created on
 * first use and then kept. When an asynchronous call finishes, a private handler unwraps the
 * InvokeCompletedEventArgs and raises the matching public Completed event, or does nothing if no
 * handler is attached. The profile array returned by tryAuth has the same type that getAuthSlots
 * and getSlotsSummaryInfo send, so a caller can pass the result of one straight into the others.
 */
namespace JaldaTor.TGeo.NetClient.TGeoService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class TGeoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OnMonitorNotesToDownloadOperationCompleted(object arg) {
            // InvokeAsync posts this callback through the synchronization context that was current
            // when the call started, so a subscriber on a UI thread can touch controls directly.
            // If nobody has subscribed, the whole outcome is dropped without any signal, including
            // any Error.
            if ((this.MonitorNotesToDownloadCompleted != null)) {
                // The cast is valid because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs. Results holds the deserialized reply values, with the
                // return value at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through so the typed event args can expose the returned data.
                // The void operations further down use plain AsyncCompletedEventArgs instead,
                // because they have nothing to carry.
                this.MonitorNotesToDownloadCompleted(this, new MonitorNotesToDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/NotifyClienteNote", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NotifyClienteNote(RallaTec.TGeo.Objects.PreventivoKey pk) {
            // Invoke looks up the proxy method by this name string and reads its
            // SoapDocumentMethodAttribute to get the SOAPAction and the namespaces. Renaming
            // NotifyClienteNote without changing the string therefore breaks the call. The reply
            // array is ignored because the operation returns nothing, but a SOAP fault still comes
            // back as an exception thrown here.
            this.Invoke("NotifyClienteNote", new object[] {
                        pk});
        }
        
        /// <remarks/>
        public void NotifyClienteNoteAsync(RallaTec.TGeo.Objects.PreventivoKey pk) {
            // Passing a null userState means this completion cannot be told apart from other
            // NotifyClienteNote calls by its UserState. Use the two-argument overload when several
            // requests can be in flight at once.
            this.NotifyClienteNoteAsync(pk, null);
        }
        
        /// <remarks/>
        public void NotifyClienteNoteAsync(RallaTec.TGeo.Objects.PreventivoKey pk, object userState) {
            // The callback field is built once per proxy instance and reused by every later
            // asynchronous call of this operation. Repeated calls therefore do not allocate a new
            // delegate each time.
            if ((this.NotifyClienteNoteOperationCompleted == null)) {
                this.NotifyClienteNoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyClienteNoteOperationCompleted);
            }
            // This returns at once and the request runs in the background.
            // OnNotifyClienteNoteOperationCompleted receives the outcome later, and userState
            // comes back to subscribers as UserState.
            this.InvokeAsync("NotifyClienteNote", new object[] {
                        pk}, this.NotifyClienteNoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NotifyClienteNoteAsync. It is reached through the
        /// SendOrPostCallback stored in NotifyClienteNoteOperationCompleted.
        /// </summary>
        private void OnNotifyClienteNoteOperationCompleted(object arg) {
            if ((this.NotifyClienteNoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded because the operation is void. Subscribers have to
                // check Error and Cancelled before they treat the notification as delivered.
                this.NotifyClienteNoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/tryAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TGeoSlotSecurityProfile")]
        public RallaTec.TGeo.Objects.TGeoSlotSecurityProfile[] tryAuth(RallaTec.TGeo.Objects.TGeoSlotSecurityCredential cred) {
            // The credential is serialized as the single child of a wrapper element named after
            // the operation, because ParameterStyle is Wrapped and Use is Literal. Element names
            // come from the parameter name, here cred, so renaming the parameter changes what the
            // server receives.
            object[] results = this.Invoke("tryAuth", new object[] {
                        cred});
            // Element 0 is the return value. If the reply carries no array it is null, and the
            // cast yields null instead of throwing, so callers must handle both a null and an
            // empty profile array.
            return ((RallaTec.TGeo.Objects.TGeoSlotSecurityProfile[])(results[0]));
        }
        
        /// <remarks/>
        public void tryAuthAsync(RallaTec.TGeo.Objects.TGeoSlotSecurityCredential cred) {
            // Forwards with a null userState. This suits callers that run one tryAuth at a time
            // and never need to match a reply to its request.
            this.tryAuthAsync(cred, null);
        }
        
        /// <remarks/>
        public void tryAuthAsync(RallaTec.TGeo.Objects.TGeoSlotSecurityCredential cred, object userState) {
            // The field starts out null, so the first asynchronous tryAuth on this instance binds
            // it to OntryAuthOperationCompleted. Every later call reuses that same delegate.
            if ((this.tryAuthOperationCompleted == null)) {
                this.tryAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OntryAuthOperationCompleted);
            }
            // The profiles arrive only later, through tryAuthCompleted. Until they do, there is
            // nothing to pass to getAuthSlots or getSlotsSummaryInfo, which take a
            // TGeoSlotSecurityProfile array.
            this.InvokeAsync("tryAuth", new object[] {
                        cred}, this.tryAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for tryAuthAsync. It wraps the raw outcome into
        /// tryAuthCompletedEventArgs before raising the event.
        /// </summary>
        private void OntryAuthOperationCompleted(object arg) {
            if ((this.tryAuthCompleted != null)) {
                // The callback argument is typed object because SendOrPostCallback takes object,
                // which is why it has to be cast back before Results, Error, Cancelled and
                // UserState can be read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to tryAuthCompletedEventArgs so that subscribers can read the
                // returned profile array from the event instead of receiving an untyped object
                // array.
                this.tryAuthCompleted(this, new tryAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/listSlotSerivces", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TGeOSlotDescriptor")]
        public RallaTec.TGeo.Objects.TGeOSlotDescriptor[] listSlotSerivces(RallaTec.TGeo.Objects.TGeOSlotContext context) {
            // XmlArrayItemAttribute on the return value names each item of the response array
            // TGeOSlotDescriptor. If the server used a different element name, XmlSerializer would
            // skip those elements and the array would come back without them.
            object[] results = this.Invoke("listSlotSerivces", new object[] {
                        context});
            // Element 0 is cast to the descriptor array. An absent array gives null here rather
            // than an exception.
            return ((RallaTec.TGeo.Objects.TGeOSlotDescriptor[])(results[0]));
        }
        
        /// <remarks/>
        public void listSlotSerivcesAsync(RallaTec.TGeo.Objects.TGeOSlotContext context) {
            // Forwards with a null userState. Use the two-argument overload to tell apart several
            // listings started with different contexts.
            this.listSlotSerivcesAsync(context, null);
        }
        
        /// <remarks/>
        public void listSlotSerivcesAsync(RallaTec.TGeo.Objects.TGeOSlotContext context, object userState) {
            // The delegate is bound once per instance to OnlistSlotSerivcesOperationCompleted, so
            // all asynchronous listings on this proxy share it.
            if ((this.listSlotSerivcesOperationCompleted == null)) {
                this.listSlotSerivcesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistSlotSerivcesOperationCompleted);
            }
            // The context goes first and alone in the argument array, matching the single
            // parameter of listSlotSerivces that Invoke will serialize.
            this.InvokeAsync("listSlotSerivces", new object[] {
                        context}, this.listSlotSerivcesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for listSlotSerivcesAsync. It runs on the context that was captured
        /// when the call was started.
        /// </summary>
        private void OnlistSlotSerivcesOperationCompleted(object arg) {
            if ((this.listSlotSerivcesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can read the descriptor array. If Error is
                // set, Results should not be relied on.
                this.listSlotSerivcesCompleted(this, new listSlotSerivcesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getFreeSlots", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TGeOSlotItemDescriptor")]
        public RallaTec.TGeo.Objects.TGeOSlotItemDescriptor[] getFreeSlots(RallaTec.TGeo.Objects.TGeOSlotContext context) {
            // getFreeSlots takes the same context type as listSlotSerivces but no profiles, while
            // getAuthSlots adds a profile array. Both slot queries return TGeOSlotItemDescriptor
            // arrays.
            object[] results = this.Invoke("getFreeSlots", new object[] {
                        context});
            // Index 0 is the only reply value for this operation, since it has no out or ref
            // parameters that would add further entries to results.
            return ((RallaTec.TGeo.Objects.TGeOSlotItemDescriptor[])(results[0]));
        }
        
        /// <remarks/>
        public void getFreeSlotsAsync(RallaTec.TGeo.Objects.TGeOSlotContext context) {
            // Forwards with a null userState, so the completion event carries no way to match it
            // to a particular context.
            this.getFreeSlotsAsync(context, null);
        }
        
        /// <remarks/>
        public void getFreeSlotsAsync(RallaTec.TGeo.Objects.TGeOSlotContext context, object userState) {
            // The callback is created only when the field is still null. That keeps one delegate
            // per proxy for all getFreeSlots requests.
            if ((this.getFreeSlotsOperationCompleted == null)) {
                this.getFreeSlotsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreeSlotsOperationCompleted);
            }
            // The operation name string must match the proxy method carrying the
            // SoapDocumentMethodAttribute, because InvokeAsync looks up serialization details by
            // that name.
            this.InvokeAsync("getFreeSlots", new object[] {
                        context}, this.getFreeSlotsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getFreeSlotsAsync. It converts the raw outcome into
        /// getFreeSlotsCompletedEventArgs.
        /// </summary>
        private void OngetFreeSlotsOperationCompleted(object arg) {
            if ((this.getFreeSlotsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed together so that subscribers
                // see the same four facts the asynchronous call recorded.
                this.getFreeSlotsCompleted(this, new getFreeSlotsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getAuthSlots", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TGeOSlotItemDescriptor")]
        public RallaTec.TGeo.Objects.TGeOSlotItemDescriptor[] getAuthSlots(RallaTec.TGeo.Objects.TGeOSlotContext context, [System.Xml.Serialization.XmlArrayItemAttribute("TGeoSlotSecurityProfile")] RallaTec.TGeo.Objects.TGeoSlotSecurityProfile[] profiles) {
            // Arguments are matched to parameters by position, so context must come before
            // profiles here exactly as in the signature. The XmlArrayItemAttribute on the profiles
            // parameter names each outgoing item TGeoSlotSecurityProfile, the same element name
            // that tryAuth's reply uses.
            object[] results = this.Invoke("getAuthSlots", new object[] {
                        context,
                        profiles});
            // Element 0 is the item descriptor array. It is null when the reply holds no array.
            return ((RallaTec.TGeo.Objects.TGeOSlotItemDescriptor[])(results[0]));
        }
        
        /// <remarks/>
        public void getAuthSlotsAsync(RallaTec.TGeo.Objects.TGeOSlotContext context, RallaTec.TGeo.Objects.TGeoSlotSecurityProfile[] profiles) {
            // Forwards with a null userState. Pass one explicitly when several profile sets are
            // being queried at the same time.
            this.getAuthSlotsAsync(context, profiles, null);
        }
        
        /// <remarks/>
        public void getAuthSlotsAsync(RallaTec.TGeo.Objects.TGeOSlotContext context, RallaTec.TGeo.Objects.TGeoSlotSecurityProfile[] profiles, object userState) {
            // The callback is built on the first asynchronous getAuthSlots and kept for the life
            // of the proxy instance.
            if ((this.getAuthSlotsOperationCompleted == null)) {
                this.getAuthSlotsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuthSlotsOperationCompleted);
            }
            // The array order is context then profiles. Swapping them would put each value under
            // the other's wrapper element name, and the server would fail to read the request.
            this.InvokeAsync("getAuthSlots", new object[] {
                        context,
                        profiles}, this.getAuthSlotsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAuthSlotsAsync. It does nothing when getAuthSlotsCompleted has
        /// no subscribers.
        /// </summary>
        private void OngetAuthSlotsOperationCompleted(object arg) {
            if ((this.getAuthSlotsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers get the item descriptors. Error reports a
                // SOAP fault or a transport failure from the background call.
                this.getAuthSlotsCompleted(this, new getAuthSlotsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getSlotsSummaryInfo", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TGeoSlotSummaryInfo")]
        public RallaTec.TGeo.Objects.TGeoSlotSummaryInfo[] getSlotsSummaryInfo(RallaTec.TGeo.Objects.TGeOSlotContext context, [System.Xml.Serialization.XmlArrayItemAttribute("TGeoSlotSecurityProfile")] RallaTec.TGeo.Objects.TGeoSlotSecurityProfile[] profiles, string[] instanceIds, string[] itemIds) {
            // There are four positional arguments. instanceIds and itemIds carry no
            // XmlArrayItemAttribute, so their items are serialized under XmlSerializer's default
            // element name for strings, unlike profiles, whose items are named explicitly.
            object[] results = this.Invoke("getSlotsSummaryInfo", new object[] {
                        context,
                        profiles,
                        instanceIds,
                        itemIds});
            // The summary info array is element 0. As with the other array-returning operations, a
            // missing array casts to null.
            return ((RallaTec.TGeo.Objects.TGeoSlotSummaryInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getSlotsSummaryInfoAsync(RallaTec.TGeo.Objects.TGeOSlotContext context, RallaTec.TGeo.Objects.TGeoSlotSecurityProfile[] profiles, string[] instanceIds, string[] itemIds) {
            // Forwards with a null userState. Any concurrent summary queries cannot then be told
            // apart by UserState.
            this.getSlotsSummaryInfoAsync(context, profiles, instanceIds, itemIds, null);
        }
        
        /// <remarks/>
        public void getSlotsSummaryInfoAsync(RallaTec.TGeo.Objects.TGeOSlotContext context, RallaTec.TGeo.Objects.TGeoSlotSecurityProfile[] profiles, string[] instanceIds, string[] itemIds, object userState) {
            // The delegate field starts null and is filled once, so all summary requests on this
            // instance complete through the same handler.
            if ((this.getSlotsSummaryInfoOperationCompleted == null)) {
                this.getSlotsSummaryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSlotsSummaryInfoOperationCompleted);
            }
            // Keep the same order as the signature: context, profiles, instanceIds, itemIds. The
            // two string arrays have the same type, so swapping them would compile but send each
            // under the other's name.
            this.InvokeAsync("getSlotsSummaryInfo", new object[] {
                        context,
                        profiles,
                        instanceIds,
                        itemIds}, this.getSlotsSummaryInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getSlotsSummaryInfoAsync. It is only reached when an asynchronous
        /// summary call finishes.
        /// </summary>
        private void OngetSlotsSummaryInfoOperationCompleted(object arg) {
            if ((this.getSlotsSummaryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed to getSlotsSummaryInfoCompletedEventArgs, which is where
                // subscribers read the summary array.
                this.getSlotsSummaryInfoCompleted(this, new getSlotsSummaryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetTipoOrdineSostituzione", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TipoOrdine")]
        public RallaTec.TGeo.Objects.TipoOrdine[] GetTipoOrdineSostituzione(string idPostazione) {
            // The single string idPostazione is sent as the only child of the
            // GetTipoOrdineSostituzione wrapper element.
            object[] results = this.Invoke("GetTipoOrdineSostituzione", new object[] {
                        idPostazione});
            // Each TipoOrdine item is read from an element named TipoOrdine, as the
            // XmlArrayItemAttribute on the return value declares.
            return ((RallaTec.TGeo.Objects.TipoOrdine[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTipoOrdineSostituzioneAsync(string idPostazione) {
            // Forwards with a null userState, so the completion does not record which idPostazione
            // it was for.
            this.GetTipoOrdineSostituzioneAsync(idPostazione, null);
        }
        
        /// <remarks/>
        public void GetTipoOrdineSostituzioneAsync(string idPostazione, object userState) {
            // The callback is made lazily and reused. Every GetTipoOrdineSostituzioneAsync call on
            // this instance completes through the same handler.
            if ((this.GetTipoOrdineSostituzioneOperationCompleted == null)) {
                this.GetTipoOrdineSostituzioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoOrdineSostituzioneOperationCompleted);
            }
            // This returns immediately. The order types come back later through
            // GetTipoOrdineSostituzioneCompleted.
            this.InvokeAsync("GetTipoOrdineSostituzione", new object[] {
                        idPostazione}, this.GetTipoOrdineSostituzioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetTipoOrdineSostituzioneAsync. It forwards nothing if no one has
        /// subscribed.
        /// </summary>
        private void OnGetTipoOrdineSostituzioneOperationCompleted(object arg) {
            if ((this.GetTipoOrdineSostituzioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can read the TipoOrdine array from the typed
                // event args.
                this.GetTipoOrdineSostituzioneCompleted(this, new GetTipoOrdineSostituzioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/beginSostituzione", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.TGeOCompositeResponse beginSostituzione(RallaTec.TGeo.Objects.Preventivo origPrev, RallaTec.TGeo.Objects.Cliente origCli, string postazioneId, RallaTec.TGeo.DataLibrary.Data.PreventivoVersion pv, string k) {
            // Five arguments are sent in signature order. The value pv comes from the
            // DataLibrary.Data namespace, but XmlSerializer treats it like any other parameter
            // type, so it must be XML-serializable for the request to be built.
            object[] results = this.Invoke("beginSostituzione", new object[] {
                        origPrev,
                        origCli,
                        postazioneId,
                        pv,
                        k});
            // The composite response is element 0. It is a single object, not an array, and it is
            // null if the reply carries none.
            return ((RallaTec.TGeo.Objects.TGeOCompositeResponse)(results[0]));
        }
        
        /// <remarks/>
        public void beginSostituzioneAsync(RallaTec.TGeo.Objects.Preventivo origPrev, RallaTec.TGeo.Objects.Cliente origCli, string postazioneId, RallaTec.TGeo.DataLibrary.Data.PreventivoVersion pv, string k) {
            // Forwards with a null userState to the full overload.
            this.beginSostituzioneAsync(origPrev, origCli, postazioneId, pv, k, null);
        }
        
        /// <remarks/>
        public void beginSostituzioneAsync(RallaTec.TGeo.Objects.Preventivo origPrev, RallaTec.TGeo.Objects.Cliente origCli, string postazioneId, RallaTec.TGeo.DataLibrary.Data.PreventivoVersion pv, string k, object userState) {
            // The delegate is built only on the first asynchronous beginSostituzione on this
            // instance and reused after that.
            if ((this.beginSostituzioneOperationCompleted == null)) {
                this.beginSostituzioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbeginSostituzioneOperationCompleted);
            }
            // The positions here must stay aligned with the signature: origPrev, origCli,
            // postazioneId, pv, k. postazioneId and k are both strings, so a swap would compile
            // silently.
            this.InvokeAsync("beginSostituzione", new object[] {
                        origPrev,
                        origCli,
                        postazioneId,
                        pv,
                        k}, this.beginSostituzioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for beginSostituzioneAsync. It raises beginSostituzioneCompleted with
        /// typed args.
        /// </summary>
        private void OnbeginSostituzioneOperationCompleted(object arg) {
            if ((this.beginSostituzioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into beginSostituzioneCompletedEventArgs so that subscribers can
                // reach the composite response.
                this.beginSostituzioneCompleted(this, new beginSostituzioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/getIDReclamo", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.TGeOCompositeResponse getIDReclamo(RallaTec.TGeo.Objects.Preventivo sostituzione, RallaTec.TGeo.Objects.Preventivo origPrev, RallaTec.TGeo.Objects.Cliente origCli, string postazioneId, RallaTec.TGeo.DataLibrary.Data.PreventivoVersion pv, string k) {
            // This call takes the same five values as beginSostituzione plus a leading
            // sostituzione. Keep sostituzione first: swapping it with origPrev would still compile
            // because both are Preventivo, but the server would receive each under the other's
            // element name.
            object[] results = this.Invoke("getIDReclamo", new object[] {
                        sostituzione,
                        origPrev,
                        origCli,
                        postazioneId,
                        pv,
                        k});
            // Element 0 is the composite response, just as with beginSostituzione.
            return ((RallaTec.TGeo.Objects.TGeOCompositeResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getIDReclamoAsync(RallaTec.TGeo.Objects.Preventivo sostituzione, RallaTec.TGeo.Objects.Preventivo origPrev, RallaTec.TGeo.Objects.Cliente origCli, string postazioneId, RallaTec.TGeo.DataLibrary.Data.PreventivoVersion pv, string k) {
            // Forwards with a null userState, so overlapping getIDReclamo requests cannot be
            // matched by UserState.
            this.getIDReclamoAsync(sostituzione, origPrev, origCli, postazioneId, pv, k, null);
        }
        
        /// <remarks/>
        public void getIDReclamoAsync(RallaTec.TGeo.Objects.Preventivo sostituzione, RallaTec.TGeo.Objects.Preventivo origPrev, RallaTec.TGeo.Objects.Cliente origCli, string postazioneId, RallaTec.TGeo.DataLibrary.Data.PreventivoVersion pv, string k, object userState) {
            // The callback is created on first use and kept, so all getIDReclamo completions share
            // one delegate.
            if ((this.getIDReclamoOperationCompleted == null)) {
                this.getIDReclamoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIDReclamoOperationCompleted);
            }
            // These are the six positional arguments. The order must match the parameter list of
            // getIDReclamo, because Invoke maps array entries to parameters by index.
            this.InvokeAsync("getIDReclamo", new object[] {
                        sostituzione,
                        origPrev,
                        origCli,
                        postazioneId,
                        pv,
                        k}, this.getIDReclamoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getIDReclamoAsync. It only acts when getIDReclamoCompleted has
        /// subscribers.
        /// </summary>
        private void OngetIDReclamoOperationCompleted(object arg) {
            if ((this.getIDReclamoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can read the composite response from
                // getIDReclamoCompletedEventArgs.
                this.getIDReclamoCompleted(this, new getIDReclamoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivo", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivo(RallaTec.TGeo.Objects.Preventivo objPreventivo) {
            // Void save: the reply array is ignored, and success is signaled only by Invoke
            // returning without an exception.
            this.Invoke("SavePreventivo", new object[] {
                        objPreventivo});
        }
        
        /// <remarks/>
        public void SavePreventivoAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo) {
            // Forwards with a null userState. Pass one to match completions when several saves run
            // together.
            this.SavePreventivoAsync(objPreventivo, null);
        }
        
        /// <remarks/>
        public void SavePreventivoAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, object userState) {
            // The callback field is filled once per proxy. Each SavePreventivo completion then
            // goes through OnSavePreventivoOperationCompleted.
            if ((this.SavePreventivoOperationCompleted == null)) {
                this.SavePreventivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoOperationCompleted);
            }
            // This returns at once. The save is confirmed only when SavePreventivoCompleted fires
            // with no Error and Cancelled set to false.
            this.InvokeAsync("SavePreventivo", new object[] {
                        objPreventivo}, this.SavePreventivoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SavePreventivoAsync. It is silent when nobody listens, so a
        /// failed save can go unnoticed.
        /// </summary>
        private void OnSavePreventivoOperationCompleted(object arg) {
            if ((this.SavePreventivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because the operation has no return
                // value to forward.
                this.SavePreventivoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoClienteUserId", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoClienteUserId(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string idPostazioneMittente) {
            // The save variants differ only in extra parameters. This one adds
            // idPostazioneMittente after the preventivo and the cliente.
            this.Invoke("SavePreventivoClienteUserId", new object[] {
                        objPreventivo,
                        objCliente,
                        idPostazioneMittente});
        }
        
        /// <remarks/>
        public void SavePreventivoClienteUserIdAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string idPostazioneMittente) {
            // Forwards with a null userState to the full overload.
            this.SavePreventivoClienteUserIdAsync(objPreventivo, objCliente, idPostazioneMittente, null);
        }
        
        /// <remarks/>
        public void SavePreventivoClienteUserIdAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string idPostazioneMittente, object userState) {
            // The delegate is created the first time and reused for all later asynchronous calls
            // of this variant on the instance.
            if ((this.SavePreventivoClienteUserIdOperationCompleted == null)) {
                this.SavePreventivoClienteUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoClienteUserIdOperationCompleted);
            }
            // The argument order is objPreventivo, objCliente, idPostazioneMittente, matching the
            // signature that Invoke uses to name the elements.
            this.InvokeAsync("SavePreventivoClienteUserId", new object[] {
                        objPreventivo,
                        objCliente,
                        idPostazioneMittente}, this.SavePreventivoClienteUserIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SavePreventivoClienteUserIdAsync. It raises the event only when a
        /// subscriber exists.
        /// </summary>
        private void OnSavePreventivoClienteUserIdOperationCompleted(object arg) {
            if ((this.SavePreventivoClienteUserIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, because the save returns
                // nothing.
                this.SavePreventivoClienteUserIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoClienteUserIdAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoClienteUserIdAuth(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string idPostazioneMittente, string identificativo, string password) {
            // identificativo and password travel as two string parameters in the request body,
            // next to the objects being saved. Because both are strings, swapping them in this
            // array would compile and send each under the other's element name.
            this.Invoke("SavePreventivoClienteUserIdAuth", new object[] {
                        objPreventivo,
                        objCliente,
                        idPostazioneMittente,
                        identificativo,
                        password});
        }
        
        /// <remarks/>
        public void SavePreventivoClienteUserIdAuthAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string idPostazioneMittente, string identificativo, string password) {
            // Forwards with a null userState to the six-argument overload.
            this.SavePreventivoClienteUserIdAuthAsync(objPreventivo, objCliente, idPostazioneMittente, identificativo, password, null);
        }
        
        /// <remarks/>
        public void SavePreventivoClienteUserIdAuthAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string idPostazioneMittente, string identificativo, string password, object userState) {
            // The callback is made once and reused for every asynchronous call of this variant on
            // this proxy.
            if ((this.SavePreventivoClienteUserIdAuthOperationCompleted == null)) {
                this.SavePreventivoClienteUserIdAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoClienteUserIdAuthOperationCompleted);
            }
            // There are five arguments in signature order. The credentials sit after
            // idPostazioneMittente, exactly as declared.
            this.InvokeAsync("SavePreventivoClienteUserIdAuth", new object[] {
                        objPreventivo,
                        objCliente,
                        idPostazioneMittente,
                        identificativo,
                        password}, this.SavePreventivoClienteUserIdAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SavePreventivoClienteUserIdAuthAsync. An Error here can come from
        /// the save itself or from the credentials being rejected as a SOAP fault.
        /// </summary>
        private void OnSavePreventivoClienteUserIdAuthOperationCompleted(object arg) {
            if ((this.SavePreventivoClienteUserIdAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded because this variant is void.
                this.SavePreventivoClienteUserIdAuthCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoCliente", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoCliente(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente) {
            // This saves the preventivo together with its cliente, with no sender id and no
            // credentials. The two objects are sent in signature order.
            this.Invoke("SavePreventivoCliente", new object[] {
                        objPreventivo,
                        objCliente});
        }
        
        /// <remarks/>
        public void SavePreventivoClienteAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente) {
            // Forwards with a null userState to the three-argument overload.
            this.SavePreventivoClienteAsync(objPreventivo, objCliente, null);
        }
        
        /// <remarks/>
        public void SavePreventivoClienteAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, object userState) {
            // The delegate is created on the first asynchronous call and then kept for this proxy.
            if ((this.SavePreventivoClienteOperationCompleted == null)) {
                this.SavePreventivoClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoClienteOperationCompleted);
            }
            // Keep objPreventivo before objCliente. Invoke maps the entries to the parameters of
            // SavePreventivoCliente by position.
            this.InvokeAsync("SavePreventivoCliente", new object[] {
                        objPreventivo,
                        objCliente}, this.SavePreventivoClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SavePreventivoClienteAsync. If it has no subscribers, the outcome
        /// is dropped.
        /// </summary>
        private void OnSavePreventivoClienteOperationCompleted(object arg) {
            if ((this.SavePreventivoClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries only the status, which fits a save that returns
                // nothing.
                this.SavePreventivoClienteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoClienteAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoClienteAuth(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string identificativo, string password) {
            // This is the credentialed save without idPostazioneMittente. identificativo and
            // password follow the two objects directly.
            this.Invoke("SavePreventivoClienteAuth", new object[] {
                        objPreventivo,
                        objCliente,
                        identificativo,
                        password});
        }
        
        /// <remarks/>
        public void SavePreventivoClienteAuthAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string identificativo, string password) {
            // Forwards with a null userState to the five-argument overload.
            this.SavePreventivoClienteAuthAsync(objPreventivo, objCliente, identificativo, password, null);
        }
        
        /// <remarks/>
        public void SavePreventivoClienteAuthAsync(RallaTec.TGeo.Objects.Preventivo objPreventivo, RallaTec.TGeo.Objects.Cliente objCliente, string identificativo, string password, object userState) {
            // The callback is created lazily, once per instance, for this variant.
            if ((this.SavePreventivoClienteAuthOperationCompleted == null)) {
                this.SavePreventivoClienteAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoClienteAuthOperationCompleted);
            }
            // There are four arguments in signature order. The last two are the strings
            // identificativo and password, so their order alone keeps each under its own element.
            this.InvokeAsync("SavePreventivoClienteAuth", new object[] {
                        objPreventivo,
                        objCliente,
                        identificativo,
                        password}, this.SavePreventivoClienteAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SavePreventivoClienteAuthAsync. It raises
        /// SavePreventivoClienteAuthCompleted when that event has subscribers.
        /// </summary>
        private void OnSavePreventivoClienteAuthOperationCompleted(object arg) {
            if ((this.SavePreventivoClienteAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status is forwarded, because the operation has no return value.
                this.SavePreventivoClienteAuthCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoConfirm", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoConfirm(string strPreventivoId, string strPostazioneId) {
            // Both arguments are strings, so their order is the only thing that keeps
            // strPreventivoId and strPostazioneId under their own element names. The reply is
            // ignored because the operation is void.
            this.Invoke("SavePreventivoConfirm", new object[] {
                        strPreventivoId,
                        strPostazioneId});
        }
        
        /// <remarks/>
        public void SavePreventivoConfirmAsync(string strPreventivoId, string strPostazioneId) {
            // Forwards with a null userState, so the completion will carry no UserState to match
            // it against other confirmations.
            this.SavePreventivoConfirmAsync(strPreventivoId, strPostazioneId, null);
        }
    }
}
