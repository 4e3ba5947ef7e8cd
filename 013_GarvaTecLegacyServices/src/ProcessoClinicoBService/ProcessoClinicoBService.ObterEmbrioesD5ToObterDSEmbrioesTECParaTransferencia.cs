/*
 * Calls operations of a remote SOAP web service. Each operation has a blocking method, two
 * asynchronous starters and a private completion handler. A blocking call puts its arguments into
 * an object array in parameter order, passes that array and the operation name to the inherited
 * Invoke, and casts the first element of the returned array to the declared result type. An
 * asynchronous call creates one SendOrPostCallback per operation on first use, keeps it in an
 * instance field, and passes it with the arguments and caller state to InvokeAsync; the handler
 * then wraps the raw completion values in an operation-specific event-args object and raises that
 * operation's Completed event. Operations keyed by Guids (one also by an int) return typed
 * DataSets, except one that returns a string; operations that send a typed DataSet with a second
 * DataSet return a bool, and the one that sends only a DSEmbrioesTEC returns an int.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;

    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesD5", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesD5(System.Guid PkEmbriao) {
            // Invoke finds the operation's metadata by this name string, so the string must equal
            // the C# method name exactly. Renaming the method without changing the string breaks
            // the call at run time. The array order must follow the parameter list, because
            // arguments are matched to the wrapped request's child elements by position. The call
            // blocks until the response arrives and throws SoapException if the service returns a
            // SOAP fault.
            object[] results = this.Invoke("ObterEmbrioesD5", new object[] {
                        PkEmbriao});
            // The return value is at index 0 of the response array. This is a reference cast, so a
            // null element passes through unchanged, and callers should be ready for a null
            // DataSet. If the response produced some other type, the cast throws
            // InvalidCastException.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEmbrioesD5Async(System.Guid PkEmbriao) {
            // Forwards with a null user state. UserState is the only per-call tag carried back to
            // the Completed event, so concurrent calls started through this overload cannot be
            // told apart in the handler.
            this.ObterEmbrioesD5Async(PkEmbriao, null);
        }
        
        /// <remarks/>
        public void ObterEmbrioesD5Async(System.Guid PkEmbriao, object userState) {
            // The callback delegate is built only the first time an asynchronous ObterEmbrioesD5
            // call is made. Every later call reuses the instance stored in this field.
            if ((this.ObterEmbrioesD5OperationCompleted == null)) {
                this.ObterEmbrioesD5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesD5OperationCompleted);
            }
            // InvokeAsync returns at once. Failures are not thrown here; they arrive later as the
            // Error of the completion arguments. Completion is posted through the synchronization
            // context captured at this call, so the handler runs on the starting thread when it
            // has one, such as a UI thread.
            this.InvokeAsync("ObterEmbrioesD5", new object[] {
                        PkEmbriao}, this.ObterEmbrioesD5OperationCompleted, userState);
        }
        
        /// <summary>
        /// The single object argument is the InvokeCompletedEventArgs posted by InvokeAsync. It
        /// carries the results array, any error, the cancellation flag and the caller's user state.
        /// </summary>
        private void OnObterEmbrioesD5OperationCompleted(object arg) {
            // If no handler is attached to ObterEmbrioesD5Completed, the outcome, including any
            // error, is dropped without notice.
            if ((this.ObterEmbrioesD5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are copied unchanged into the typed arguments.
                // Subscribers should test Error and Cancelled before using the result, because
                // Results holds nothing useful after a failure.
                this.ObterEmbrioesD5Completed(this, new ObterEmbrioesD5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesD5", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesD5(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // The typed DataSet and the second DataSet are serialized as XML elements in this
            // order. Because the service works on what it deserializes, changes it makes to them
            // do not flow back into the caller's objects. Only the returned bool comes back.
            object[] results = this.Invoke("ActualizarEmbrioesD5", new object[] {
                        ds,
                        log});
            // Unboxes the first response element, which must therefore be a boxed bool. Any other
            // type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEmbrioesD5Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // Passes a null user state, so a Completed subscriber cannot link this result to a
            // particular call when several are pending.
            this.ActualizarEmbrioesD5Async(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarEmbrioesD5Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            // Builds the shared callback lazily on the first asynchronous ActualizarEmbrioesD5
            // call. Later calls reuse it from the field.
            if ((this.ActualizarEmbrioesD5OperationCompleted == null)) {
                this.ActualizarEmbrioesD5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesD5OperationCompleted);
            }
            // Both DataSets are serialized when the request is sent, not at this point. Changing
            // ds or log after this returns but before the request goes out can therefore affect
            // what the service receives.
            this.InvokeAsync("ActualizarEmbrioesD5", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesD5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after InvokeAsync posts completion for ActualizarEmbrioesD5, on the context
        /// captured when that call started.
        /// </summary>
        private void OnActualizarEmbrioesD5OperationCompleted(object arg) {
            // With no subscriber, the returned bool and any error are discarded.
            if ((this.ActualizarEmbrioesD5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cancellation flag is passed through, so a call cancelled with CancelAsync
                // and its user state still raises this event with Cancelled set to true.
                this.ActualizarEmbrioesD5Completed(this, new ActualizarEmbrioesD5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveEmbrioesCriopreservados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveEmbrioesCriopreservados(System.Guid Palheta) {
            // Sends a single Guid as the only child of the wrapped request. A Guid is a value type
            // and is never null, so Guid.Empty would be sent as an ordinary value.
            object[] results = this.Invoke("DevolveEmbrioesCriopreservados", new object[] {
                        Palheta});
            // The result is a string taken from index 0. A null element passes through this
            // reference cast, so callers should handle a null string as well as an empty one.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveEmbrioesCriopreservadosAsync(System.Guid Palheta) {
            // Forwards with a null user state to the overload that accepts one.
            this.DevolveEmbrioesCriopreservadosAsync(Palheta, null);
        }
        
        /// <remarks/>
        public void DevolveEmbrioesCriopreservadosAsync(System.Guid Palheta, object userState) {
            // The delegate is created only once for this operation and then reused for every later
            // asynchronous DevolveEmbrioesCriopreservados call.
            if ((this.DevolveEmbrioesCriopreservadosOperationCompleted == null)) {
                this.DevolveEmbrioesCriopreservadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveEmbrioesCriopreservadosOperationCompleted);
            }
            // The Palheta Guid is serialized in the background request. The caller gets control
            // back immediately, and the string result is delivered only through the Completed
            // event.
            this.InvokeAsync("DevolveEmbrioesCriopreservados", new object[] {
                        Palheta}, this.DevolveEmbrioesCriopreservadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted completion object into the operation-specific event arguments for
        /// DevolveEmbrioesCriopreservados.
        /// </summary>
        private void OnDevolveEmbrioesCriopreservadosOperationCompleted(object arg) {
            // Raising the event is skipped entirely when nobody subscribes, so a failed call then
            // goes unreported.
            if ((this.DevolveEmbrioesCriopreservadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the raw Results array. The string result is
                // therefore at index 0 of that array, as in the blocking call.
                this.DevolveEmbrioesCriopreservadosCompleted(this, new DevolveEmbrioesCriopreservadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTratamentosFertilidadeIIU", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSTratamentosFertilidadeIIU ObterTratamentosFertilidadeIIU(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Three arguments are sent in this fixed order: two Guid keys, then the
            // BreakTheGlassAccessDetail object. Swapping PkUtente and PkTratamento compiles, but
            // it sends each key under the other's element.
            object[] results = this.Invoke("ObterTratamentosFertilidadeIIU", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            // Casts the first response element to DSTratamentosFertilidadeIIU. A null element is
            // returned as null.
            return ((DSTratamentosFertilidadeIIU)(results[0]));
        }
        
        /// <remarks/>
        public void ObterTratamentosFertilidadeIIUAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Uses a null user state, which cannot be used to target this particular call with
            // CancelAsync.
            this.ObterTratamentosFertilidadeIIUAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterTratamentosFertilidadeIIUAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion delegate for ObterTratamentosFertilidadeIIU is created on first
            // asynchronous use and cached in this field.
            if ((this.ObterTratamentosFertilidadeIIUOperationCompleted == null)) {
                this.ObterTratamentosFertilidadeIIUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTratamentosFertilidadeIIUOperationCompleted);
            }
            // The btgDetail object goes into the request together with the two keys. The request
            // runs in the background, and its errors are reported through the event, not thrown
            // here.
            this.InvokeAsync("ObterTratamentosFertilidadeIIU", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterTratamentosFertilidadeIIUOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of ObterTratamentosFertilidadeIIU on the context captured when the
        /// call began.
        /// </summary>
        private void OnObterTratamentosFertilidadeIIUOperationCompleted(object arg) {
            // A missing subscriber means the DataSet and any error are ignored.
            if ((this.ObterTratamentosFertilidadeIIUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the results, error, cancellation flag and user state into the typed
                // arguments that subscribers read.
                this.ObterTratamentosFertilidadeIIUCompleted(this, new ObterTratamentosFertilidadeIIUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTratamentosFertilidadeIIU", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTratamentosFertilidadeIIU(DSTratamentosFertilidadeIIU ds, System.Data.DataSet log) {
            // Sends the IIU DataSet first and the second DataSet after it. The order must match
            // the parameter list so that each value lands in the element the service expects.
            object[] results = this.Invoke("ActualizarTratamentosFertilidadeIIU", new object[] {
                        ds,
                        log});
            // Unboxes the bool result at index 0 of the response array.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarTratamentosFertilidadeIIUAsync(DSTratamentosFertilidadeIIU ds, System.Data.DataSet log) {
            // Forwards with a null user state.
            this.ActualizarTratamentosFertilidadeIIUAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarTratamentosFertilidadeIIUAsync(DSTratamentosFertilidadeIIU ds, System.Data.DataSet log, object userState) {
            // The callback for this operation is made on first use and reused on every later
            // ActualizarTratamentosFertilidadeIIU asynchronous call.
            if ((this.ActualizarTratamentosFertilidadeIIUOperationCompleted == null)) {
                this.ActualizarTratamentosFertilidadeIIUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTratamentosFertilidadeIIUOperationCompleted);
            }
            // Starts the request in the background. Serialization and sending of both DataSets
            // happen after this method has returned.
            this.InvokeAsync("ActualizarTratamentosFertilidadeIIU", new object[] {
                        ds,
                        log}, this.ActualizarTratamentosFertilidadeIIUOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the cached callback when the ActualizarTratamentosFertilidadeIIU request
        /// finishes, fails or is cancelled.
        /// </summary>
        private void OnActualizarTratamentosFertilidadeIIUOperationCompleted(object arg) {
            // Nothing is raised and the outcome is lost when no handler is attached.
            if ((this.ActualizarTratamentosFertilidadeIIUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result stays inside Results until the typed arguments expose it to
                // subscribers.
                this.ActualizarTratamentosFertilidadeIIUCompleted(this, new ActualizarTratamentosFertilidadeIIUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEstruturaCriopreservacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEstruturaCriopreservacao ObterEstruturaCriopreservacao(System.Guid PkOrganizacao, int PkTipoCriopreservacao) {
            // The organization Guid and the int type key are sent as two elements in this order.
            // As a value type, the int is always sent, so 0 goes to the service as a real value
            // rather than being treated as absent.
            object[] results = this.Invoke("ObterEstruturaCriopreservacao", new object[] {
                        PkOrganizacao,
                        PkTipoCriopreservacao});
            // Casts index 0 to DSEstruturaCriopreservacao. The same DataSet type is also returned
            // by ObterEstruturaCriopreservacaoFertilidade and accepted by
            // ActualizarEstruturaCriopreservacao.
            return ((DSEstruturaCriopreservacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEstruturaCriopreservacaoAsync(System.Guid PkOrganizacao, int PkTipoCriopreservacao) {
            // Forwards the two keys with a null user state.
            this.ObterEstruturaCriopreservacaoAsync(PkOrganizacao, PkTipoCriopreservacao, null);
        }
        
        /// <remarks/>
        public void ObterEstruturaCriopreservacaoAsync(System.Guid PkOrganizacao, int PkTipoCriopreservacao, object userState) {
            // The completion delegate for ObterEstruturaCriopreservacao is created lazily and
            // stored for reuse.
            if ((this.ObterEstruturaCriopreservacaoOperationCompleted == null)) {
                this.ObterEstruturaCriopreservacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstruturaCriopreservacaoOperationCompleted);
            }
            // Queues the two-argument request and returns. The result arrives only through
            // ObterEstruturaCriopreservacaoCompleted.
            this.InvokeAsync("ObterEstruturaCriopreservacao", new object[] {
                        PkOrganizacao,
                        PkTipoCriopreservacao}, this.ObterEstruturaCriopreservacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterEstruturaCriopreservacao, reached through the cached
        /// SendOrPostCallback.
        /// </summary>
        private void OnObterEstruturaCriopreservacaoOperationCompleted(object arg) {
            // Without a subscriber the returned DataSet is discarded.
            if ((this.ObterEstruturaCriopreservacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry all four completion values for the subscriber.
                this.ObterEstruturaCriopreservacaoCompleted(this, new ObterEstruturaCriopreservacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEstruturaCriopreservacaoFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEstruturaCriopreservacao ObterEstruturaCriopreservacaoFertilidade(System.Guid PkOrganizacao, int PkTipoCriopreservacao, System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Four arguments are sent in this order: organization Guid, int type key, PkUtente
            // Guid, then btgDetail. This order must stay aligned with the method signature,
            // because arguments are matched to request elements by position.
            object[] results = this.Invoke("ObterEstruturaCriopreservacaoFertilidade", new object[] {
                        PkOrganizacao,
                        PkTipoCriopreservacao,
                        PkUtente,
                        btgDetail});
            // Returns the same DataSet type as ObterEstruturaCriopreservacao, cast from index 0. A
            // null element stays null.
            return ((DSEstruturaCriopreservacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEstruturaCriopreservacaoFertilidadeAsync(System.Guid PkOrganizacao, int PkTipoCriopreservacao, System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Passes a null user state after the four arguments.
            this.ObterEstruturaCriopreservacaoFertilidadeAsync(PkOrganizacao, PkTipoCriopreservacao, PkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterEstruturaCriopreservacaoFertilidadeAsync(System.Guid PkOrganizacao, int PkTipoCriopreservacao, System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Builds the callback for ObterEstruturaCriopreservacaoFertilidade once and keeps it
            // in this field.
            if ((this.ObterEstruturaCriopreservacaoFertilidadeOperationCompleted == null)) {
                this.ObterEstruturaCriopreservacaoFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstruturaCriopreservacaoFertilidadeOperationCompleted);
            }
            // The four values are serialized later, on the background request. Errors are reported
            // through the Completed event.
            this.InvokeAsync("ObterEstruturaCriopreservacaoFertilidade", new object[] {
                        PkOrganizacao,
                        PkTipoCriopreservacao,
                        PkUtente,
                        btgDetail}, this.ObterEstruturaCriopreservacaoFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the ObterEstruturaCriopreservacaoFertilidade request ends, whatever the
        /// outcome.
        /// </summary>
        private void OnObterEstruturaCriopreservacaoFertilidadeOperationCompleted(object arg) {
            // If no handler is registered, the outcome is dropped silently.
            if ((this.ObterEstruturaCriopreservacaoFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber sees the raw results, error, cancellation flag and user state
                // through the typed arguments.
                this.ObterEstruturaCriopreservacaoFertilidadeCompleted(this, new ObterEstruturaCriopreservacaoFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEstruturaCriopreservacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEstruturaCriopreservacao(DSEstruturaCriopreservacao ds, System.Data.DataSet log) {
            // The DSEstruturaCriopreservacao DataSet goes first and the second DataSet second,
            // each serialized as XML.
            object[] results = this.Invoke("ActualizarEstruturaCriopreservacao", new object[] {
                        ds,
                        log});
            // Unboxes the bool at index 0. Any other element type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEstruturaCriopreservacaoAsync(DSEstruturaCriopreservacao ds, System.Data.DataSet log) {
            // Forwards with a null user state.
            this.ActualizarEstruturaCriopreservacaoAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarEstruturaCriopreservacaoAsync(DSEstruturaCriopreservacao ds, System.Data.DataSet log, object userState) {
            // Creates the callback on the first asynchronous ActualizarEstruturaCriopreservacao
            // call. Later calls reuse it.
            if ((this.ActualizarEstruturaCriopreservacaoOperationCompleted == null)) {
                this.ActualizarEstruturaCriopreservacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstruturaCriopreservacaoOperationCompleted);
            }
            // Returns at once. Both DataSets should stay unchanged until the Completed event
            // fires, because they are read when the request is sent.
            this.InvokeAsync("ActualizarEstruturaCriopreservacao", new object[] {
                        ds,
                        log}, this.ActualizarEstruturaCriopreservacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarEstruturaCriopreservacao.
        /// </summary>
        private void OnActualizarEstruturaCriopreservacaoOperationCompleted(object arg) {
            // The bool result and any error are discarded when there is no subscriber.
            if ((this.ActualizarEstruturaCriopreservacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the bool inside Results together with the error and
                // cancellation state.
                this.ActualizarEstruturaCriopreservacaoCompleted(this, new ActualizarEstruturaCriopreservacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTratamentoGravidezFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGravidezFertilidade ObterTratamentoGravidezFertilidade(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Sends PkUtente, PkTratamento and btgDetail in that order, the same order used by the
            // other three-argument Guid calls in this class.
            object[] results = this.Invoke("ObterTratamentoGravidezFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            // Casts index 0 to DSGravidezFertilidade. A null element passes through unchanged.
            return ((DSGravidezFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterTratamentoGravidezFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Uses a null user state.
            this.ObterTratamentoGravidezFertilidadeAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterTratamentoGravidezFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate for ObterTratamentoGravidezFertilidade is made on first use and reused
            // afterwards.
            if ((this.ObterTratamentoGravidezFertilidadeOperationCompleted == null)) {
                this.ObterTratamentoGravidezFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTratamentoGravidezFertilidadeOperationCompleted);
            }
            // Starts the request in the background. The DataSet is available only in
            // ObterTratamentoGravidezFertilidadeCompleted.
            this.InvokeAsync("ObterTratamentoGravidezFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterTratamentoGravidezFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of ObterTratamentoGravidezFertilidade.
        /// </summary>
        private void OnObterTratamentoGravidezFertilidadeOperationCompleted(object arg) {
            // With no handler attached, the returned DataSet and any error are lost.
            if ((this.ObterTratamentoGravidezFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values for subscribers without inspecting them.
                this.ObterTratamentoGravidezFertilidadeCompleted(this, new ObterTratamentoGravidezFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTratatamentoGravidezFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTratatamentoGravidezFertilidade(DSGravidezFertilidade ds, System.Data.DataSet log) {
            // The operation name string must match this method's name character for character,
            // because Invoke uses it to find the metadata built from this method.
            object[] results = this.Invoke("ActualizarTratatamentoGravidezFertilidade", new object[] {
                        ds,
                        log});
            // Unboxes the bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarTratatamentoGravidezFertilidadeAsync(DSGravidezFertilidade ds, System.Data.DataSet log) {
            // Forwards with a null user state.
            this.ActualizarTratatamentoGravidezFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarTratatamentoGravidezFertilidadeAsync(DSGravidezFertilidade ds, System.Data.DataSet log, object userState) {
            // Creates the callback for this operation lazily and caches it.
            if ((this.ActualizarTratatamentoGravidezFertilidadeOperationCompleted == null)) {
                this.ActualizarTratatamentoGravidezFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTratatamentoGravidezFertilidadeOperationCompleted);
            }
            // Uses the same operation name string as the blocking call, so both paths resolve to
            // the same SOAP action.
            this.InvokeAsync("ActualizarTratatamentoGravidezFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarTratatamentoGravidezFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarTratatamentoGravidezFertilidade.
        /// </summary>
        private void OnActualizarTratatamentoGravidezFertilidadeOperationCompleted(object arg) {
            // The outcome is dropped when no subscriber exists.
            if ((this.ActualizarTratatamentoGravidezFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the bool result inside Results.
                this.ActualizarTratatamentoGravidezFertilidadeCompleted(this, new ActualizarTratatamentoGravidezFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTransferenciasFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSTransferenciaFertilidade ObterTransferenciasFertilidade(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Sends the two Guid keys and btgDetail in the same positional order as the other
            // three-argument read calls.
            object[] results = this.Invoke("ObterTransferenciasFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            // Casts index 0 to DSTransferenciaFertilidade. The same DataSet type is accepted by
            // ActualizarTransferenciasFertilidade.
            return ((DSTransferenciaFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterTransferenciasFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null user state.
            this.ObterTransferenciasFertilidadeAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterTransferenciasFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The ObterTransferenciasFertilidade callback is created once and stored here.
            if ((this.ObterTransferenciasFertilidadeOperationCompleted == null)) {
                this.ObterTransferenciasFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTransferenciasFertilidadeOperationCompleted);
            }
            // Queues the request. The result and any failure come back only through the Completed
            // event.
            this.InvokeAsync("ObterTransferenciasFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterTransferenciasFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of ObterTransferenciasFertilidade.
        /// </summary>
        private void OnObterTransferenciasFertilidadeOperationCompleted(object arg) {
            // The returned DataSet is ignored when there is no subscriber.
            if ((this.ObterTransferenciasFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are passed through unchanged.
                this.ObterTransferenciasFertilidadeCompleted(this, new ObterTransferenciasFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTransferenciasFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTransferenciasFertilidade(DSTransferenciaFertilidade ds, System.Data.DataSet log) {
            // Sends the transfer DataSet and the second DataSet in that order.
            object[] results = this.Invoke("ActualizarTransferenciasFertilidade", new object[] {
                        ds,
                        log});
            // Unboxes the bool result at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarTransferenciasFertilidadeAsync(DSTransferenciaFertilidade ds, System.Data.DataSet log) {
            // Forwards with a null user state.
            this.ActualizarTransferenciasFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarTransferenciasFertilidadeAsync(DSTransferenciaFertilidade ds, System.Data.DataSet log, object userState) {
            // Lazily creates and caches the callback for ActualizarTransferenciasFertilidade.
            if ((this.ActualizarTransferenciasFertilidadeOperationCompleted == null)) {
                this.ActualizarTransferenciasFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTransferenciasFertilidadeOperationCompleted);
            }
            // Background request. Keep both DataSets unchanged until completion, because
            // serialization happens after this returns.
            this.InvokeAsync("ActualizarTransferenciasFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarTransferenciasFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarTransferenciasFertilidade.
        /// </summary>
        private void OnActualizarTransferenciasFertilidadeOperationCompleted(object arg) {
            // With no handler, the bool and any error are discarded.
            if ((this.ActualizarTransferenciasFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the outcome to subscribers.
                this.ActualizarTransferenciasFertilidadeCompleted(this, new ActualizarTransferenciasFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSRegistosConfidenciais", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRegistosConfidenciais ObterDSRegistosConfidenciais(System.Guid pkUtente) {
            // Sends a single Guid, the only read call here that takes no btgDetail alongside a
            // patient key.
            object[] results = this.Invoke("ObterDSRegistosConfidenciais", new object[] {
                        pkUtente});
            // Casts index 0 to DSRegistosConfidenciais. A null element is returned as null.
            return ((DSRegistosConfidenciais)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSRegistosConfidenciaisAsync(System.Guid pkUtente) {
            // Forwards with a null user state.
            this.ObterDSRegistosConfidenciaisAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterDSRegistosConfidenciaisAsync(System.Guid pkUtente, object userState) {
            // Creates and caches the callback for ObterDSRegistosConfidenciais on first use.
            if ((this.ObterDSRegistosConfidenciaisOperationCompleted == null)) {
                this.ObterDSRegistosConfidenciaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSRegistosConfidenciaisOperationCompleted);
            }
            // The request runs in the background, and its outcome arrives through
            // ObterDSRegistosConfidenciaisCompleted.
            this.InvokeAsync("ObterDSRegistosConfidenciais", new object[] {
                        pkUtente}, this.ObterDSRegistosConfidenciaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSRegistosConfidenciais.
        /// </summary>
        private void OnObterDSRegistosConfidenciaisOperationCompleted(object arg) {
            // When nobody subscribes, the returned DataSet and any error are dropped.
            if ((this.ObterDSRegistosConfidenciaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values for the subscriber.
                this.ObterDSRegistosConfidenciaisCompleted(this, new ObterDSRegistosConfidenciaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEmbrioesTEC", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSEmbrioesTEC(DSEmbrioesTEC ds) {
            // Sends only the DSEmbrioesTEC DataSet, with no second DataSet, unlike the other
            // update operations in this class.
            object[] results = this.Invoke("ActualizarDSEmbrioesTEC", new object[] {
                        ds});
            // Unboxes an int rather than a bool. The first response element must be a boxed int,
            // or the unboxing throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEmbrioesTECAsync(DSEmbrioesTEC ds) {
            // Forwards with a null user state.
            this.ActualizarDSEmbrioesTECAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEmbrioesTECAsync(DSEmbrioesTEC ds, object userState) {
            // The callback for ActualizarDSEmbrioesTEC is created once and then reused.
            if ((this.ActualizarDSEmbrioesTECOperationCompleted == null)) {
                this.ActualizarDSEmbrioesTECOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEmbrioesTECOperationCompleted);
            }
            // Starts the single-argument request in the background. The int result is delivered
            // through the Completed event.
            this.InvokeAsync("ActualizarDSEmbrioesTEC", new object[] {
                        ds}, this.ActualizarDSEmbrioesTECOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarDSEmbrioesTEC.
        /// </summary>
        private void OnActualizarDSEmbrioesTECOperationCompleted(object arg) {
            // The int result is lost when no handler is attached.
            if ((this.ActualizarDSEmbrioesTECCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results, error, cancellation flag and user state to the typed
                // arguments.
                this.ActualizarDSEmbrioesTECCompleted(this, new ActualizarDSEmbrioesTECCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEmbrioesTEC", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEmbrioesTEC ObterDSEmbrioesTEC(System.Guid PkTratamento) {
            // Sends one Guid and expects the same DSEmbrioesTEC type that ActualizarDSEmbrioesTEC
            // accepts.
            object[] results = this.Invoke("ObterDSEmbrioesTEC", new object[] {
                        PkTratamento});
            // Casts index 0 to DSEmbrioesTEC. A null element passes through.
            return ((DSEmbrioesTEC)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEmbrioesTECAsync(System.Guid PkTratamento) {
            // Forwards with a null user state.
            this.ObterDSEmbrioesTECAsync(PkTratamento, null);
        }
        
        /// <remarks/>
        public void ObterDSEmbrioesTECAsync(System.Guid PkTratamento, object userState) {
            // Lazily creates and caches the callback for ObterDSEmbrioesTEC.
            if ((this.ObterDSEmbrioesTECOperationCompleted == null)) {
                this.ObterDSEmbrioesTECOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEmbrioesTECOperationCompleted);
            }
            // Queues the request. The DataSet comes back only through ObterDSEmbrioesTECCompleted.
            this.InvokeAsync("ObterDSEmbrioesTEC", new object[] {
                        PkTratamento}, this.ObterDSEmbrioesTECOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSEmbrioesTEC.
        /// </summary>
        private void OnObterDSEmbrioesTECOperationCompleted(object arg) {
            // The result is discarded without a subscriber.
            if ((this.ObterDSEmbrioesTECCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values for subscribers.
                this.ObterDSEmbrioesTECCompleted(this, new ObterDSEmbrioesTECCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEmbrioesTECParaTransferencia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEmbrioesTEC ObterDSEmbrioesTECParaTransferencia(System.Guid PkTratamento) {
            // Same argument shape and return type as ObterDSEmbrioesTEC, but it is sent under its
            // own operation name string, so the service handles it as a separate operation.
            object[] results = this.Invoke("ObterDSEmbrioesTECParaTransferencia", new object[] {
                        PkTratamento});
            // Casts index 0 to DSEmbrioesTEC. A null element is returned unchanged.
            return ((DSEmbrioesTEC)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEmbrioesTECParaTransferenciaAsync(System.Guid PkTratamento) {
            // Forwards the Guid with a null user state to the overload that accepts a user state.
            this.ObterDSEmbrioesTECParaTransferenciaAsync(PkTratamento, null);
        }
    }
}
