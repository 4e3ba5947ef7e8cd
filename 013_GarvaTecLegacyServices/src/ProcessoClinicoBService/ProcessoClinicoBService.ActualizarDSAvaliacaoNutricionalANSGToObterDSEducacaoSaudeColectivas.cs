/*
 * Client-side proxy calls for a SOAP web service, each offered three ways: a blocking method, an
 * asynchronous starter and a private completion handler. The blocking method packs its arguments
 * into a positional object array, sends it with Invoke, and casts slot 0 of the reply to the
 * declared return type; out parameters come from the following slots. The async starter creates
 * its SendOrPostCallback field on first use and passes it to InvokeAsync. When the reply arrives,
 * that callback rewraps the generic InvokeCompletedEventArgs into an operation-specific Completed
 * event, which is raised only when a handler is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the read of this dataset without blocking; the reply reaches callers only through
        /// ObterDSAvaliacaoNutricionalANSGCompleted, so a handler must be attached before the call
        /// if the result matters.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalANSGAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback field is built once and then reused by every later call to this
            // operation, so repeated calls do not allocate new delegates.
            if ((this.ObterDSAvaliacaoNutricionalANSGOperationCompleted == null)) {
                this.ObterDSAvaliacaoNutricionalANSGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoNutricionalANSGOperationCompleted);
            }
            // The operation name must match the name in the SOAP method attribute of the blocking
            // counterpart, because InvokeAsync uses it to find the serialization mapping. The
            // array order must follow the parameter order of that method.
            this.InvokeAsync("ObterDSAvaliacaoNutricionalANSG", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSAvaliacaoNutricionalANSGOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, on the synchronization context captured when the call
        /// began (for example a UI thread), and forwards the outcome to subscribers.
        /// </summary>
        private void OnObterDSAvaliacaoNutricionalANSGOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped without notice.
            if ((this.ObterDSAvaliacaoNutricionalANSGCompleted != null)) {
                // The argument is always typed object by SendOrPostCallback; InvokeAsync supplies
                // an InvokeCompletedEventArgs, so this cast holds for callbacks it posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged; a caller
                // should check Error and Cancelled before reading the typed result, as a failed
                // call has no usable Results.
                this.ObterDSAvaliacaoNutricionalANSGCompleted(this, new ObterDSAvaliacaoNutricionalANSGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document-literal, wrapped style: the arguments are serialized as child elements of a
        /// wrapper element named after the operation, in the request namespace; the first attribute
        /// argument becomes the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoNutricionalANSG", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAvaliacaoNutricionalANSG(DSAvaliacaoNutricionalANSG ds, System.Data.DataSet log) {
            // Invoke blocks the calling thread until the response arrives; a SOAP fault from the
            // server surfaces as an exception here and nothing is returned.
            object[] results = this.Invoke("ActualizarDSAvaliacaoNutricionalANSG", new object[] {
                        ds,
                        log});
            // Slot 0 holds the operation's return value, here a bool unboxed from the deserialized
            // reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the save with a null user state, so the completed event
        /// cannot tell concurrent calls of this overload apart.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalANSGAsync(DSAvaliacaoNutricionalANSG ds, System.Data.DataSet log) {
            this.ActualizarDSAvaliacaoNutricionalANSGAsync(ds, log, null);
        }
        
        /// <summary>
        /// The userState object comes back unchanged in the event args, which lets a handler match
        /// a reply to its request; the same object can be given to CancelAsync to cancel the
        /// pending call.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalANSGAsync(DSAvaliacaoNutricionalANSG ds, System.Data.DataSet log, object userState) {
            // Same lazy, once-only creation of the callback as in the other starters, kept in its
            // own field for this operation.
            if ((this.ActualizarDSAvaliacaoNutricionalANSGOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoNutricionalANSGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoNutricionalANSGOperationCompleted);
            }
            // Both the dataset and the log dataset are serialized into the request now, at call
            // time; changes made to them after this line are not part of the request.
            this.InvokeAsync("ActualizarDSAvaliacaoNutricionalANSG", new object[] {
                        ds,
                        log}, this.ActualizarDSAvaliacaoNutricionalANSGOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous save; it runs once for each call started with
        /// InvokeAsync.
        /// </summary>
        private void OnActualizarDSAvaliacaoNutricionalANSGOperationCompleted(object arg) {
            // Raising the event only after this null check keeps an unsubscribed proxy from
            // throwing when the callback fires.
            if ((this.ActualizarDSAvaliacaoNutricionalANSGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the whole results array; the bool save result is at index
                // 0.
                this.ActualizarDSAvaliacaoNutricionalANSGCompleted(this, new ActualizarDSAvaliacaoNutricionalANSGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation for the MNA nutritional assessment dataset; it uses the same namespace
        /// and wrapped literal binding as every other call in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoNutricionalMNA", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoNutricionalMNA ObterDSAvaliacaoNutricionalMNA(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The Guid, the user string and the access-detail object are sent in this order;
            // reordering the array would misassign the XML elements on the server side.
            object[] results = this.Invoke("ObterDSAvaliacaoNutricionalMNA", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // The response is deserialized straight into the typed dataset class, so its schema
            // must match what the service returns for the cast to succeed.
            return ((DSAvaliacaoNutricionalMNA)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalMNAAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoNutricionalMNAAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Asynchronous counterpart of the MNA read; the typed dataset is reached through the
        /// completed event, not a return value.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalMNAAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoNutricionalMNAOperationCompleted == null)) {
                this.ObterDSAvaliacaoNutricionalMNAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoNutricionalMNAOperationCompleted);
            }
            // Same argument order as the blocking MNA read.
            this.InvokeAsync("ObterDSAvaliacaoNutricionalMNA", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSAvaliacaoNutricionalMNAOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into the MNA-specific event.
        /// </summary>
        private void OnObterDSAvaliacaoNutricionalMNAOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoNutricionalMNACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap the raw results array; the dataset sits at index 0.
                this.ObterDSAvaliacaoNutricionalMNACompleted(this, new ObterDSAvaliacaoNutricionalMNACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves an MNA assessment dataset together with a log dataset and reports success as a
        /// bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoNutricionalMNA", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAvaliacaoNutricionalMNA(DSAvaliacaoNutricionalMNA ds, System.Data.DataSet log) {
            object[] results = this.Invoke("ActualizarDSAvaliacaoNutricionalMNA", new object[] {
                        ds,
                        log});
            // Unboxing casts slot 0 of the reply to bool.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSAvaliacaoNutricionalMNAAsync(DSAvaliacaoNutricionalMNA ds, System.Data.DataSet log) {
            this.ActualizarDSAvaliacaoNutricionalMNAAsync(ds, log, null);
        }
        
        /// <summary>
        /// Starts the MNA save without blocking; the outcome is delivered through
        /// ActualizarDSAvaliacaoNutricionalMNACompleted.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalMNAAsync(DSAvaliacaoNutricionalMNA ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSAvaliacaoNutricionalMNAOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoNutricionalMNAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoNutricionalMNAOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSAvaliacaoNutricionalMNA", new object[] {
                        ds,
                        log}, this.ActualizarDSAvaliacaoNutricionalMNAOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous MNA save, following the same guard-then-wrap
        /// pattern as the other handlers.
        /// </summary>
        private void OnActualizarDSAvaliacaoNutricionalMNAOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoNutricionalMNACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSAvaliacaoNutricionalMNACompleted(this, new ActualizarDSAvaliacaoNutricionalMNACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSBiometriasNutricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesBiometriaNutricaoResponse ObterDSBiometriasNutricao(System.Guid PkUtente, bool todosRegistos, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Four arguments, in parameter order; PkUtente keeps its capitalised name because the
            // parameter name becomes the XML element name in the wrapped request.
            object[] results = this.Invoke("ObterDSBiometriasNutricao", new object[] {
                        PkUtente,
                        todosRegistos,
                        utilizador,
                        btgDetail});
            // The response type is a separate response dataset class, not the
            // DSAnalisesBiometriaNutricao type that the matching save takes.
            return ((DSAnalisesBiometriaNutricaoResponse)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload of the biometry read.
        /// </summary>
        public void ObterDSBiometriasNutricaoAsync(System.Guid PkUtente, bool todosRegistos, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSBiometriasNutricaoAsync(PkUtente, todosRegistos, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Asynchronous biometry read; each of the four values is captured into the request array
        /// when the call starts.
        /// </summary>
        public void ObterDSBiometriasNutricaoAsync(System.Guid PkUtente, bool todosRegistos, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSBiometriasNutricaoOperationCompleted == null)) {
                this.ObterDSBiometriasNutricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasNutricaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSBiometriasNutricao", new object[] {
                        PkUtente,
                        todosRegistos,
                        utilizador,
                        btgDetail}, this.ObterDSBiometriasNutricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the biometry read result to subscribers of ObterDSBiometriasNutricaoCompleted.
        /// </summary>
        private void OnObterDSBiometriasNutricaoOperationCompleted(object arg) {
            if ((this.ObterDSBiometriasNutricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBiometriasNutricaoCompleted(this, new ObterDSBiometriasNutricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves biometry data; the parameter type is DSAnalisesBiometriaNutricao, so data read
        /// through ObterDSBiometriasNutricao comes back as a different class than the one this save
        /// accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSBiometriasNutricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSBiometriasNutricao(DSAnalisesBiometriaNutricao ds, System.Data.DataSet log) {
            object[] results = this.Invoke("ActualizarDSBiometriasNutricao", new object[] {
                        ds,
                        log});
            // Success flag from slot 0 of the reply.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSBiometriasNutricaoAsync(DSAnalisesBiometriaNutricao ds, System.Data.DataSet log) {
            this.ActualizarDSBiometriasNutricaoAsync(ds, log, null);
        }
        
        /// <summary>
        /// Non-blocking save of biometry data with a caller-supplied user state.
        /// </summary>
        public void ActualizarDSBiometriasNutricaoAsync(DSAnalisesBiometriaNutricao ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSBiometriasNutricaoOperationCompleted == null)) {
                this.ActualizarDSBiometriasNutricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSBiometriasNutricaoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSBiometriasNutricao", new object[] {
                        ds,
                        log}, this.ActualizarDSBiometriasNutricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSBiometriasNutricaoCompleted when subscribed.
        /// </summary>
        private void OnActualizarDSBiometriasNutricaoOperationCompleted(object arg) {
            if ((this.ActualizarDSBiometriasNutricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSBiometriasNutricaoCompleted(this, new ActualizarDSBiometriasNutricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Because of IsNullable=true, a null PkPatologiaContacto is sent as an element marked
        /// xsi:nil rather than being left out, so the service always receives the element. The out
        /// Guid is not sent at all; it exists only in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaSOAPNoContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaSOAPNoContacto(System.Guid pkUtilizador, string sqlUsername, System.Guid pkContacto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto, out System.Guid pkInterviniente) {
            // Only the four input parameters go into the request array; the out parameter is
            // omitted here and filled from the reply.
            object[] results = this.Invoke("VerificaSOAPNoContacto", new object[] {
                        pkUtilizador,
                        sqlUsername,
                        pkContacto,
                        PkPatologiaContacto});
            // Invoke places out parameters after the return value, in declaration order, so the
            // single out Guid is at index 1.
            pkInterviniente = ((System.Guid)(results[1]));
            // The bool return value is always at index 0, ahead of every out value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload; the async form has no out parameter, so pkInterviniente must
        /// be read from the completed event args instead.
        /// </summary>
        public void VerificaSOAPNoContactoAsync(System.Guid pkUtilizador, string sqlUsername, System.Guid pkContacto, System.Nullable<int> PkPatologiaContacto) {
            this.VerificaSOAPNoContactoAsync(pkUtilizador, sqlUsername, pkContacto, PkPatologiaContacto, null);
        }
        
        /// <summary>
        /// Starts the check without blocking; the out value travels inside the results array handed
        /// to the completed event.
        /// </summary>
        public void VerificaSOAPNoContactoAsync(System.Guid pkUtilizador, string sqlUsername, System.Guid pkContacto, System.Nullable<int> PkPatologiaContacto, object userState) {
            if ((this.VerificaSOAPNoContactoOperationCompleted == null)) {
                this.VerificaSOAPNoContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaSOAPNoContactoOperationCompleted);
            }
            this.InvokeAsync("VerificaSOAPNoContacto", new object[] {
                        pkUtilizador,
                        sqlUsername,
                        pkContacto,
                        PkPatologiaContacto}, this.VerificaSOAPNoContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the contact check.
        /// </summary>
        private void OnVerificaSOAPNoContactoOperationCompleted(object arg) {
            if ((this.VerificaSOAPNoContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing the full results array keeps both the bool at index 0 and the Guid at
                // index 1 available to the typed event args.
                this.VerificaSOAPNoContactoCompleted(this, new VerificaSOAPNoContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Verification call with two out parameters; the adicionar flag and the nullable pathology
        /// key are passed to the service, which decides what they change.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaSOAP(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto, out System.Guid pkContacto, out System.Guid pkInterviniente) {
            // Six input values in declaration order; pkContacto and pkInterviniente are outputs
            // and are not sent.
            object[] results = this.Invoke("VerificaSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        sqlUsername,
                        adicionar,
                        PkPatologiaContacto});
            // The first out parameter in the signature, pkContacto, maps to slot 1.
            pkContacto = ((System.Guid)(results[1]));
            // The second out parameter, pkInterviniente, maps to slot 2; swapping these indices
            // would silently exchange the two Guids, as both have the same type.
            pkInterviniente = ((System.Guid)(results[2]));
            // The return value is read last in code but comes from slot 0, the first slot of the
            // reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload of VerificaSOAPAsync.
        /// </summary>
        public void VerificaSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, System.Nullable<int> PkPatologiaContacto) {
            this.VerificaSOAPAsync(data, pkUtilizador, pkUtente, sqlUsername, adicionar, PkPatologiaContacto, null);
        }
        
        /// <summary>
        /// Asynchronous VerificaSOAP; both out Guids arrive in the results array of the completed
        /// event, at indices 1 and 2.
        /// </summary>
        public void VerificaSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, System.Nullable<int> PkPatologiaContacto, object userState) {
            if ((this.VerificaSOAPOperationCompleted == null)) {
                this.VerificaSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaSOAPOperationCompleted);
            }
            this.InvokeAsync("VerificaSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        sqlUsername,
                        adicionar,
                        PkPatologiaContacto}, this.VerificaSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for VerificaSOAP.
        /// </summary>
        private void OnVerificaSOAPOperationCompleted(object arg) {
            if ((this.VerificaSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive all three result slots: the bool and the two out Guids.
                this.VerificaSOAPCompleted(this, new VerificaSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches data for one patient key as an untyped DataSet, so its table layout is not
        /// checked on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemDadosUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemDadosUtente(System.Guid pkUtente) {
            object[] results = this.Invoke("ObtemDadosUtente", new object[] {
                        pkUtente});
            // Cast to the general DataSet type; any table layout the service sends passes this
            // cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObtemDadosUtenteAsync(System.Guid pkUtente) {
            this.ObtemDadosUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// Asynchronous patient data read.
        /// </summary>
        public void ObtemDadosUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObtemDadosUtenteOperationCompleted == null)) {
                this.ObtemDadosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemDadosUtenteOperationCompleted);
            }
            this.InvokeAsync("ObtemDadosUtente", new object[] {
                        pkUtente}, this.ObtemDadosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemDadosUtenteCompleted with the untyped DataSet in slot 0 of the results.
        /// </summary>
        private void OnObtemDadosUtenteOperationCompleted(object arg) {
            if ((this.ObtemDadosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemDadosUtenteCompleted(this, new ObtemDadosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists companies linked to a patient key, returned as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemListaEmpresas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemListaEmpresas(System.Guid pkUtente) {
            object[] results = this.Invoke("ObtemListaEmpresas", new object[] {
                        pkUtente});
            // Slot 0 cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObtemListaEmpresasAsync(System.Guid pkUtente) {
            this.ObtemListaEmpresasAsync(pkUtente, null);
        }
        
        /// <summary>
        /// Asynchronous company list read.
        /// </summary>
        public void ObtemListaEmpresasAsync(System.Guid pkUtente, object userState) {
            if ((this.ObtemListaEmpresasOperationCompleted == null)) {
                this.ObtemListaEmpresasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemListaEmpresasOperationCompleted);
            }
            this.InvokeAsync("ObtemListaEmpresas", new object[] {
                        pkUtente}, this.ObtemListaEmpresasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the company list result to ObtemListaEmpresasCompleted subscribers.
        /// </summary>
        private void OnObtemListaEmpresasOperationCompleted(object arg) {
            if ((this.ObtemListaEmpresasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemListaEmpresasCompleted(this, new ObtemListaEmpresasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists doctors for an organisation key; the request is keyed by organisation, not by
        /// patient.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemListaMedicos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemListaMedicos(System.Guid pkOrganizacao) {
            object[] results = this.Invoke("ObtemListaMedicos", new object[] {
                        pkOrganizacao});
            // Slot 0 cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObtemListaMedicosAsync(System.Guid pkOrganizacao) {
            this.ObtemListaMedicosAsync(pkOrganizacao, null);
        }
        
        /// <summary>
        /// Asynchronous doctor list read.
        /// </summary>
        public void ObtemListaMedicosAsync(System.Guid pkOrganizacao, object userState) {
            if ((this.ObtemListaMedicosOperationCompleted == null)) {
                this.ObtemListaMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemListaMedicosOperationCompleted);
            }
            this.InvokeAsync("ObtemListaMedicos", new object[] {
                        pkOrganizacao}, this.ObtemListaMedicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemListaMedicosCompleted when subscribed.
        /// </summary>
        private void OnObtemListaMedicosOperationCompleted(object arg) {
            if ((this.ObtemListaMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemListaMedicosCompleted(this, new ObtemListaMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the locations of an organisation, taking the same kind of key as
        /// ObtemListaMedicos.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemLocaisOrganizacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemLocaisOrganizacao(System.Guid pkOrganizacao) {
            object[] results = this.Invoke("ObtemLocaisOrganizacao", new object[] {
                        pkOrganizacao});
            // Slot 0 cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ObtemLocaisOrganizacaoAsync(System.Guid pkOrganizacao) {
            this.ObtemLocaisOrganizacaoAsync(pkOrganizacao, null);
        }
        
        /// <summary>
        /// Asynchronous location list read with a caller-supplied user state.
        /// </summary>
        public void ObtemLocaisOrganizacaoAsync(System.Guid pkOrganizacao, object userState) {
            if ((this.ObtemLocaisOrganizacaoOperationCompleted == null)) {
                this.ObtemLocaisOrganizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemLocaisOrganizacaoOperationCompleted);
            }
            this.InvokeAsync("ObtemLocaisOrganizacao", new object[] {
                        pkOrganizacao}, this.ObtemLocaisOrganizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the location list to ObtemLocaisOrganizacaoCompleted subscribers.
        /// </summary>
        private void OnObtemLocaisOrganizacaoOperationCompleted(object arg) {
            if ((this.ObtemLocaisOrganizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemLocaisOrganizacaoCompleted(this, new ObtemLocaisOrganizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches data for one specialty key as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemDadosEspecialidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemDadosEspecialidade(System.Guid pkEspecialidade) {
            object[] results = this.Invoke("ObtemDadosEspecialidade", new object[] {
                        pkEspecialidade});
            // Slot 0 cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ObtemDadosEspecialidadeAsync(System.Guid pkEspecialidade) {
            this.ObtemDadosEspecialidadeAsync(pkEspecialidade, null);
        }
        
        /// <summary>
        /// Asynchronous specialty read.
        /// </summary>
        public void ObtemDadosEspecialidadeAsync(System.Guid pkEspecialidade, object userState) {
            if ((this.ObtemDadosEspecialidadeOperationCompleted == null)) {
                this.ObtemDadosEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemDadosEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("ObtemDadosEspecialidade", new object[] {
                        pkEspecialidade}, this.ObtemDadosEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemDadosEspecialidadeCompleted when subscribed.
        /// </summary>
        private void OnObtemDadosEspecialidadeOperationCompleted(object arg) {
            if ((this.ObtemDadosEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemDadosEspecialidadeCompleted(this, new ObtemDadosEspecialidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an array of query strings together with a contact key and gets back a bool; the
        /// strings are serialized as text, and the client neither checks nor changes them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ExecutaQueriesFichaEstatistica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExecutaQueriesFichaEstatistica(string[] queries, System.Guid pkContacto) {
            // The string array becomes a repeated XML element inside the wrapper; an empty array
            // is still sent as an empty list.
            object[] results = this.Invoke("ExecutaQueriesFichaEstatistica", new object[] {
                        queries,
                        pkContacto});
            // The bool comes from slot 0; what true or false means is decided by the service.
            return ((bool)(results[0]));
        }
        
        public void ExecutaQueriesFichaEstatisticaAsync(string[] queries, System.Guid pkContacto) {
            this.ExecutaQueriesFichaEstatisticaAsync(queries, pkContacto, null);
        }
        
        /// <summary>
        /// Asynchronous form with a user state; the strings are captured into the request when the
        /// call starts.
        /// </summary>
        public void ExecutaQueriesFichaEstatisticaAsync(string[] queries, System.Guid pkContacto, object userState) {
            if ((this.ExecutaQueriesFichaEstatisticaOperationCompleted == null)) {
                this.ExecutaQueriesFichaEstatisticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecutaQueriesFichaEstatisticaOperationCompleted);
            }
            this.InvokeAsync("ExecutaQueriesFichaEstatistica", new object[] {
                        queries,
                        pkContacto}, this.ExecutaQueriesFichaEstatisticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExecutaQueriesFichaEstatisticaCompleted when subscribed.
        /// </summary>
        private void OnExecutaQueriesFichaEstatisticaOperationCompleted(object arg) {
            if ((this.ExecutaQueriesFichaEstatisticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecutaQueriesFichaEstatisticaCompleted(this, new ExecutaQueriesFichaEstatisticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of Guids for a date and a schedule key; the length of the array is
        /// whatever the service sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaLocalSlotMarcacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] VerificaLocalSlotMarcacao(System.DateTime dataMarcacao, System.Guid pkAgenda) {
            object[] results = this.Invoke("VerificaLocalSlotMarcacao", new object[] {
                        dataMarcacao,
                        pkAgenda});
            // Slot 0 is deserialized as a Guid array; callers should allow for an empty or null
            // array.
            return ((System.Guid[])(results[0]));
        }
        
        public void VerificaLocalSlotMarcacaoAsync(System.DateTime dataMarcacao, System.Guid pkAgenda) {
            this.VerificaLocalSlotMarcacaoAsync(dataMarcacao, pkAgenda, null);
        }
        
        /// <summary>
        /// Asynchronous form; the Guid array is at index 0 of the event results.
        /// </summary>
        public void VerificaLocalSlotMarcacaoAsync(System.DateTime dataMarcacao, System.Guid pkAgenda, object userState) {
            if ((this.VerificaLocalSlotMarcacaoOperationCompleted == null)) {
                this.VerificaLocalSlotMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaLocalSlotMarcacaoOperationCompleted);
            }
            this.InvokeAsync("VerificaLocalSlotMarcacao", new object[] {
                        dataMarcacao,
                        pkAgenda}, this.VerificaLocalSlotMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for VerificaLocalSlotMarcacao.
        /// </summary>
        private void OnVerificaLocalSlotMarcacaoOperationCompleted(object arg) {
            if ((this.VerificaLocalSlotMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaLocalSlotMarcacaoCompleted(this, new VerificaLocalSlotMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a collective health education dataset filtered by a date range, a professional key
        /// and a list of theme keys.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEducacaoSaudeColectivas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoSaudeColectivas ObterDSEducacaoSaudeColectivas(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas) {
            // The order dataMin, dataMax, pkProfissional, pkTemas must match the signature;
            // dataMin and dataMax have the same type, so swapping them would compile but send the
            // range reversed.
            object[] results = this.Invoke("ObterDSEducacaoSaudeColectivas", new object[] {
                        dataMin,
                        dataMax,
                        pkProfissional,
                        pkTemas});
            // Slot 0 cast to the typed dataset class.
            return ((DSEducacaoSaudeColectivas)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the education dataset read, without a user state.
        /// </summary>
        public void ObterDSEducacaoSaudeColectivasAsync(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas) {
            // Forwards to the overload that takes a user state, passing null, so the completed
            // event cannot tell apart several pending calls made this way.
            this.ObterDSEducacaoSaudeColectivasAsync(dataMin, dataMax, pkProfissional, pkTemas, null);
        }
    }
}
