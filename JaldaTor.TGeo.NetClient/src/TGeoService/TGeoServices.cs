/*
 * Client proxy, as a partial class over SoapHttpClientProtocol, that exposes the remote SOAP
 * operations as ordinary C# methods. Most operations have a blocking method that calls Invoke and
 * casts element 0 of the returned array to the declared return type. Operations also have an Async
 * pair: the short overload passes a null userState to the long one, which caches a
 * SendOrPostCallback in a field and starts InvokeAsync. When the call ends, the matching
 * On…OperationCompleted handler turns the InvokeCompletedEventArgs into the operation's own event
 * args and raises its …Completed event. Operations without a return value report through plain
 * AsyncCompletedEventArgs. The only state shared between calls is the set of cached callback
 * delegates and the protocol settings inherited from the base class.
 */
namespace JaldaTor.TGeo.NetClient.TGeoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using RallaTec.TGeo.Objects;
    using ConfigurationLib;

    public partial class TGeoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Convenience overload that forwards with a null userState, so a handler cannot use
        /// UserState to tell overlapping GetOrderNoForce calls apart.
        /// </summary>
        public void GetOrderNoForceAsync(Preventivo preventivo, Cliente cliente) {
            this.GetOrderNoForceAsync(preventivo, cliente, null);
        }

        /// <summary>
        /// Returns at once; the outcome reaches the caller only through the
        /// GetOrderNoForceCompleted event, by way of the callback created below.
        /// </summary>
        public void GetOrderNoForceAsync(Preventivo preventivo, Cliente cliente, object userState) {
            // The delegate is created on first use and kept in the field, so later calls reuse the
            // same SendOrPostCallback instead of allocating a new one each time.
            if ((this.GetOrderNoForceOperationCompleted == null)) {
                this.GetOrderNoForceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderNoForceOperationCompleted);
            }
            // InvokeAsync serializes preventivo and cliente, in this order, as the request
            // parameters and does not wait. When the reply or a failure arrives, the protocol
            // calls the stored callback through the synchronization context captured for this
            // call. userState is passed through unchanged.
            this.InvokeAsync("GetOrderNoForce", new object[] {
                        preventivo,
                        cliente}, this.GetOrderNoForceOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the queued call has finished; arg is the InvokeCompletedEventArgs built by the
        /// protocol for this call.
        /// </summary>
        private void OnGetOrderNoForceOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is silently dropped, so
            // handlers must be attached before GetOrderNoForceAsync is called.
            if ((this.GetOrderNoForceCompleted != null)) {
                // SendOrPostCallback can only pass a plain object, so the cast recovers the
                // protocol's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the raw results array, the error, the cancellation flag and userState into
                // the operation's own args type and raises the event with this proxy as sender.
                this.GetOrderNoForceCompleted(this, new GetOrderNoForceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal, wrapped: the request body is one element named after the operation in
        /// the request namespace, with one child element per parameter in signature order. The
        /// first argument is sent as the SOAPAction value, and the reply is read from the wrapper
        /// in the response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetOrderNo", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderNo(Preventivo preventivo, Cliente cliente) {
            // Invoke looks up the metadata of the method whose name equals this string, so the
            // string must stay identical to the method name. The call blocks until the reply
            // arrives or the protocol timeout expires, and a SOAP fault from the server is thrown
            // here as an exception.
            object[] results = this.Invoke("GetOrderNo", new object[] {
                        preventivo,
                        cliente});
            // Element 0 carries the return value, already deserialized as a string because the
            // declared return type is string; the cast only restores the static type.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Same as the long overload with userState null.
        /// </summary>
        public void GetOrderNoAsync(Preventivo preventivo, Cliente cliente) {
            this.GetOrderNoAsync(preventivo, cliente, null);
        }

        /// <summary>
        /// Non-blocking form of GetOrderNo; its result is read later from the GetOrderNoCompleted
        /// event args, not from this call.
        /// </summary>
        public void GetOrderNoAsync(Preventivo preventivo, Cliente cliente, object userState) {
            // The callback is cached on first use and shared by every later GetOrderNoAsync call
            // on this proxy instance.
            if ((this.GetOrderNoOperationCompleted == null)) {
                this.GetOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderNoOperationCompleted);
            }
            // The operation name must match the synchronous GetOrderNo above, because the protocol
            // uses that method's metadata to build the request.
            this.InvokeAsync("GetOrderNo", new object[] {
                        preventivo,
                        cliente}, this.GetOrderNoOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion data for GetOrderNo into its typed event args.
        /// </summary>
        private void OnGetOrderNoOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached, so an error from the remote call goes
            // unseen.
            if ((this.GetOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler can serve several
                // proxy instances.
                this.GetOrderNoCompleted(this, new GetOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Six parameters become six child elements of the request wrapper. consegnaRichiesta is
        /// written as an XML dateTime, and its DateTimeKind affects how the serializer writes the
        /// offset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/ComputeLeadTime", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.LeadTimeDateInfo ComputeLeadTime(string codLingua, string codCollezione, RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, System.DateTime consegnaRichiesta, ConfigState leadTimeConfig) {
            // Invoke pairs the array values with the signature's parameters by position. Swapping
            // codLingua and codCollezione here would put each value in the other's element with no
            // error at this point.
            object[] results = this.Invoke("ComputeLeadTime", new object[] {
                codLingua,
                codCollezione,
                prev,
                cli,
                consegnaRichiesta,
                leadTimeConfig});
            // The serializer has already built a LeadTimeDateInfo from the reply using the
            // declared return type, so this cast cannot change the object, only its static type.
            return ((RallaTec.TGeo.Objects.LeadTimeDateInfo)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ComputeLeadTimeAsync(string codLingua, string codCollezione, RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, System.DateTime consegnaRichiesta, ConfigState leadTimeConfig) {
            this.ComputeLeadTimeAsync(codLingua, codCollezione, prev, cli, consegnaRichiesta, leadTimeConfig, null);
        }

        /// <summary>
        /// Non-blocking form of ComputeLeadTime; the LeadTimeDateInfo arrives through the
        /// ComputeLeadTimeCompleted event.
        /// </summary>
        public void ComputeLeadTimeAsync(string codLingua, string codCollezione, RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, System.DateTime consegnaRichiesta, ConfigState leadTimeConfig, object userState) {
            // The callback delegate is cached here and reused by every later call on this
            // instance.
            if ((this.ComputeLeadTimeOperationCompleted == null)) {
                this.ComputeLeadTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComputeLeadTimeOperationCompleted);
            }
            // The array order must match the synchronous ComputeLeadTime signature, because the
            // request is built from that method's metadata.
            this.InvokeAsync("ComputeLeadTime", new object[] {
                        codLingua,
                        codCollezione,
                        prev,
                        cli,
                        consegnaRichiesta,
                        leadTimeConfig}, this.ComputeLeadTimeOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per ComputeLeadTimeAsync call that completes, fails or is cancelled.
        /// </summary>
        private void OnComputeLeadTimeOperationCompleted(object arg) {
            // With no subscriber, the computed lead time or the error is discarded.
            if ((this.ComputeLeadTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the untyped results array; the return value sits at index
                // 0 of that array.
                this.ComputeLeadTimeCompleted(this, new ComputeLeadTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped literal layout as ComputeLeadTime, but with four parameters: no requested
        /// date and no configuration object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetLeadTimeData", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.Objects.LeadTimeData GetLeadTimeData(string codLingua, string codCollezione, RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli) {
            // Positional order must match the signature: codLingua, codCollezione, prev, cli.
            object[] results = this.Invoke("GetLeadTimeData", new object[] {
                codLingua,
                codCollezione,
                prev,
                cli});
            // The reply element is deserialized as LeadTimeData because that is the declared
            // return type of this method.
            return ((RallaTec.TGeo.Objects.LeadTimeData)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetLeadTimeDataAsync(string codLingua, string codCollezione, RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli) {
            this.GetLeadTimeDataAsync(codLingua, codCollezione, prev, cli, null);
        }

        /// <summary>
        /// Asynchronous form of GetLeadTimeData; the result is read from GetLeadTimeDataCompleted.
        /// </summary>
        public void GetLeadTimeDataAsync(string codLingua, string codCollezione, RallaTec.TGeo.Objects.Preventivo prev, RallaTec.TGeo.Objects.Cliente cli, object userState) {
            // The callback is created once per proxy instance.
            if ((this.GetLeadTimeDataOperationCompleted == null)) {
                this.GetLeadTimeDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLeadTimeDataOperationCompleted);
            }
            // The operation string ties this call to the synchronous method's SOAP metadata, so a
            // typo here breaks the request.
            this.InvokeAsync("GetLeadTimeData", new object[] {
                        codLingua,
                        codCollezione,
                        prev,
                        cli}, this.GetLeadTimeDataOperationCompleted, userState);
        }

        /// <summary>
        /// Bridges the protocol's completion callback to the public GetLeadTimeDataCompleted event.
        /// </summary>
        private void OnGetLeadTimeDataOperationCompleted(object arg) {
            // Skipped entirely when nobody listens, so failures are silent in that case.
            if ((this.GetLeadTimeDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLeadTimeDataCompleted(this, new GetLeadTimeDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like GetOrderNo, but identificativo and password travel as two more elements of the same
        /// request body, after the two business objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetOrderNoAuth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderNoAuth(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password) {
            // Four values in signature order; a reordering here would send the password in the
            // identificativo element.
            object[] results = this.Invoke("GetOrderNoAuth", new object[] {
                        preventivo,
                        cliente,
                        identificativo,
                        password});
            // The reply is expected to carry one string as its return value at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetOrderNoAuthAsync(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password) {
            this.GetOrderNoAuthAsync(preventivo, cliente, identificativo, password, null);
        }
        
        /// <summary>
        /// Asynchronous GetOrderNoAuth; the credentials are serialized the same way as in the
        /// blocking call.
        /// </summary>
        public void GetOrderNoAuthAsync(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password, object userState) {
            // The delegate is allocated only on the first asynchronous call of this operation.
            if ((this.GetOrderNoAuthOperationCompleted == null)) {
                this.GetOrderNoAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderNoAuthOperationCompleted);
            }
            // Argument order follows the GetOrderNoAuth signature.
            this.InvokeAsync("GetOrderNoAuth", new object[] {
                        preventivo,
                        cliente,
                        identificativo,
                        password}, this.GetOrderNoAuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetOrderNoAuthAsync.
        /// </summary>
        private void OnGetOrderNoAuthOperationCompleted(object arg) {
            // No handler attached means the returned string and any error are dropped.
            if ((this.GetOrderNoAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for GetOrderNoAuthCompleted subscribers.
                this.GetOrderNoAuthCompleted(this, new GetOrderNoAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetOrderNoAuth plus a ConfigState element appended as the fifth child of the request
        /// wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetOrderNoAuthLeadTime", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderNoAuthLeadTime(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password, ConfigState leadTimeConfig) {
            // leadTimeConfig must stay last, matching its position in the signature.
            object[] results = this.Invoke("GetOrderNoAuthLeadTime", new object[] {
                        preventivo,
                        cliente,
                        identificativo,
                        password,
                        leadTimeConfig});
            // The return value is a single string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetOrderNoAuthLeadTimeAsync(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password, ConfigState leadTimeConfig) {
            this.GetOrderNoAuthLeadTimeAsync(preventivo, cliente, identificativo, password, leadTimeConfig, null);
        }
        
        /// <summary>
        /// Asynchronous form; the string result arrives through GetOrderNoAuthLeadTimeCompleted.
        /// </summary>
        public void GetOrderNoAuthLeadTimeAsync(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password, ConfigState leadTimeConfig, object userState) {
            // The delegate is cached per instance on first use.
            if ((this.GetOrderNoAuthLeadTimeOperationCompleted == null)) {
                this.GetOrderNoAuthLeadTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderNoAuthLeadTimeOperationCompleted);
            }
            // Five values in the same order as the blocking call.
            this.InvokeAsync("GetOrderNoAuthLeadTime", new object[] {
                        preventivo,
                        cliente,
                        identificativo,
                        password,
                        leadTimeConfig}, this.GetOrderNoAuthLeadTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a GetOrderNoAuthLeadTimeAsync call ends in any way.
        /// </summary>
        private void OnGetOrderNoAuthLeadTimeOperationCompleted(object arg) {
            // Outcome discarded when the event has no handlers.
            if ((this.GetOrderNoAuthLeadTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the untyped results array inside its args.
                this.GetOrderNoAuthLeadTimeCompleted(this, new GetOrderNoAuthLeadTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same five inputs as GetOrderNoAuthLeadTime, but the reply is deserialized into a
        /// SerializableDictionary of string keys and string values instead of a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetOrderNoAuthLeadTimeExtended", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerializableDictionary<string, string> GetOrderNoAuthLeadTimeExtended(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password, ConfigState leadTimeConfig) {
            // Parameter order is identical to GetOrderNoAuthLeadTime, so both can be built from
            // the same caller values.
            object[] results = this.Invoke("GetOrderNoAuthLeadTimeExtended", new object[] {
                        preventivo,
                        cliente,
                        identificativo,
                        password,
                        leadTimeConfig});
            // The cast matches the declared return type the serializer used when reading the
            // reply.
            return ((SerializableDictionary<string, string>)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetOrderNoAuthLeadTimeExtendedAsync(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password, ConfigState leadTimeConfig) {
            this.GetOrderNoAuthLeadTimeExtendedAsync(preventivo, cliente, identificativo, password, leadTimeConfig, null);
        }
        
        /// <summary>
        /// Asynchronous Extended call; the dictionary arrives through
        /// GetOrderNoAuthLeadTimeExtendedCompleted.
        /// </summary>
        public void GetOrderNoAuthLeadTimeExtendedAsync(RallaTec.TGeo.Objects.Preventivo preventivo, RallaTec.TGeo.Objects.Cliente cliente, string identificativo, string password, ConfigState leadTimeConfig, object userState) {
            // One delegate per instance, created lazily.
            if ((this.GetOrderNoAuthLeadTimeExtendedOperationCompleted == null)) {
                this.GetOrderNoAuthLeadTimeExtendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderNoAuthLeadTimeExtendedOperationCompleted);
            }
            // The order must mirror the blocking method's parameters.
            this.InvokeAsync("GetOrderNoAuthLeadTimeExtended", new object[] {
                        preventivo,
                        cliente,
                        identificativo,
                        password,
                        leadTimeConfig}, this.GetOrderNoAuthLeadTimeExtendedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the Extended operation.
        /// </summary>
        private void OnGetOrderNoAuthLeadTimeExtendedOperationCompleted(object arg) {
            // If no handler is attached, neither the dictionary nor any error reaches the caller.
            if ((this.GetOrderNoAuthLeadTimeExtendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the protocol's results, error, cancellation flag and
                // state.
                this.GetOrderNoAuthLeadTimeExtendedCompleted(this, new GetOrderNoAuthLeadTimeExtendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only two identifier strings; the reply is a dictionary whose values are typed as
        /// object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetPreventivoAllegatiHashList", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerializableDictionary<string, object> GetPreventivoAllegatiHashList(string preventivoId, string postazioneId) {
            // preventivoId is sent first and postazioneId second, so the two must not be swapped.
            object[] results = this.Invoke("GetPreventivoAllegatiHashList", new object[] {
                preventivoId,
                postazioneId});
            // Values are typed object, so callers must check each value's runtime type before
            // using it.
            return ((SerializableDictionary<string, object>)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetPreventivoAllegatiHashListAsync(string preventivoId, string postazioneId) {
            this.GetPreventivoAllegatiHashListAsync(preventivoId, postazioneId, null);
        }
        
        /// <summary>
        /// Asynchronous form; results come through GetPreventivoAllegatiHashListCompleted.
        /// </summary>
        public void GetPreventivoAllegatiHashListAsync(string preventivoId, string postazioneId, object userState) {
            // Lazily created, then reused for every later call.
            if ((this.GetPreventivoAllegatiHashListOperationCompleted == null)) {
                this.GetPreventivoAllegatiHashListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreventivoAllegatiHashListOperationCompleted);
            }
            // Same two identifiers, in the same order as the blocking call.
            this.InvokeAsync("GetPreventivoAllegatiHashList", new object[] {
                        preventivoId,
                        postazioneId}, this.GetPreventivoAllegatiHashListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the hash-list operation.
        /// </summary>
        private void OnGetPreventivoAllegatiHashListOperationCompleted(object arg) {
            // Dropped silently when unobserved.
            if ((this.GetPreventivoAllegatiHashListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event for this operation.
                this.GetPreventivoAllegatiHashListCompleted(this, new GetPreventivoAllegatiHashListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two inputs as GetPreventivoAllegatiHashList, but the reply is an array of strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetPreventivoAllegati", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPreventivoAllegati(string preventivoId, string postazioneId) {
            // Positional pairing: preventivoId, then postazioneId.
            object[] results = this.Invoke("GetPreventivoAllegati", new object[] {
                preventivoId,
                postazioneId});
            // The serializer has built a string[] from the reply's repeated elements; the cast
            // only restores the static type.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetPreventivoAllegatiAsync(string preventivoId, string postazioneId) {
            this.GetPreventivoAllegatiAsync(preventivoId, postazioneId, null);
        }
        
        /// <summary>
        /// Asynchronous form; the array is delivered by GetPreventivoAllegatiCompleted.
        /// </summary>
        public void GetPreventivoAllegatiAsync(string preventivoId, string postazioneId, object userState) {
            // The delegate is cached after the first call.
            if ((this.GetPreventivoAllegatiOperationCompleted == null)) {
                this.GetPreventivoAllegatiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreventivoAllegatiOperationCompleted);
            }
            // Argument order mirrors the synchronous method.
            this.InvokeAsync("GetPreventivoAllegati", new object[] {
                        preventivoId,
                        postazioneId}, this.GetPreventivoAllegatiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for GetPreventivoAllegati.
        /// </summary>
        private void OnGetPreventivoAllegatiOperationCompleted(object arg) {
            // No handler means no notice of success or failure.
            if ((this.GetPreventivoAllegatiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the results for subscribers.
                this.GetPreventivoAllegatiCompleted(this, new GetPreventivoAllegatiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetPreventivoAllegati with identificativo and password added as the third and fourth
        /// request elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetPreventivoAllegatiForAgents", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPreventivoAllegatiForAgents(string preventivoId, string postazioneId, string identificativo, string password) {
            // Four values in signature order; the credentials follow the two identifiers.
            object[] results = this.Invoke("GetPreventivoAllegatiForAgents", new object[] {
                preventivoId,
                postazioneId,
                identificativo,
                password});
            // Returns the deserialized string array from index 0.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetPreventivoAllegatiForAgentsAsync(string preventivoId, string postazioneId, string identificativo, string password) {
            this.GetPreventivoAllegatiForAgentsAsync(preventivoId, postazioneId, identificativo, password, null);
        }
        
        /// <summary>
        /// Asynchronous form, completed through GetPreventivoAllegatiForAgentsCompleted.
        /// </summary>
        public void GetPreventivoAllegatiForAgentsAsync(string preventivoId, string postazioneId, string identificativo, string password, object userState) {
            // One delegate per instance, created on first use.
            if ((this.GetPreventivoAllegatiForAgentsOperationCompleted == null)) {
                this.GetPreventivoAllegatiForAgentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreventivoAllegatiForAgentsOperationCompleted);
            }
            // Same order as the blocking call.
            this.InvokeAsync("GetPreventivoAllegatiForAgents", new object[] {
                        preventivoId,
                        postazioneId,
                        identificativo,
                        password}, this.GetPreventivoAllegatiForAgentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the agents variant.
        /// </summary>
        private void OnGetPreventivoAllegatiForAgentsOperationCompleted(object arg) {
            // Outcome dropped when there is no subscriber.
            if ((this.GetPreventivoAllegatiForAgentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event.
                this.GetPreventivoAllegatiForAgentsCompleted(this, new GetPreventivoAllegatiForAgentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-parameter operation whose reply is a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/IsAgente", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAgente(string codiceCliente) {
            // codiceCliente is the only child of the request wrapper.
            object[] results = this.Invoke("IsAgente", new object[] {
                        codiceCliente});
            // Element 0 is unboxed to bool. A reply without a value at that position would make
            // this unboxing throw rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void IsAgenteAsync(string codiceCliente) {
            this.IsAgenteAsync(codiceCliente, null);
        }
        
        /// <summary>
        /// Asynchronous IsAgente; the flag arrives through IsAgenteCompleted.
        /// </summary>
        public void IsAgenteAsync(string codiceCliente, object userState) {
            // The callback is allocated once.
            if ((this.IsAgenteOperationCompleted == null)) {
                this.IsAgenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAgenteOperationCompleted);
            }
            // Sends the single code as the only parameter.
            this.InvokeAsync("IsAgente", new object[] {
                        codiceCliente}, this.IsAgenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for IsAgente.
        /// </summary>
        private void OnIsAgenteOperationCompleted(object arg) {
            // Unobserved completions are ignored.
            if ((this.IsAgenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the boolean result for subscribers.
                this.IsAgenteCompleted(this, new IsAgenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base64Binary data type makes the serializer write key as base64 text inside its
        /// element; for example, a 3-byte key becomes 4 characters and a 4-byte key becomes 8 with
        /// padding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/AddLock", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddLock(RallaTec.TGeo.Objects.PreventivoKey pk, string userId, string pwd, string postazione, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] key) {
            // Five values, positionally matched; key must stay last to line up with its base64
            // element.
            object[] results = this.Invoke("AddLock", new object[] {
                        pk,
                        userId,
                        pwd,
                        postazione,
                        key});
            // The integer return value is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void AddLockAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string userId, string pwd, string postazione, byte[] key) {
            this.AddLockAsync(pk, userId, pwd, postazione, key, null);
        }
        
        /// <summary>
        /// Asynchronous AddLock. The async signature has no XmlElement attribute on key, but the
        /// request is still built from the synchronous method's metadata, so key is still sent as
        /// base64.
        /// </summary>
        public void AddLockAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string userId, string pwd, string postazione, byte[] key, object userState) {
            // Lazily created delegate, shared by later calls.
            if ((this.AddLockOperationCompleted == null)) {
                this.AddLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLockOperationCompleted);
            }
            // Order identical to AddLock.
            this.InvokeAsync("AddLock", new object[] {
                        pk,
                        userId,
                        pwd,
                        postazione,
                        key}, this.AddLockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for AddLock.
        /// </summary>
        private void OnAddLockOperationCompleted(object arg) {
            // The returned int and any error are lost when nobody subscribes.
            if ((this.AddLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises AddLockCompleted with the typed args.
                this.AddLockCompleted(this, new AddLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter layout as AddLock, including the base64 key, so the same values can be
        /// used to release what AddLock was given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/RemoveLock", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RemoveLock(RallaTec.TGeo.Objects.PreventivoKey pk, string userId, string pwd, string postazione, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] key) {
            // Positional order mirrors AddLock exactly.
            object[] results = this.Invoke("RemoveLock", new object[] {
                        pk,
                        userId,
                        pwd,
                        postazione,
                        key});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        public void RemoveLockAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string userId, string pwd, string postazione, byte[] key) {
            this.RemoveLockAsync(pk, userId, pwd, postazione, key, null);
        }
        
        /// <summary>
        /// Asynchronous RemoveLock; the result arrives through RemoveLockCompleted.
        /// </summary>
        public void RemoveLockAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string userId, string pwd, string postazione, byte[] key, object userState) {
            // Delegate cached on first use.
            if ((this.RemoveLockOperationCompleted == null)) {
                this.RemoveLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLockOperationCompleted);
            }
            this.InvokeAsync("RemoveLock", new object[] {
                        pk,
                        userId,
                        pwd,
                        postazione,
                        key}, this.RemoveLockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for RemoveLock; nothing happens without a handler.
        /// </summary>
        private void OnRemoveLockOperationCompleted(object arg) {
            if ((this.RemoveLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveLockCompleted(this, new RemoveLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three string parameters; the reply is a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/Auth", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Auth(string identificativo, string password, string idpostazione) {
            // identificativo, password and idpostazione are sent in this order.
            object[] results = this.Invoke("Auth", new object[] {
                        identificativo,
                        password,
                        idpostazione});
            // Unboxes the boolean answer from index 0.
            return ((bool)(results[0]));
        }
        
        public void AuthAsync(string identificativo, string password, string idpostazione) {
            this.AuthAsync(identificativo, password, idpostazione, null);
        }
        
        /// <summary>
        /// Asynchronous Auth, completed through AuthCompleted.
        /// </summary>
        public void AuthAsync(string identificativo, string password, string idpostazione, object userState) {
            // The callback is created once per instance.
            if ((this.AuthOperationCompleted == null)) {
                this.AuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthOperationCompleted);
            }
            this.InvokeAsync("Auth", new object[] {
                        identificativo,
                        password,
                        idpostazione}, this.AuthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for Auth; with no subscriber the answer is lost.
        /// </summary>
        private void OnAuthOperationCompleted(object arg) {
            if ((this.AuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthCompleted(this, new AuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared void, so the reply wrapper carries no return value and nothing is read back
        /// from it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SaveCospedizione", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveCospedizione(RallaTec.TGeo.Objects.Cospedizione cospedizione, string preventivoId, string postazioneId) {
            // The results array from Invoke is ignored, but a SOAP fault or transport failure
            // still throws here.
            this.Invoke("SaveCospedizione", new object[] {
                        cospedizione,
                        preventivoId,
                        postazioneId});
        }
        
        public void SaveCospedizioneAsync(RallaTec.TGeo.Objects.Cospedizione cospedizione, string preventivoId, string postazioneId) {
            this.SaveCospedizioneAsync(cospedizione, preventivoId, postazioneId, null);
        }
        
        /// <summary>
        /// Asynchronous save; completion is signalled through SaveCospedizioneCompleted.
        /// </summary>
        public void SaveCospedizioneAsync(RallaTec.TGeo.Objects.Cospedizione cospedizione, string preventivoId, string postazioneId, object userState) {
            // Lazily created delegate.
            if ((this.SaveCospedizioneOperationCompleted == null)) {
                this.SaveCospedizioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCospedizioneOperationCompleted);
            }
            this.InvokeAsync("SaveCospedizione", new object[] {
                        cospedizione,
                        preventivoId,
                        postazioneId}, this.SaveCospedizioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SaveCospedizione.
        /// </summary>
        private void OnSaveCospedizioneOperationCompleted(object arg) {
            if ((this.SaveCospedizioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to expose;
                // handlers should check Error and Cancelled.
                this.SaveCospedizioneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlArrayItem names every array entry NotaChiarimento inside the note wrapper element, so
        /// an array of three notes is sent as three NotaChiarimento elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SaveNoteChiarimento", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveNoteChiarimento([System.Xml.Serialization.XmlArrayItemAttribute("NotaChiarimento")] RallaTec.TGeo.Objects.NotaChiarimento[] note, string postazione, string userId, string pwd) {
            // The credentials follow postazione here, unlike AddLock where userId comes before
            // postazione, so the order must be checked for each operation.
            this.Invoke("SaveNoteChiarimento", new object[] {
                        note,
                        postazione,
                        userId,
                        pwd});
        }
        
        public void SaveNoteChiarimentoAsync(RallaTec.TGeo.Objects.NotaChiarimento[] note, string postazione, string userId, string pwd) {
            this.SaveNoteChiarimentoAsync(note, postazione, userId, pwd, null);
        }
        
        /// <summary>
        /// Asynchronous note save; completion comes through SaveNoteChiarimentoCompleted.
        /// </summary>
        public void SaveNoteChiarimentoAsync(RallaTec.TGeo.Objects.NotaChiarimento[] note, string postazione, string userId, string pwd, object userState) {
            // Delegate cached after first use.
            if ((this.SaveNoteChiarimentoOperationCompleted == null)) {
                this.SaveNoteChiarimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveNoteChiarimentoOperationCompleted);
            }
            this.InvokeAsync("SaveNoteChiarimento", new object[] {
                        note,
                        postazione,
                        userId,
                        pwd}, this.SaveNoteChiarimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SaveNoteChiarimento.
        /// </summary>
        private void OnSaveNoteChiarimentoOperationCompleted(object arg) {
            if ((this.SaveNoteChiarimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancellation and state are reported, since the operation returns
                // nothing.
                this.SaveNoteChiarimentoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SaveAllegatiNota", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveAllegatiNota([System.Xml.Serialization.XmlArrayItemAttribute("AllegatoNota")] RallaTec.TGeo.Objects.AllegatoNota[] allegati, string postazione, string userId, string pwd) {
            // Each AllegatoNota entry is written as an element named AllegatoNota, as declared on
            // the parameter; the call returns nothing.
            this.Invoke("SaveAllegatiNota", new object[] {
                        allegati,
                        postazione,
                        userId,
                        pwd});
        }
        
        /// <remarks/>
        public void SaveAllegatiNotaAsync(RallaTec.TGeo.Objects.AllegatoNota[] allegati, string postazione, string userId, string pwd) {
            // Null userState overload.
            this.SaveAllegatiNotaAsync(allegati, postazione, userId, pwd, null);
        }
        
        /// <remarks/>
        public void SaveAllegatiNotaAsync(RallaTec.TGeo.Objects.AllegatoNota[] allegati, string postazione, string userId, string pwd, object userState) {
            // Delegate created on the first asynchronous call.
            if ((this.SaveAllegatiNotaOperationCompleted == null)) {
                this.SaveAllegatiNotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAllegatiNotaOperationCompleted);
            }
            // Same order as the blocking SaveAllegatiNota.
            this.InvokeAsync("SaveAllegatiNota", new object[] {
                        allegati,
                        postazione,
                        userId,
                        pwd}, this.SaveAllegatiNotaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SaveAllegatiNota; silent without a handler.
        /// </summary>
        private void OnSaveAllegatiNotaOperationCompleted(object arg) {
            if ((this.SaveAllegatiNotaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with no result payload.
                this.SaveAllegatiNotaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SaveNoteConfirmPreventivi", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveNoteConfirmPreventivi(System.Guid[] idNote, [System.Xml.Serialization.XmlArrayItemAttribute("PreventivoKey")] RallaTec.TGeo.Objects.PreventivoKey[] preventiviConfermaProduzione, string postazione, string userId, string pwd) {
            // The two arrays are sent as independent request elements; nothing here checks that
            // their lengths or contents correspond.
            this.Invoke("SaveNoteConfirmPreventivi", new object[] {
                        idNote,
                        preventiviConfermaProduzione,
                        postazione,
                        userId,
                        pwd});
        }
        
        /// <remarks/>
        public void SaveNoteConfirmPreventiviAsync(System.Guid[] idNote, RallaTec.TGeo.Objects.PreventivoKey[] preventiviConfermaProduzione, string postazione, string userId, string pwd) {
            // Null userState overload.
            this.SaveNoteConfirmPreventiviAsync(idNote, preventiviConfermaProduzione, postazione, userId, pwd, null);
        }
        
        /// <remarks/>
        public void SaveNoteConfirmPreventiviAsync(System.Guid[] idNote, RallaTec.TGeo.Objects.PreventivoKey[] preventiviConfermaProduzione, string postazione, string userId, string pwd, object userState) {
            // Lazily created delegate for this operation.
            if ((this.SaveNoteConfirmPreventiviOperationCompleted == null)) {
                this.SaveNoteConfirmPreventiviOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveNoteConfirmPreventiviOperationCompleted);
            }
            // Five values in signature order, both arrays first.
            this.InvokeAsync("SaveNoteConfirmPreventivi", new object[] {
                        idNote,
                        preventiviConfermaProduzione,
                        postazione,
                        userId,
                        pwd}, this.SaveNoteConfirmPreventiviOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SaveNoteConfirmPreventivi.
        /// </summary>
        private void OnSaveNoteConfirmPreventiviOperationCompleted(object arg) {
            if ((this.SaveNoteConfirmPreventiviCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and state are reported.
                this.SaveNoteConfirmPreventiviCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/PreventivoAvviaProduzione", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PreventivoAvviaProduzione(RallaTec.TGeo.Objects.PreventivoKey pk, string postazioneId, string userId, string pwd) {
            // The PreventivoKey comes first, followed by postazioneId and the credentials; the
            // reply carries no value.
            this.Invoke("PreventivoAvviaProduzione", new object[] {
                        pk,
                        postazioneId,
                        userId,
                        pwd});
        }
        
        /// <remarks/>
        public void PreventivoAvviaProduzioneAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string postazioneId, string userId, string pwd) {
            // Null userState overload.
            this.PreventivoAvviaProduzioneAsync(pk, postazioneId, userId, pwd, null);
        }
        
        /// <remarks/>
        public void PreventivoAvviaProduzioneAsync(RallaTec.TGeo.Objects.PreventivoKey pk, string postazioneId, string userId, string pwd, object userState) {
            // Delegate created on first use and kept for later calls.
            if ((this.PreventivoAvviaProduzioneOperationCompleted == null)) {
                this.PreventivoAvviaProduzioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreventivoAvviaProduzioneOperationCompleted);
            }
            // Argument order matches PreventivoAvviaProduzione.
            this.InvokeAsync("PreventivoAvviaProduzione", new object[] {
                        pk,
                        postazioneId,
                        userId,
                        pwd}, this.PreventivoAvviaProduzioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for PreventivoAvviaProduzione.
        /// </summary>
        private void OnPreventivoAvviaProduzioneOperationCompleted(object arg) {
            // Without a subscriber, the caller gets no notice of success or failure.
            if ((this.PreventivoAvviaProduzioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the completion event with plain AsyncCompletedEventArgs, since the
                // operation has no result.
                this.PreventivoAvviaProduzioneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
