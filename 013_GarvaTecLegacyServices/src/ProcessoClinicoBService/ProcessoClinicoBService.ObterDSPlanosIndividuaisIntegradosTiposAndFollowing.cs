/*
 * Exposes a set of remote SOAP operations as methods on a web service client proxy: integrated
 * individual plans, stays listed with discharge, yearly and monthly clinical data, and inpatient
 * detail. Most operations appear as a blocking method plus a pair of Async methods and a private
 * completion handler. The blocking method hands its arguments to Invoke and casts the first
 * result. The Async methods hand the same arguments to InvokeAsync, and the handler turns the
 * untyped outcome into typed event args and raises the matching Completed event. Apart from the
 * base class, these methods share only the per-operation callback fields and Completed events.
 * Each operation name string must match the C# method that carries its attribute.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the call with a null user state, so the completion event reports UserState as
        /// null and cannot tell overlapping calls of this operation apart.
        /// </summary>
        public void ObterDSPlanosIndividuaisIntegradosAsync(System.Guid PkInternamento, BreakTheGlassAccessDetail btgDetail) {
            // Forwarding to the full overload keeps the lazy callback setup and the InvokeAsync
            // call in one place.
            this.ObterDSPlanosIndividuaisIntegradosAsync(PkInternamento, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the operation without blocking. PkInternamento and btgDetail are serialized and
        /// sent by the base class, and the outcome comes back later through
        /// OnObterDSPlanosIndividuaisIntegradosOperationCompleted. userState is returned unchanged
        /// in the event args, so a distinct object per call lets a handler match results to
        /// requests.
        /// </summary>
        public void ObterDSPlanosIndividuaisIntegradosAsync(System.Guid PkInternamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is built only on the first asynchronous call on this proxy instance and
            // cached in this field, so later calls reuse it instead of allocating a new one.
            if ((this.ObterDSPlanosIndividuaisIntegradosOperationCompleted == null)) {
                this.ObterDSPlanosIndividuaisIntegradosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosIndividuaisIntegradosOperationCompleted);
            }
            // The string must equal the name of a method on this proxy that carries the SOAP
            // attribute, because the base class looks up that method's metadata by name. The array
            // order must follow that method's parameters: PkInternamento first, then btgDetail.
            this.InvokeAsync("ObterDSPlanosIndividuaisIntegrados", new object[] {
                        PkInternamento,
                        btgDetail}, this.ObterDSPlanosIndividuaisIntegradosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request finishes. It is posted through the SendOrPostCallback, so it
        /// executes on the synchronization context captured when the call started, such as a UI
        /// thread.
        /// </summary>
        private void OnObterDSPlanosIndividuaisIntegradosOperationCompleted(object arg) {
            // With no subscriber on the Completed event, the result, any error and the
            // cancellation flag are dropped. Handlers must be attached before the call is started.
            if ((this.ObterDSPlanosIndividuaisIntegradosCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs posted by the base class. Its
                // Results property is still the raw object array from the response.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through rather than thrown here. A failed or
                // cancelled request therefore still raises the event, and the handler must check
                // both before using the result.
                this.ObterDSPlanosIndividuaisIntegradosCompleted(this, new ObterDSPlanosIndividuaisIntegradosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute sets the SOAPAction header value and the XML namespace of the request and
        /// response wrapper elements. With Literal and Wrapped, the body is one element named after
        /// the operation, with one child per parameter, written as plain schema XML rather than
        /// SOAP encoding. With no parameters here, that wrapper element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosIndividuaisIntegradosTipos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosIndividuaisIntegrados ObterDSPlanosIndividuaisIntegradosTipos() {
            // An empty array is passed because the operation takes no arguments. Invoke blocks the
            // calling thread until the response arrives, and throws if the server returns a SOAP
            // fault or the HTTP exchange fails.
            object[] results = this.Invoke("ObterDSPlanosIndividuaisIntegradosTipos", new object[0]);
            // results[0] holds the deserialized return value. Because the target is a reference
            // type, a null value casts to null instead of throwing.
            return ((DSPlanosIndividuaisIntegrados)(results[0]));
        }
        
        /// <summary>
        /// Starts the no-argument request with a null user state.
        /// </summary>
        public void ObterDSPlanosIndividuaisIntegradosTiposAsync() {
            this.ObterDSPlanosIndividuaisIntegradosTiposAsync(null);
        }
        
        /// <summary>
        /// Follows the same asynchronous pattern with an empty argument array. The typed result
        /// arrives through ObterDSPlanosIndividuaisIntegradosTiposCompleted.
        /// </summary>
        public void ObterDSPlanosIndividuaisIntegradosTiposAsync(object userState) {
            // The cached delegate is created lazily, so only the first asynchronous call of this
            // operation allocates it.
            if ((this.ObterDSPlanosIndividuaisIntegradosTiposOperationCompleted == null)) {
                this.ObterDSPlanosIndividuaisIntegradosTiposOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosIndividuaisIntegradosTiposOperationCompleted);
            }
            // The name must match ObterDSPlanosIndividuaisIntegradosTipos above, whose attribute
            // also supplies the action and namespaces for this asynchronous request.
            this.InvokeAsync("ObterDSPlanosIndividuaisIntegradosTipos", new object[0], this.ObterDSPlanosIndividuaisIntegradosTiposOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion of the no-argument request into this operation's typed
        /// event.
        /// </summary>
        private void OnObterDSPlanosIndividuaisIntegradosTiposOperationCompleted(object arg) {
            if ((this.ObterDSPlanosIndividuaisIntegradosTiposCompleted != null)) {
                // The cast relies on the base class posting InvokeCompletedEventArgs to every
                // callback registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosIndividuaisIntegradosTiposCompleted(this, new ObterDSPlanosIndividuaisIntegradosTiposCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action is split across two literals that the compiler joins into one constant ending
        /// in the full name ActualizarTipoPlanoIndividualIntegradoUtente. Editing either half alone
        /// breaks the match with that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTipoPlanoIndividualIntegradoUte" +
            "nte", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTipoPlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // The dataset is the only wrapped parameter. A DataSet serializes itself as schema
            // plus diffgram, so row states such as added, modified and deleted travel with the
            // data.
            object[] results = this.Invoke("ActualizarTipoPlanoIndividualIntegradoUtente", new object[] {
                        ds});
            // The result is unboxed to bool. A null in results[0] would throw
            // NullReferenceException here, instead of yielding null as the dataset casts do.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the type update with a null user state.
        /// </summary>
        public void ActualizarTipoPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarTipoPlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// Sends ds asynchronously. The bool outcome is delivered later through
        /// ActualizarTipoPlanoIndividualIntegradoUtenteCompleted, not returned.
        /// </summary>
        public void ActualizarTipoPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            // The delegate is cached per operation, so this check runs on every call but allocates
            // only once.
            if ((this.ActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            // The array has a single element because the operation's signature has only ds. Adding
            // a parameter to the blocking method means adding it here in the same position.
            this.InvokeAsync("ActualizarTipoPlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completion for the type update into its typed args.
        /// </summary>
        private void OnActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarTipoPlanoIndividualIntegradoUtenteCompleted != null)) {
                // The cast to InvokeCompletedEventArgs gives access to Results, Error, Cancelled
                // and UserState as the base class collected them.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTipoPlanoIndividualIntegradoUtenteCompleted(this, new ActualizarTipoPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two literals join into one action string ending in
        /// ObterDSPlanosIndividuaisIntegradosResultados, matching the method below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosIndividuaisIntegradosResulta" +
            "dos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosIndividuaisIntegrados ObterDSPlanosIndividuaisIntegradosResultados() {
            // Another parameterless read, so an empty argument array is sent and the wrapper
            // element carries no children.
            object[] results = this.Invoke("ObterDSPlanosIndividuaisIntegradosResultados", new object[0]);
            // The response is read as the same dataset type as the plan and type reads; null is
            // returned unchanged if the server sent none.
            return ((DSPlanosIndividuaisIntegrados)(results[0]));
        }
        
        /// <summary>
        /// Starts the results read with a null user state.
        /// </summary>
        public void ObterDSPlanosIndividuaisIntegradosResultadosAsync() {
            this.ObterDSPlanosIndividuaisIntegradosResultadosAsync(null);
        }
        
        /// <summary>
        /// Begins the results read in the background. Its completion is routed through the cached
        /// callback to the Resultados Completed event.
        /// </summary>
        public void ObterDSPlanosIndividuaisIntegradosResultadosAsync(object userState) {
            // The field stays null until the first asynchronous call of this operation, then keeps
            // the delegate for the life of the proxy.
            if ((this.ObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted == null)) {
                this.ObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted);
            }
            // The name string selects both the metadata and the SOAPAction, so it must stay in
            // sync with ObterDSPlanosIndividuaisIntegradosResultados.
            this.InvokeAsync("ObterDSPlanosIndividuaisIntegradosResultados", new object[0], this.ObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed Resultados event only if someone subscribed.
        /// </summary>
        private void OnObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted(object arg) {
            if ((this.ObterDSPlanosIndividuaisIntegradosResultadosCompleted != null)) {
                // The raw args come from the base class, which has already caught any transport or
                // SOAP error into Error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosIndividuaisIntegradosResultadosCompleted(this, new ObterDSPlanosIndividuaisIntegradosResultadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The literals concatenate to an action ending in
        /// ActualizarResultadosPlanoIndividualIntegradoUtente, the name Invoke uses below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarResultadosPlanoIndividualIntegr" +
            "adoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarResultadosPlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // Sends the results dataset as the single wrapped parameter to the results update
            // operation.
            object[] results = this.Invoke("ActualizarResultadosPlanoIndividualIntegradoUtente", new object[] {
                        ds});
            // Unboxes the server's bool reply. A SOAP fault surfaces as an exception from Invoke
            // before this line runs.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the results update with a null user state.
        /// </summary>
        public void ActualizarResultadosPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarResultadosPlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous form of the results update. The outcome arrives through
        /// ActualizarResultadosPlanoIndividualIntegradoUtenteCompleted.
        /// </summary>
        public void ActualizarResultadosPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            // Creates the cached callback once for this operation.
            if ((this.ActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            // ds is sent as the only argument, in the same position as the blocking method's
            // parameter.
            this.InvokeAsync("ActualizarResultadosPlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results update outcome, error and cancellation flag on to its typed event.
        /// </summary>
        private void OnActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarResultadosPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarResultadosPlanoIndividualIntegradoUtenteCompleted(this, new ActualizarResultadosPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second literal is empty, so concatenation leaves the action equal to the first
        /// literal, which already ends in ActualizarPlanoIndividualIntegradoUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPlanoIndividualIntegradoUtente" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // The whole plan dataset goes to the server as one wrapped parameter.
            object[] results = this.Invoke("ActualizarPlanoIndividualIntegradoUtente", new object[] {
                        ds});
            // The bool reply is unboxed directly. There is no null fallback, unlike the
            // dataset-returning reads.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the plan update with a null user state.
        /// </summary>
        public void ActualizarPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarPlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous plan update. The bool result is available only through
        /// ActualizarPlanoIndividualIntegradoUtenteCompleted.
        /// </summary>
        public void ActualizarPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            // The callback is allocated lazily and reused by later plan updates on this proxy.
            if ((this.ActualizarPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            // The operation name here and in the blocking Invoke must match, or the base class
            // cannot find the attribute metadata.
            this.InvokeAsync("ActualizarPlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the plan update completion into its typed event args.
        /// </summary>
        private void OnActualizarPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPlanoIndividualIntegradoUtenteCompleted(this, new ActualizarPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two literals join into an action ending in
        /// ActualizarProfissionaisPlanoIndividualIntegradoUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarProfissionaisPlanoIndividualIn" +
            "tegradoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarProfissionaisPlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // Sends the dataset to the professionals update operation as its single parameter.
            object[] results = this.Invoke("ActualizarProfissionaisPlanoIndividualIntegradoUtente", new object[] {
                        ds});
            // Unboxes the bool reply from the professionals update.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the professionals update with a null user state.
        /// </summary>
        public void ActualizarProfissionaisPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous professionals update. The outcome arrives through its own Completed event,
        /// separate from the other update operations.
        /// </summary>
        public void ActualizarProfissionaisPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            // Each operation has its own cached callback field, so completions of different
            // operations never share a handler.
            if ((this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            // Single-element argument array matching the ds parameter.
            this.InvokeAsync("ActualizarProfissionaisPlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the professionals update event with the raw results, error, cancelled flag and
        /// user state.
        /// </summary>
        private void OnActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompleted(this, new ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string ends in ActualizarDetalhePlanoIndividualIntegradoUtente once the two
        /// literals are joined.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDetalhePlanoIndividualIntegrado" +
            "Utente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDetalhePlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // Sends the detail dataset to the detail update operation.
            object[] results = this.Invoke("ActualizarDetalhePlanoIndividualIntegradoUtente", new object[] {
                        ds});
            // Unboxes the server's bool answer for the detail update.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the detail update with a null user state.
        /// </summary>
        public void ActualizarDetalhePlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarDetalhePlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous detail update, reported through
        /// ActualizarDetalhePlanoIndividualIntegradoUtenteCompleted.
        /// </summary>
        public void ActualizarDetalhePlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            if ((this.ActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted);
            }
            // ds is the only element, in the same position as in the blocking call.
            this.InvokeAsync("ActualizarDetalhePlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the detail update outcome to its typed event args.
        /// </summary>
        private void OnActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDetalhePlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDetalhePlanoIndividualIntegradoUtenteCompleted(this, new ActualizarDetalhePlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action is a single literal here. The five parameters are written as children of the
        /// wrapper element in signature order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DuplicarPlanoIndividualIntegradoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosIndividuaisIntegrados DuplicarPlanoIndividualIntegradoUtente(System.Guid plano, System.Guid novoPlano, System.Guid utente, System.Guid internamento, string utilizadorSQL) {
            // Order must stay plano, novoPlano, utente, internamento, utilizadorSQL. Swapping
            // plano and novoPlano would still compile, because both are Guid, but would send each
            // value under the other's element.
            object[] results = this.Invoke("DuplicarPlanoIndividualIntegradoUtente", new object[] {
                        plano,
                        novoPlano,
                        utente,
                        internamento,
                        utilizadorSQL});
            // Unlike the update operations, which return bool, this one returns a dataset built by
            // the server.
            return ((DSPlanosIndividuaisIntegrados)(results[0]));
        }
        
        /// <summary>
        /// Starts the duplication with a null user state.
        /// </summary>
        public void DuplicarPlanoIndividualIntegradoUtenteAsync(System.Guid plano, System.Guid novoPlano, System.Guid utente, System.Guid internamento, string utilizadorSQL) {
            this.DuplicarPlanoIndividualIntegradoUtenteAsync(plano, novoPlano, utente, internamento, utilizadorSQL, null);
        }
        
        /// <summary>
        /// Asynchronous duplication. The returned dataset arrives in
        /// DuplicarPlanoIndividualIntegradoUtenteCompleted.
        /// </summary>
        public void DuplicarPlanoIndividualIntegradoUtenteAsync(System.Guid plano, System.Guid novoPlano, System.Guid utente, System.Guid internamento, string utilizadorSQL, object userState) {
            // Lazily creates the duplication callback and caches it.
            if ((this.DuplicarPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.DuplicarPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuplicarPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            // The same five values in the same order as the blocking call. The base class maps
            // them to the operation's parameters by position.
            this.InvokeAsync("DuplicarPlanoIndividualIntegradoUtente", new object[] {
                        plano,
                        novoPlano,
                        utente,
                        internamento,
                        utilizadorSQL}, this.DuplicarPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the duplication results, including the raw dataset, on to the typed event args.
        /// </summary>
        private void OnDuplicarPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.DuplicarPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DuplicarPlanoIndividualIntegradoUtenteCompleted(this, new DuplicarPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Four arguments: three Guids and the string pkUtilizador. The Guids are value types and
        /// are always sent; the string is the only reference-type argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosListaUtentesComAlta", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInternamentosUtentesLista ObterDSInternamentosListaUtentesComAlta(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao) {
            // Argument order is unidadeOrganica, pkUtilizador, area, pkOrganizacao, matching the
            // signature so each value lands in the right element.
            object[] results = this.Invoke("ObterDSInternamentosListaUtentesComAlta", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao});
            // Casts to DSInternamentosUtentesLista, a different dataset type from the plan
            // operations.
            return ((DSInternamentosUtentesLista)(results[0]));
        }

        /// <summary>
        /// Starts the discharge list read with a null user state.
        /// </summary>
        public void ObterDSInternamentosListaUtentesComAltaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao) {
            this.ObterDSInternamentosListaUtentesComAltaAsync(unidadeOrganica, pkUtilizador, area, pkOrganizacao, null);
        }

        /// <summary>
        /// Asynchronous discharge list read. The list arrives through
        /// ObterDSInternamentosListaUtentesComAltaCompleted.
        /// </summary>
        public void ObterDSInternamentosListaUtentesComAltaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, object userState) {
            // Caches the callback on the first asynchronous call of this operation.
            if ((this.ObterDSInternamentosListaUtentesComAltaOperationCompleted == null)) {
                this.ObterDSInternamentosListaUtentesComAltaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosListaUtentesComAltaOperationCompleted);
            }
            // Same four values and order as the blocking call.
            this.InvokeAsync("ObterDSInternamentosListaUtentesComAlta", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao}, this.ObterDSInternamentosListaUtentesComAltaOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the discharge list outcome to its typed event.
        /// </summary>
        private void OnObterDSInternamentosListaUtentesComAltaOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosListaUtentesComAltaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSInternamentosListaUtentesComAltaCompleted(this, new ObterDSInternamentosListaUtentesComAltaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain DataTable rather than a typed dataset. The table is serialized with its
        /// schema, so the client rebuilds its columns from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidaAnosInfoClinicaInt", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ValidaAnosInfoClinicaInt(System.Guid utente, System.Guid internamento, System.DateTime Data_inicioInt, System.DateTime endDate) {
            // Data_inicioInt and endDate are written as xsd:dateTime values. Each DateTime's Kind
            // decides whether a time-zone offset is included.
            object[] results = this.Invoke("ValidaAnosInfoClinicaInt", new object[] {
                        utente,
                        internamento,
                        Data_inicioInt,
                        endDate});
            // Casts the deserialized table. A null table is returned as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the validation with a null user state.
        /// </summary>
        public void ValidaAnosInfoClinicaIntAsync(System.Guid utente, System.Guid internamento, System.DateTime Data_inicioInt, System.DateTime endDate) {
            this.ValidaAnosInfoClinicaIntAsync(utente, internamento, Data_inicioInt, endDate, null);
        }
        
        /// <summary>
        /// Asynchronous validation. The table arrives through ValidaAnosInfoClinicaIntCompleted.
        /// </summary>
        public void ValidaAnosInfoClinicaIntAsync(System.Guid utente, System.Guid internamento, System.DateTime Data_inicioInt, System.DateTime endDate, object userState) {
            // The callback is created once and reused for later validations.
            if ((this.ValidaAnosInfoClinicaIntOperationCompleted == null)) {
                this.ValidaAnosInfoClinicaIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaAnosInfoClinicaIntOperationCompleted);
            }
            // Keeps the order utente, internamento, Data_inicioInt, endDate so the two dates are
            // not exchanged.
            this.InvokeAsync("ValidaAnosInfoClinicaInt", new object[] {
                        utente,
                        internamento,
                        Data_inicioInt,
                        endDate}, this.ValidaAnosInfoClinicaIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the validation results to the typed event args.
        /// </summary>
        private void OnValidaAnosInfoClinicaIntOperationCompleted(object arg) {
            if ((this.ValidaAnosInfoClinicaIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaAnosInfoClinicaIntCompleted(this, new ValidaAnosInfoClinicaIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ano is sent as a plain xsd:int with no range check here, so any int value reaches the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterMesesUtenteInternadoByAno", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalheUtenteInternado ObterMesesUtenteInternadoByAno(System.Guid utente, System.Guid internamento, int ano) {
            // Three arguments in signature order: utente, internamento, ano.
            object[] results = this.Invoke("ObterMesesUtenteInternadoByAno", new object[] {
                        utente,
                        internamento,
                        ano});
            // Casts the reply to DSDetalheUtenteInternado, the same type the detail reads below
            // return.
            return ((DSDetalheUtenteInternado)(results[0]));
        }
        
        /// <summary>
        /// Starts the month read with a null user state.
        /// </summary>
        public void ObterMesesUtenteInternadoByAnoAsync(System.Guid utente, System.Guid internamento, int ano) {
            this.ObterMesesUtenteInternadoByAnoAsync(utente, internamento, ano, null);
        }
        
        /// <summary>
        /// Asynchronous month read, reported through ObterMesesUtenteInternadoByAnoCompleted.
        /// </summary>
        public void ObterMesesUtenteInternadoByAnoAsync(System.Guid utente, System.Guid internamento, int ano, object userState) {
            if ((this.ObterMesesUtenteInternadoByAnoOperationCompleted == null)) {
                this.ObterMesesUtenteInternadoByAnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMesesUtenteInternadoByAnoOperationCompleted);
            }
            // The same three values in the same order as the blocking call.
            this.InvokeAsync("ObterMesesUtenteInternadoByAno", new object[] {
                        utente,
                        internamento,
                        ano}, this.ObterMesesUtenteInternadoByAnoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the month read completion into its typed args.
        /// </summary>
        private void OnObterMesesUtenteInternadoByAnoOperationCompleted(object arg) {
            if ((this.ObterMesesUtenteInternadoByAnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterMesesUtenteInternadoByAnoCompleted(this, new ObterMesesUtenteInternadoByAnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same first five parameters as ObterDSDetalheUtenteInternado plus a trailing
        /// DateTime, data. The two literals join into an action ending in that operation's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDetalheUtenteInternadoPeriodoAnteri" +
            "or", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalheUtenteInternado ObterDSDetalheUtenteInternadoPeriodoAnterior(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail, System.DateTime data) {
            // The order localizacao, utente, internamento, opcao, btgDetail, data must match the
            // signature. The three Guids could be swapped without a compile error.
            object[] results = this.Invoke("ObterDSDetalheUtenteInternadoPeriodoAnterior", new object[] {
                        localizacao,
                        utente,
                        internamento,
                        opcao,
                        btgDetail,
                        data});
            // Returns the detail dataset for the given data value.
            return ((DSDetalheUtenteInternado)(results[0]));
        }
        
        /// <summary>
        /// Starts the earlier-period read with a null user state.
        /// </summary>
        public void ObterDSDetalheUtenteInternadoPeriodoAnteriorAsync(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail, System.DateTime data) {
            this.ObterDSDetalheUtenteInternadoPeriodoAnteriorAsync(localizacao, utente, internamento, opcao, btgDetail, data, null);
        }
        
        /// <summary>
        /// Asynchronous form, reported through
        /// ObterDSDetalheUtenteInternadoPeriodoAnteriorCompleted.
        /// </summary>
        public void ObterDSDetalheUtenteInternadoPeriodoAnteriorAsync(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail, System.DateTime data, object userState) {
            if ((this.ObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted == null)) {
                this.ObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted);
            }
            // Six values in the same order as the blocking call, with btgDetail fifth.
            this.InvokeAsync("ObterDSDetalheUtenteInternadoPeriodoAnterior", new object[] {
                        localizacao,
                        utente,
                        internamento,
                        opcao,
                        btgDetail,
                        data}, this.ObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the earlier-period outcome to its typed event.
        /// </summary>
        private void OnObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted(object arg) {
            if ((this.ObterDSDetalheUtenteInternadoPeriodoAnteriorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDetalheUtenteInternadoPeriodoAnteriorCompleted(this, new ObterDSDetalheUtenteInternadoPeriodoAnteriorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as the earlier-period read but without data. It is a separate operation
        /// with its own action string and name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDetalheUtenteInternado", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalheUtenteInternado ObterDSDetalheUtenteInternado(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail) {
            // Five arguments, in the same order as the signature.
            object[] results = this.Invoke("ObterDSDetalheUtenteInternado", new object[] {
                        localizacao,
                        utente,
                        internamento,
                        opcao,
                        btgDetail});
            // Casts the reply to the detail dataset type.
            return ((DSDetalheUtenteInternado)(results[0]));
        }
        
        /// <summary>
        /// Starts the detail read with a null user state.
        /// </summary>
        public void ObterDSDetalheUtenteInternadoAsync(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSDetalheUtenteInternadoAsync(localizacao, utente, internamento, opcao, btgDetail, null);
        }
        
        /// <summary>
        /// Asynchronous detail read, delivered through ObterDSDetalheUtenteInternadoCompleted.
        /// </summary>
        public void ObterDSDetalheUtenteInternadoAsync(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSDetalheUtenteInternadoOperationCompleted == null)) {
                this.ObterDSDetalheUtenteInternadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDetalheUtenteInternadoOperationCompleted);
            }
            // Same five values and order as the blocking call.
            this.InvokeAsync("ObterDSDetalheUtenteInternado", new object[] {
                        localizacao,
                        utente,
                        internamento,
                        opcao,
                        btgDetail}, this.ObterDSDetalheUtenteInternadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the detail read event with the raw results and status.
        /// </summary>
        private void OnObterDSDetalheUtenteInternadoOperationCompleted(object arg) {
            if ((this.ObterDSDetalheUtenteInternadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDetalheUtenteInternadoCompleted(this, new ObterDSDetalheUtenteInternadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The literals join into an action ending in ActualizarInformacoesClinicasInternamento.
        /// The parameter is a DSInformacoesClinicasInternamento, not the plan dataset type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarInformacoesClinicasInternament" +
            "o", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarInformacoesClinicasInternamento(DSInformacoesClinicasInternamento ds) {
            // Sends the clinical information dataset, with its row states, as the only wrapped
            // parameter.
            object[] results = this.Invoke("ActualizarInformacoesClinicasInternamento", new object[] {
                        ds});
            // Unboxes the server's bool reply. A null result throws here instead of returning
            // false.
            return ((bool)(results[0]));
        }
    }
}
