/*
 * Client-side SOAP proxy operations for a clinical-record service: reading and saving
 * assessment-scale datasets, checking pregnancy, registering, listing and deleting childbirth and
 * child records, and fetching biometry analyses and chronic prescriptions. Every operation comes
 * as a blocking method that sends its arguments through the base class Invoke and casts the first
 * result element. Each also has two Async overloads that start InvokeAsync and return immediately.
 * Async completion flows through a per-operation SendOrPostCallback field, created on first use,
 * into a private handler that repackages the outcome into that operation's Completed event.
 * Subscribe to the matching Completed event before starting an Async call, because the handler
 * drops the outcome when no one is listening.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEscalasAmbienteCuidadosSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalas ObterDSEscalasAmbienteCuidadosSaude(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Invoke blocks until the reply is parsed. It builds a wrapped, literal SOAP request
            // whose child elements follow the order of this array, posts it to the proxy's Url and
            // deserializes the response. A SOAP fault surfaces as a SoapException instead of a
            // result.
            object[] results = this.Invoke("ObterDSEscalasAmbienteCuidadosSaude", new object[] {
                        pkUtente,
                        btgDetail});
            // Index 0 holds the return value, and any out or ref values would follow it; this
            // operation declares none. If the response carries no dataset, the reference cast
            // passes null through rather than throwing.
            return ((DSEscalas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEscalasAmbienteCuidadosSaudeAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // The null userState means this call cannot be told apart from other pending calls
            // when the Completed event fires.
            this.ObterDSEscalasAmbienteCuidadosSaudeAsync(pkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSEscalasAmbienteCuidadosSaudeAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is built on the first Async call and kept in this field, so later calls
            // on the same proxy reuse it instead of allocating one each time.
            if ((this.ObterDSEscalasAmbienteCuidadosSaudeOperationCompleted == null)) {
                // Binds the private handler below; the base class posts this delegate later, it is
                // not invoked here.
                this.ObterDSEscalasAmbienteCuidadosSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasAmbienteCuidadosSaudeOperationCompleted);
            }
            // Returns at once. When the reply or an error arrives, the base class posts the stored
            // callback through the synchronization context captured at this call. A UI client
            // therefore gets its handler on the UI thread, and a client with no context gets a
            // thread-pool thread. The userState comes back unchanged in the event arguments.
            this.InvokeAsync("ObterDSEscalasAmbienteCuidadosSaude", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSEscalasAmbienteCuidadosSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous ObterDSEscalasAmbienteCuidadosSaude call finishes and turns
        /// the base class outcome into this operation's own event arguments.
        /// </summary>
        private void OnObterDSEscalasAmbienteCuidadosSaudeOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, Error included, so a failed call made
            // without a listener leaves no trace.
            if ((this.ObterDSEscalasAmbienteCuidadosSaudeCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to this callback, and the direct
                // cast depends on that.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. This
                // handler neither checks Error nor reads the results array; reading the result is
                // left to the event-args type.
                this.ObterDSEscalasAmbienteCuidadosSaudeCompleted(this, new ObterDSEscalasAmbienteCuidadosSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEscalasCapacidadePercebida", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalas ObterDSEscalasCapacidadePercebida(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // The request has the same shape as the read above, a patient Guid plus the
            // BreakTheGlassAccessDetail value, and returns the same DSEscalas type. Only the
            // operation name and SOAP action differ.
            object[] results = this.Invoke("ObterDSEscalasCapacidadePercebida", new object[] {
                        pkUtente,
                        btgDetail});
            return ((DSEscalas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEscalasCapacidadePercebidaAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSEscalasCapacidadePercebidaAsync(pkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSEscalasCapacidadePercebidaAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Each read has its own field and handler. Completions of this call never reach the
            // AmbienteCuidadosSaude event, even though both carry a DSEscalas.
            if ((this.ObterDSEscalasCapacidadePercebidaOperationCompleted == null)) {
                this.ObterDSEscalasCapacidadePercebidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasCapacidadePercebidaOperationCompleted);
            }
            // The operation name string here and in the synchronous method must stay identical to
            // the attributed method's name. The base class looks up the SOAP metadata by that
            // string, so renaming the method alone breaks the call at run time.
            this.InvokeAsync("ObterDSEscalasCapacidadePercebida", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSEscalasCapacidadePercebidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the first handler, raising ObterDSEscalasCapacidadePercebidaCompleted instead.
        /// </summary>
        private void OnObterDSEscalasCapacidadePercebidaOperationCompleted(object arg) {
            if ((this.ObterDSEscalasCapacidadePercebidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEscalasCapacidadePercebidaCompleted(this, new ObterDSEscalasCapacidadePercebidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalasAmamentacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalasAmamentacao(DSEscalas alteracoes, int M1SysClKeyPatient) {
            // Sends the whole edited DSEscalas together with an int patient key. The reads
            // identify the patient by Guid, so a caller that reads and then saves a scale needs
            // both identifiers.
            object[] results = this.Invoke("ActualizarEscalasAmamentacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Unboxing to bool means a null first element in the reply throws
            // NullReferenceException here instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEscalasAmamentacaoAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            // Delegates with a null userState; use the three-argument overload to correlate
            // overlapping calls.
            this.ActualizarEscalasAmamentacaoAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarEscalasAmamentacaoAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalasAmamentacaoOperationCompleted == null)) {
                // Created once per proxy instance; separate proxy instances each build their own
                // delegate.
                this.ActualizarEscalasAmamentacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalasAmamentacaoOperationCompleted);
            }
            // No data flows back into the caller's dataset. Any acknowledgement arrives only as
            // the bool carried in the Completed event arguments.
            this.InvokeAsync("ActualizarEscalasAmamentacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalasAmamentacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an ActualizarEscalasAmamentacao request completes, successful or not.
        /// </summary>
        private void OnActualizarEscalasAmamentacaoOperationCompleted(object arg) {
            if ((this.ActualizarEscalasAmamentacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled or failed call still raises the event, with Cancelled or Error set,
                // so subscribers must check those before using the result.
                this.ActualizarEscalasAmamentacaoCompleted(this, new ActualizarEscalasAmamentacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalaDesejoAmamentar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalaDesejoAmamentar(DSEscalas alteracoes, int M1SysClKeyPatient) {
            // Takes the same pair of arguments as the other scale updates and differs only in
            // operation name. Pointing this call at the wrong string compiles, but reaches a
            // different service method.
            object[] results = this.Invoke("ActualizarEscalaDesejoAmamentar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Same unboxing rule as the other bool updates: a null reply element throws rather
            // than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEscalaDesejoAmamentarAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalaDesejoAmamentarAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarEscalaDesejoAmamentarAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalaDesejoAmamentarOperationCompleted == null)) {
                this.ActualizarEscalaDesejoAmamentarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalaDesejoAmamentarOperationCompleted);
            }
            // All callers on one proxy share the single Completed event. Two overlapping
            // ActualizarEscalaDesejoAmamentar calls both land in every subscriber, and only the
            // userState distinguishes them.
            this.InvokeAsync("ActualizarEscalaDesejoAmamentar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalaDesejoAmamentarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarEscalaDesejoAmamentar; it forwards only when someone
        /// subscribed.
        /// </summary>
        private void OnActualizarEscalaDesejoAmamentarOperationCompleted(object arg) {
            if ((this.ActualizarEscalaDesejoAmamentarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalaDesejoAmamentarCompleted(this, new ActualizarEscalaDesejoAmamentarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalaConhecimentosAmamentar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalaConhecimentosAmamentar(DSEscalas alteracoes, int M1SysClKeyPatient) {
            // Saves the ConhecimentosAmamentar scale from the given DSEscalas with the int patient
            // key. Parameter order in this array sets the element order of the request.
            object[] results = this.Invoke("ActualizarEscalaConhecimentosAmamentar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEscalaConhecimentosAmamentarAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalaConhecimentosAmamentarAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarEscalaConhecimentosAmamentarAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalaConhecimentosAmamentarOperationCompleted == null)) {
                this.ActualizarEscalaConhecimentosAmamentarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalaConhecimentosAmamentarOperationCompleted);
            }
            // Unlike the blocking call, which throws on a SOAP fault, this path delivers the fault
            // only through the Error field of the event arguments.
            this.InvokeAsync("ActualizarEscalaConhecimentosAmamentar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalaConhecimentosAmamentarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the ActualizarEscalaConhecimentosAmamentar outcome to its event; nothing is
        /// logged if no one listens.
        /// </summary>
        private void OnActualizarEscalaConhecimentosAmamentarOperationCompleted(object arg) {
            if ((this.ActualizarEscalaConhecimentosAmamentarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalaConhecimentosAmamentarCompleted(this, new ActualizarEscalaConhecimentosAmamentarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalaAmbienteCuidadosSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalaAmbienteCuidadosSaude(DSEscalas alteracoes, int M1SysClKeyPatient) {
            // Write counterpart of ObterDSEscalasAmbienteCuidadosSaude. The read takes a Guid and
            // a BreakTheGlassAccessDetail, while this write takes only the dataset and an int key.
            object[] results = this.Invoke("ActualizarEscalaAmbienteCuidadosSaude", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEscalaAmbienteCuidadosSaudeAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalaAmbienteCuidadosSaudeAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarEscalaAmbienteCuidadosSaudeAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalaAmbienteCuidadosSaudeOperationCompleted == null)) {
                this.ActualizarEscalaAmbienteCuidadosSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalaAmbienteCuidadosSaudeOperationCompleted);
            }
            // The dataset reference goes into the argument array as is; no copy is made in this
            // method.
            this.InvokeAsync("ActualizarEscalaAmbienteCuidadosSaude", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalaAmbienteCuidadosSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarEscalaAmbienteCuidadosSaude.
        /// </summary>
        private void OnActualizarEscalaAmbienteCuidadosSaudeOperationCompleted(object arg) {
            if ((this.ActualizarEscalaAmbienteCuidadosSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalaAmbienteCuidadosSaudeCompleted(this, new ActualizarEscalaAmbienteCuidadosSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalaCapacidadePercebida", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalaCapacidadePercebida(DSEscalas alteracoes, int M1SysClKeyPatient) {
            // Write counterpart of ObterDSEscalasCapacidadePercebida, using the same int-key
            // convention as the other scale updates.
            object[] results = this.Invoke("ActualizarEscalaCapacidadePercebida", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // The bool comes straight from the reply; this method adds no check of its own.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEscalaCapacidadePercebidaAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalaCapacidadePercebidaAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarEscalaCapacidadePercebidaAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalaCapacidadePercebidaOperationCompleted == null)) {
                this.ActualizarEscalaCapacidadePercebidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalaCapacidadePercebidaOperationCompleted);
            }
            this.InvokeAsync("ActualizarEscalaCapacidadePercebida", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalaCapacidadePercebidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of ActualizarEscalaCapacidadePercebida, Error and Cancelled
        /// included.
        /// </summary>
        private void OnActualizarEscalaCapacidadePercebidaOperationCompleted(object arg) {
            if ((this.ActualizarEscalaCapacidadePercebidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalaCapacidadePercebidaCompleted(this, new ActualizarEscalaCapacidadePercebidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/IsPatientPregnant", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPatientPregnant(System.Guid pkPatient, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Sends three elements in this order: patient Guid, the utilizadorIns string and the
            // BreakTheGlassAccessDetail value. The scale reads send no user identifier.
            object[] results = this.Invoke("IsPatientPregnant", new object[] {
                        pkPatient,
                        utilizadorIns,
                        btgDetail});
            // A null reply element throws on unboxing, so an absent answer never silently reads as
            // not pregnant.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsPatientPregnantAsync(System.Guid pkPatient, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.IsPatientPregnantAsync(pkPatient, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void IsPatientPregnantAsync(System.Guid pkPatient, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.IsPatientPregnantOperationCompleted == null)) {
                this.IsPatientPregnantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPatientPregnantOperationCompleted);
            }
            // The argument order must match the synchronous call, because both feed the same
            // attributed method.
            this.InvokeAsync("IsPatientPregnant", new object[] {
                        pkPatient,
                        utilizadorIns,
                        btgDetail}, this.IsPatientPregnantOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once IsPatientPregnant completes.
        /// </summary>
        private void OnIsPatientPregnantOperationCompleted(object arg) {
            if ((this.IsPatientPregnantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsPatientPregnantCompleted(this, new IsPatientPregnantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/RegisterChildBirth", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChildBirth RegisterChildBirth(ChildBirth childBirth) {
            // Sends a single ChildBirth object as the only request element.
            object[] results = this.Invoke("RegisterChildBirth", new object[] {
                        childBirth});
            // The returned ChildBirth is a new object deserialized from the reply, not the
            // instance passed in. Values the service fills in appear only on the returned object.
            return ((ChildBirth)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterChildBirthAsync(ChildBirth childBirth) {
            this.RegisterChildBirthAsync(childBirth, null);
        }
        
        /// <remarks/>
        public void RegisterChildBirthAsync(ChildBirth childBirth, object userState) {
            if ((this.RegisterChildBirthOperationCompleted == null)) {
                this.RegisterChildBirthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterChildBirthOperationCompleted);
            }
            this.InvokeAsync("RegisterChildBirth", new object[] {
                        childBirth}, this.RegisterChildBirthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the RegisterChildBirth outcome; the returned ChildBirth sits in Results for the
        /// event-args type to expose.
        /// </summary>
        private void OnRegisterChildBirthOperationCompleted(object arg) {
            if ((this.RegisterChildBirthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterChildBirthCompleted(this, new RegisterChildBirthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientLastPregnancy", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientPregnancy GetPatientLastPregnancy(System.Guid pkPatient) {
            // Identifies the patient by Guid alone, with no BreakTheGlassAccessDetail or user
            // argument.
            object[] results = this.Invoke("GetPatientLastPregnancy", new object[] {
                        pkPatient});
            // When the reply has no pregnancy element the cast yields null, so callers must handle
            // a null result.
            return ((PatientPregnancy)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientLastPregnancyAsync(System.Guid pkPatient) {
            this.GetPatientLastPregnancyAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetPatientLastPregnancyAsync(System.Guid pkPatient, object userState) {
            if ((this.GetPatientLastPregnancyOperationCompleted == null)) {
                this.GetPatientLastPregnancyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientLastPregnancyOperationCompleted);
            }
            this.InvokeAsync("GetPatientLastPregnancy", new object[] {
                        pkPatient}, this.GetPatientLastPregnancyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetPatientLastPregnancy.
        /// </summary>
        private void OnGetPatientLastPregnancyOperationCompleted(object arg) {
            if ((this.GetPatientLastPregnancyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientLastPregnancyCompleted(this, new GetPatientLastPregnancyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientChildBirths", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChildBirth[] GetPatientChildBirths(int pkPatient) {
            // Takes an int pkPatient, while GetPatientLastPregnancy and DeleteChildRecord take a
            // Guid under the same parameter name. The two keys are not interchangeable.
            object[] results = this.Invoke("GetPatientChildBirths", new object[] {
                        pkPatient});
            // The reply is cast as a whole array; its length is whatever the response lists.
            return ((ChildBirth[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientChildBirthsAsync(int pkPatient) {
            this.GetPatientChildBirthsAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetPatientChildBirthsAsync(int pkPatient, object userState) {
            if ((this.GetPatientChildBirthsOperationCompleted == null)) {
                this.GetPatientChildBirthsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientChildBirthsOperationCompleted);
            }
            this.InvokeAsync("GetPatientChildBirths", new object[] {
                        pkPatient}, this.GetPatientChildBirthsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the GetPatientChildBirths outcome; the array stays inside Results until the
        /// event-args type reads it.
        /// </summary>
        private void OnGetPatientChildBirthsOperationCompleted(object arg) {
            if ((this.GetPatientChildBirthsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientChildBirthsCompleted(this, new GetPatientChildBirthsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteChildBirth", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteChildBirth(int pkChildBirth) {
            // Deletes by an int childbirth key, the same key type GetPatientChildBirths uses for
            // patients.
            object[] results = this.Invoke("DeleteChildBirth", new object[] {
                        pkChildBirth});
            // The bool outcome is unboxed directly, so a null reply element throws.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteChildBirthAsync(int pkChildBirth) {
            this.DeleteChildBirthAsync(pkChildBirth, null);
        }
        
        /// <remarks/>
        public void DeleteChildBirthAsync(int pkChildBirth, object userState) {
            if ((this.DeleteChildBirthOperationCompleted == null)) {
                this.DeleteChildBirthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteChildBirthOperationCompleted);
            }
            this.InvokeAsync("DeleteChildBirth", new object[] {
                        pkChildBirth}, this.DeleteChildBirthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DeleteChildBirth; without a subscriber the delete outcome is
        /// lost.
        /// </summary>
        private void OnDeleteChildBirthOperationCompleted(object arg) {
            if ((this.DeleteChildBirthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteChildBirthCompleted(this, new DeleteChildBirthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SaveChildRecordBirthDetails", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveChildRecordBirthDetails(PatientBirth patientBirth) {
            // Sends one PatientBirth object and returns only a bool, so no server-side values come
            // back.
            object[] results = this.Invoke("SaveChildRecordBirthDetails", new object[] {
                        patientBirth});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveChildRecordBirthDetailsAsync(PatientBirth patientBirth) {
            this.SaveChildRecordBirthDetailsAsync(patientBirth, null);
        }
        
        /// <remarks/>
        public void SaveChildRecordBirthDetailsAsync(PatientBirth patientBirth, object userState) {
            if ((this.SaveChildRecordBirthDetailsOperationCompleted == null)) {
                this.SaveChildRecordBirthDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveChildRecordBirthDetailsOperationCompleted);
            }
            // Like every Async overload here, it raises no exception from the remote call itself;
            // failures come only through the Completed event.
            this.InvokeAsync("SaveChildRecordBirthDetails", new object[] {
                        patientBirth}, this.SaveChildRecordBirthDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the SaveChildRecordBirthDetails outcome.
        /// </summary>
        private void OnSaveChildRecordBirthDetailsOperationCompleted(object arg) {
            if ((this.SaveChildRecordBirthDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveChildRecordBirthDetailsCompleted(this, new SaveChildRecordBirthDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteChildRecord", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteChildRecord(System.Guid pkPatient) {
            // Deletes by patient Guid, whereas DeleteChildBirth uses an int key.
            object[] results = this.Invoke("DeleteChildRecord", new object[] {
                        pkPatient});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteChildRecordAsync(System.Guid pkPatient) {
            this.DeleteChildRecordAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void DeleteChildRecordAsync(System.Guid pkPatient, object userState) {
            if ((this.DeleteChildRecordOperationCompleted == null)) {
                this.DeleteChildRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteChildRecordOperationCompleted);
            }
            this.InvokeAsync("DeleteChildRecord", new object[] {
                        pkPatient}, this.DeleteChildRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DeleteChildRecord.
        /// </summary>
        private void OnDeleteChildRecordOperationCompleted(object arg) {
            if ((this.DeleteChildRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteChildRecordCompleted(this, new DeleteChildRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/getAnalisesBiometria", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_Analises_Biometrias getAnalisesBiometria(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The operation name starts with a lower-case letter, and this string must match it
            // exactly. Sends the patient Guid, a user string and the BreakTheGlassAccessDetail
            // value.
            object[] results = this.Invoke("getAnalisesBiometria", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Returns a DS_Analises_Biometrias dataset, or null when the reply carries none.
            return ((DS_Analises_Biometrias)(results[0]));
        }
        
        /// <remarks/>
        public void getAnalisesBiometriaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.getAnalisesBiometriaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void getAnalisesBiometriaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.getAnalisesBiometriaOperationCompleted == null)) {
                this.getAnalisesBiometriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAnalisesBiometriaOperationCompleted);
            }
            // The argument order is the same as in the synchronous getAnalisesBiometria call.
            this.InvokeAsync("getAnalisesBiometria", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.getAnalisesBiometriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler name keeps the lower-case operation name after the On prefix; it raises
        /// getAnalisesBiometriaCompleted.
        /// </summary>
        private void OngetAnalisesBiometriaOperationCompleted(object arg) {
            if ((this.getAnalisesBiometriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAnalisesBiometriaCompleted(this, new getAnalisesBiometriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/getPrescricoesCronicas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesCronicas getPrescricoesCronicas(System.Guid pkUtente, System.Guid pkUtilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Here the user is identified by a Guid, pkUtilizadorIns, where IsPatientPregnant and
            // getAnalisesBiometria send a string. The three elements go in the order shown.
            object[] results = this.Invoke("getPrescricoesCronicas", new object[] {
                        pkUtente,
                        pkUtilizadorIns,
                        btgDetail});
            // Returns a DSPrescricoesCronicas dataset, passed through as null if the reply has
            // none.
            return ((DSPrescricoesCronicas)(results[0]));
        }
        
        /// <remarks/>
        public void getPrescricoesCronicasAsync(System.Guid pkUtente, System.Guid pkUtilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.getPrescricoesCronicasAsync(pkUtente, pkUtilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void getPrescricoesCronicasAsync(System.Guid pkUtente, System.Guid pkUtilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.getPrescricoesCronicasOperationCompleted == null)) {
                this.getPrescricoesCronicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrescricoesCronicasOperationCompleted);
            }
            // The operation name string must stay in step with the synchronous method's string and
            // the attribute.
            this.InvokeAsync("getPrescricoesCronicas", new object[] {
                        pkUtente,
                        pkUtilizadorIns,
                        btgDetail}, this.getPrescricoesCronicasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getPrescricoesCronicas.
        /// </summary>
        private void OngetPrescricoesCronicasOperationCompleted(object arg) {
            if ((this.getPrescricoesCronicasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go to subscribers exactly as the base
                // class reported them.
                this.getPrescricoesCronicasCompleted(this, new getPrescricoesCronicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
