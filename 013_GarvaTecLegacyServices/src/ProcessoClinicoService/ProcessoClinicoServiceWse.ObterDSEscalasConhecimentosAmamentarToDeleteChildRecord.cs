/*
 * Forwards calls for scale datasets (DSEscalas), pregnancy checks, and child-birth and child
 * records to a remote SOAP service, and hands the typed replies back to the local program. Most
 * operations have a blocking method, which packs its arguments into an object array for the
 * inherited Invoke and casts the first returned element. They also have an asynchronous pair that
 * passes the same array to InvokeAsync together with a completion callback. Each operation keeps
 * its own callback field, built on its first asynchronous call and reused afterwards, and its own
 * Completed event, which a private handler raises with the results, error, cancellation flag and
 * caller state. Attach a Completed handler before starting an asynchronous call, because a
 * completion that finds no subscriber is dropped.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using GarvaTec.Network.Wse.Client;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoServiceWse : ThreadSafeWebServicesClientProtocol {       
        
        /// <summary>
        /// This overload passes a null userState, so the completion event reports a null UserState,
        /// and calls started this way cannot be told apart by that value.
        /// </summary>
        public void ObterDSEscalasDesejoAmamentarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSEscalasDesejoAmamentarAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// Returns nothing and does not wait; the DSEscalas reply, any error and any cancellation
        /// reach the caller only through the ObterDSEscalasDesejoAmamentarCompleted event.
        /// </summary>
        public void ObterDSEscalasDesejoAmamentarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is created on the first asynchronous call of this operation
            // and stored in the field, so later calls reuse the same instance instead of
            // allocating a new one.
            if ((this.ObterDSEscalasDesejoAmamentarOperationCompleted == null)) {
                this.ObterDSEscalasDesejoAmamentarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasDesejoAmamentarOperationCompleted);
            }
            // Arguments go positionally, so the array order must stay pkUtente then btgDetail to
            // match the operation's parameter list; swapping them would serialize each value under
            // the wrong element.
            this.InvokeAsync("ObterDSEscalasDesejoAmamentar", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSEscalasDesejoAmamentarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for this operation only. It turns the untyped argument into the
        /// operation-specific event args and raises the event, so completions of different
        /// operations never reach each other's subscribers.
        /// </summary>
        private void OnObterDSEscalasDesejoAmamentarOperationCompleted(object arg) {
            // When nobody is subscribed, the finished call's result and any error it carries are
            // discarded without notice.
            if ((this.ObterDSEscalasDesejoAmamentarCompleted != null)) {
                // The cast assumes the invoker always hands an InvokeCompletedEventArgs to this
                // callback; any other type would throw InvalidCastException here, on the
                // completion path rather than in the caller.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed straight into the typed args,
                // so subscribers should check Error and Cancelled before they read the result.
                this.ObterDSEscalasDesejoAmamentarCompleted(this, new ObterDSEscalasDesejoAmamentarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation, in the request namespace, with pkUtente and btgDetail as child elements. The
        /// first string is the SOAPAction value and must match what the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEscalasConhecimentosAmamentar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalas ObterDSEscalasConhecimentosAmamentar(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Blocks the calling thread until the reply arrives; nothing here catches exceptions,
            // so any failure raised by Invoke propagates straight to the caller.
            object[] results = this.Invoke("ObterDSEscalasConhecimentosAmamentar", new object[] {
                        pkUtente,
                        btgDetail});
            // The reply is element 0 of the results array. A null element casts to a null
            // DSEscalas without throwing, so callers need a null check before using the dataset.
            return ((DSEscalas)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null userState.
        /// </summary>
        public void ObterDSEscalasConhecimentosAmamentarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSEscalasConhecimentosAmamentarAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// The reply is delivered through a SendOrPostCallback, the delegate type used to post work
        /// to a SynchronizationContext. Event handlers therefore run wherever the invoker posts
        /// them, not necessarily on the thread that called this method.
        /// </summary>
        public void ObterDSEscalasConhecimentosAmamentarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSEscalasConhecimentosAmamentarOperationCompleted == null)) {
                this.ObterDSEscalasConhecimentosAmamentarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasConhecimentosAmamentarOperationCompleted);
            }
            // Sends the same two-element array as the blocking variant, so the server receives an
            // identical request whichever path is used.
            this.InvokeAsync("ObterDSEscalasConhecimentosAmamentar", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSEscalasConhecimentosAmamentarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSEscalasConhecimentosAmamentarCompleted; callers read the DSEscalas reply
        /// from the event args.
        /// </summary>
        private void OnObterDSEscalasConhecimentosAmamentarOperationCompleted(object arg) {
            if ((this.ObterDSEscalasConhecimentosAmamentarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEscalasConhecimentosAmamentarCompleted(this, new ObterDSEscalasConhecimentosAmamentarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same namespace, literal use and wrapped style as the other operations; only the
        /// action and the wrapper element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEscalasAmbienteCuidadosSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalas ObterDSEscalasAmbienteCuidadosSaude(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Request shape is identical to the other Obter reads: a Guid patient key plus
            // btgDetail, sent in that order.
            object[] results = this.Invoke("ObterDSEscalasAmbienteCuidadosSaude", new object[] {
                        pkUtente,
                        btgDetail});
            // As with the other reads, a null reply element becomes a null return value rather
            // than an exception.
            return ((DSEscalas)(results[0]));
        }
        
        public void ObterDSEscalasAmbienteCuidadosSaudeAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSEscalasAmbienteCuidadosSaudeAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// The lazily created callback is shared by every asynchronous call of this operation on
        /// this proxy instance; all of them end in the same handler and event.
        /// </summary>
        public void ObterDSEscalasAmbienteCuidadosSaudeAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSEscalasAmbienteCuidadosSaudeOperationCompleted == null)) {
                this.ObterDSEscalasAmbienteCuidadosSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasAmbienteCuidadosSaudeOperationCompleted);
            }
            this.InvokeAsync("ObterDSEscalasAmbienteCuidadosSaude", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSEscalasAmbienteCuidadosSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSEscalasAmbienteCuidadosSaudeCompleted only when a subscriber exists at the
        /// moment of completion.
        /// </summary>
        private void OnObterDSEscalasAmbienteCuidadosSaudeOperationCompleted(object arg) {
            if ((this.ObterDSEscalasAmbienteCuidadosSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEscalasAmbienteCuidadosSaudeCompleted(this, new ObterDSEscalasAmbienteCuidadosSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Last of the Obter reads in this group; it takes the same parameters and returns the same
        /// DSEscalas type as the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEscalasCapacidadePercebida", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalas ObterDSEscalasCapacidadePercebida(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSEscalasCapacidadePercebida", new object[] {
                        pkUtente,
                        btgDetail});
            // The cast to DSEscalas throws InvalidCastException if the reply deserializes to a
            // different type.
            return ((DSEscalas)(results[0]));
        }
        
        public void ObterDSEscalasCapacidadePercebidaAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSEscalasCapacidadePercebidaAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the read and returns at once; subscribe to
        /// ObterDSEscalasCapacidadePercebidaCompleted first, or the dataset is lost.
        /// </summary>
        public void ObterDSEscalasCapacidadePercebidaAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSEscalasCapacidadePercebidaOperationCompleted == null)) {
                this.ObterDSEscalasCapacidadePercebidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasCapacidadePercebidaOperationCompleted);
            }
            this.InvokeAsync("ObterDSEscalasCapacidadePercebida", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSEscalasCapacidadePercebidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The reply is routed to ObterDSEscalasCapacidadePercebidaCompleted.
        /// </summary>
        private void OnObterDSEscalasCapacidadePercebidaOperationCompleted(object arg) {
            if ((this.ObterDSEscalasCapacidadePercebidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEscalasCapacidadePercebidaCompleted(this, new ObterDSEscalasCapacidadePercebidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Actualizar updates take a DSEscalas of changes and an int key named
        /// M1SysClKeyPatient, not the Guid pkUtente or btgDetail used by the reads, so callers must
        /// have the int key at hand.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalasAmamentacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalasAmamentacao(DSEscalas alteracoes, int M1SysClKeyPatient) {
            // The dataset of changes is serialized as sent; nothing here filters it to changed
            // rows or validates it first.
            object[] results = this.Invoke("ActualizarEscalasAmamentacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Unboxes element 0 to bool. A false reply is returned as is and never turned into an
            // exception, and a null element would make the unboxing throw NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void ActualizarEscalasAmamentacaoAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalasAmamentacaoAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// The bool outcome reaches the caller only through ActualizarEscalasAmamentacaoCompleted;
        /// the DSEscalas passed in is not updated from the reply here.
        /// </summary>
        public void ActualizarEscalasAmamentacaoAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalasAmamentacaoOperationCompleted == null)) {
                this.ActualizarEscalasAmamentacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalasAmamentacaoOperationCompleted);
            }
            // The argument order alteracoes then M1SysClKeyPatient must match the blocking
            // method's parameters.
            this.InvokeAsync("ActualizarEscalasAmamentacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalasAmamentacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarEscalasAmamentacaoCompleted with the server's bool in the results.
        /// </summary>
        private void OnActualizarEscalasAmamentacaoOperationCompleted(object arg) {
            if ((this.ActualizarEscalasAmamentacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalasAmamentacaoCompleted(this, new ActualizarEscalasAmamentacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as ActualizarEscalasAmamentacao; only the operation name differs, so
        /// the server alone decides which scale the changes are applied to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalaDesejoAmamentar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalaDesejoAmamentar(DSEscalas alteracoes, int M1SysClKeyPatient) {
            object[] results = this.Invoke("ActualizarEscalaDesejoAmamentar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Returns the server's bool unchanged.
            return ((bool)(results[0]));
        }
        
        public void ActualizarEscalaDesejoAmamentarAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalaDesejoAmamentarAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Subscribe to ActualizarEscalaDesejoAmamentarCompleted before calling, since the handler
        /// below drops unobserved completions.
        /// </summary>
        public void ActualizarEscalaDesejoAmamentarAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalaDesejoAmamentarOperationCompleted == null)) {
                this.ActualizarEscalaDesejoAmamentarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalaDesejoAmamentarOperationCompleted);
            }
            this.InvokeAsync("ActualizarEscalaDesejoAmamentar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalaDesejoAmamentarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarEscalaDesejoAmamentarCompleted.
        /// </summary>
        private void OnActualizarEscalaDesejoAmamentarOperationCompleted(object arg) {
            if ((this.ActualizarEscalaDesejoAmamentarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalaDesejoAmamentarCompleted(this, new ActualizarEscalaDesejoAmamentarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another single-scale update with the same two parameters; the action string is the only
        /// thing that routes it differently on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalaConhecimentosAmamentar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalaConhecimentosAmamentar(DSEscalas alteracoes, int M1SysClKeyPatient) {
            object[] results = this.Invoke("ActualizarEscalaConhecimentosAmamentar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // A null element in the reply would make this unboxing throw instead of returning
            // false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarEscalaConhecimentosAmamentarAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalaConhecimentosAmamentarAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Uses its own callback field, so its completions stay separate from those of the other
        /// update operations.
        /// </summary>
        public void ActualizarEscalaConhecimentosAmamentarAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalaConhecimentosAmamentarOperationCompleted == null)) {
                this.ActualizarEscalaConhecimentosAmamentarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalaConhecimentosAmamentarOperationCompleted);
            }
            this.InvokeAsync("ActualizarEscalaConhecimentosAmamentar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalaConhecimentosAmamentarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarEscalaConhecimentosAmamentarCompleted.
        /// </summary>
        private void OnActualizarEscalaConhecimentosAmamentarOperationCompleted(object arg) {
            if ((this.ActualizarEscalaConhecimentosAmamentarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalaConhecimentosAmamentarCompleted(this, new ActualizarEscalaConhecimentosAmamentarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update for the scale named in the action; the parameters are the same as in the other
        /// Actualizar methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalaAmbienteCuidadosSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalaAmbienteCuidadosSaude(DSEscalas alteracoes, int M1SysClKeyPatient) {
            object[] results = this.Invoke("ActualizarEscalaAmbienteCuidadosSaude", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // true or false exactly as the server reported it.
            return ((bool)(results[0]));
        }
        
        public void ActualizarEscalaAmbienteCuidadosSaudeAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalaAmbienteCuidadosSaudeAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Starts the update without blocking; its result is delivered to
        /// ActualizarEscalaAmbienteCuidadosSaudeCompleted.
        /// </summary>
        public void ActualizarEscalaAmbienteCuidadosSaudeAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalaAmbienteCuidadosSaudeOperationCompleted == null)) {
                this.ActualizarEscalaAmbienteCuidadosSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalaAmbienteCuidadosSaudeOperationCompleted);
            }
            this.InvokeAsync("ActualizarEscalaAmbienteCuidadosSaude", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalaAmbienteCuidadosSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarEscalaAmbienteCuidadosSaudeCompleted.
        /// </summary>
        private void OnActualizarEscalaAmbienteCuidadosSaudeOperationCompleted(object arg) {
            if ((this.ActualizarEscalaAmbienteCuidadosSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalaAmbienteCuidadosSaudeCompleted(this, new ActualizarEscalaAmbienteCuidadosSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Last of the scale updates; same request shape and bool reply as the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEscalaCapacidadePercebida", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEscalaCapacidadePercebida(DSEscalas alteracoes, int M1SysClKeyPatient) {
            object[] results = this.Invoke("ActualizarEscalaCapacidadePercebida", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Returns the server's bool.
            return ((bool)(results[0]));
        }
        
        public void ActualizarEscalaCapacidadePercebidaAsync(DSEscalas alteracoes, int M1SysClKeyPatient) {
            this.ActualizarEscalaCapacidadePercebidaAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// The reply goes to ActualizarEscalaCapacidadePercebidaCompleted.
        /// </summary>
        public void ActualizarEscalaCapacidadePercebidaAsync(DSEscalas alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarEscalaCapacidadePercebidaOperationCompleted == null)) {
                this.ActualizarEscalaCapacidadePercebidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEscalaCapacidadePercebidaOperationCompleted);
            }
            this.InvokeAsync("ActualizarEscalaCapacidadePercebida", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarEscalaCapacidadePercebidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarEscalaCapacidadePercebidaCompleted.
        /// </summary>
        private void OnActualizarEscalaCapacidadePercebidaOperationCompleted(object arg) {
            if ((this.ActualizarEscalaCapacidadePercebidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEscalaCapacidadePercebidaCompleted(this, new ActualizarEscalaCapacidadePercebidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes three parameters: the Guid patient key, a user string named utilizadorIns and
        /// btgDetail, and they are serialized in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/IsPatientPregnant", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPatientPregnant(System.Guid pkPatient, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The three-element array must keep the order pkPatient, utilizadorIns, btgDetail, and
            // the asynchronous path below repeats the same order.
            object[] results = this.Invoke("IsPatientPregnant", new object[] {
                        pkPatient,
                        utilizadorIns,
                        btgDetail});
            // Unboxes the server's answer to bool; a null element would throw here rather than
            // read as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the four-argument overload.
        /// </summary>
        public void IsPatientPregnantAsync(System.Guid pkPatient, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.IsPatientPregnantAsync(pkPatient, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Builds the same three-element argument array as the blocking call and delivers the bool
        /// through IsPatientPregnantCompleted.
        /// </summary>
        public void IsPatientPregnantAsync(System.Guid pkPatient, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.IsPatientPregnantOperationCompleted == null)) {
                this.IsPatientPregnantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPatientPregnantOperationCompleted);
            }
            this.InvokeAsync("IsPatientPregnant", new object[] {
                        pkPatient,
                        utilizadorIns,
                        btgDetail}, this.IsPatientPregnantOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsPatientPregnantCompleted.
        /// </summary>
        private void OnIsPatientPregnantOperationCompleted(object arg) {
            if ((this.IsPatientPregnantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsPatientPregnantCompleted(this, new IsPatientPregnantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a ChildBirth and returns the ChildBirth read from the reply. Nothing here writes
        /// the reply back into the argument, so callers that need values set by the server must use
        /// the returned instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/RegisterChildBirth", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChildBirth RegisterChildBirth(ChildBirth childBirth) {
            object[] results = this.Invoke("RegisterChildBirth", new object[] {
                        childBirth});
            // A null reply element yields a null ChildBirth.
            return ((ChildBirth)(results[0]));
        }
        
        public void RegisterChildBirthAsync(ChildBirth childBirth) {
            this.RegisterChildBirthAsync(childBirth, null);
        }
        
        /// <summary>
        /// The registered ChildBirth reaches the caller only through RegisterChildBirthCompleted.
        /// </summary>
        public void RegisterChildBirthAsync(ChildBirth childBirth, object userState) {
            if ((this.RegisterChildBirthOperationCompleted == null)) {
                this.RegisterChildBirthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterChildBirthOperationCompleted);
            }
            this.InvokeAsync("RegisterChildBirth", new object[] {
                        childBirth}, this.RegisterChildBirthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterChildBirthCompleted.
        /// </summary>
        private void OnRegisterChildBirthOperationCompleted(object arg) {
            if ((this.RegisterChildBirthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterChildBirthCompleted(this, new RegisterChildBirthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by Guid pkPatient, unlike GetPatientChildBirths, which takes an int key with
        /// the same parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientLastPregnancy", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientPregnancy GetPatientLastPregnancy(System.Guid pkPatient) {
            object[] results = this.Invoke("GetPatientLastPregnancy", new object[] {
                        pkPatient});
            // Null when the reply element is null, so callers must handle a patient with no
            // pregnancy returned.
            return ((PatientPregnancy)(results[0]));
        }
        
        public void GetPatientLastPregnancyAsync(System.Guid pkPatient) {
            this.GetPatientLastPregnancyAsync(pkPatient, null);
        }
        
        /// <summary>
        /// The PatientPregnancy reply is delivered through GetPatientLastPregnancyCompleted.
        /// </summary>
        public void GetPatientLastPregnancyAsync(System.Guid pkPatient, object userState) {
            if ((this.GetPatientLastPregnancyOperationCompleted == null)) {
                this.GetPatientLastPregnancyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientLastPregnancyOperationCompleted);
            }
            this.InvokeAsync("GetPatientLastPregnancy", new object[] {
                        pkPatient}, this.GetPatientLastPregnancyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPatientLastPregnancyCompleted.
        /// </summary>
        private void OnGetPatientLastPregnancyOperationCompleted(object arg) {
            if ((this.GetPatientLastPregnancyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientLastPregnancyCompleted(this, new GetPatientLastPregnancyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int pkPatient, not the Guid used by GetPatientLastPregnancy and
        /// DeleteChildRecord, so passing the wrong key type will not compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientChildBirths", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChildBirth[] GetPatientChildBirths(int pkPatient) {
            object[] results = this.Invoke("GetPatientChildBirths", new object[] {
                        pkPatient});
            // The array comes back as deserialized; it may be null or empty depending on the
            // reply, so callers should check for both before indexing.
            return ((ChildBirth[])(results[0]));
        }
        
        public void GetPatientChildBirthsAsync(int pkPatient) {
            this.GetPatientChildBirthsAsync(pkPatient, null);
        }
        
        /// <summary>
        /// The ChildBirth array reply is delivered through GetPatientChildBirthsCompleted.
        /// </summary>
        public void GetPatientChildBirthsAsync(int pkPatient, object userState) {
            if ((this.GetPatientChildBirthsOperationCompleted == null)) {
                this.GetPatientChildBirthsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientChildBirthsOperationCompleted);
            }
            this.InvokeAsync("GetPatientChildBirths", new object[] {
                        pkPatient}, this.GetPatientChildBirthsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPatientChildBirthsCompleted.
        /// </summary>
        private void OnGetPatientChildBirthsOperationCompleted(object arg) {
            if ((this.GetPatientChildBirthsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientChildBirthsCompleted(this, new GetPatientChildBirthsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by the int key of a single child-birth entry, not by patient key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteChildBirth", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteChildBirth(int pkChildBirth) {
            object[] results = this.Invoke("DeleteChildBirth", new object[] {
                        pkChildBirth});
            // The bool is whatever the server returns; this method adds no check that the key
            // existed.
            return ((bool)(results[0]));
        }
        
        public void DeleteChildBirthAsync(int pkChildBirth) {
            this.DeleteChildBirthAsync(pkChildBirth, null);
        }
        
        /// <summary>
        /// The outcome reaches the caller only through DeleteChildBirthCompleted.
        /// </summary>
        public void DeleteChildBirthAsync(int pkChildBirth, object userState) {
            if ((this.DeleteChildBirthOperationCompleted == null)) {
                this.DeleteChildBirthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteChildBirthOperationCompleted);
            }
            this.InvokeAsync("DeleteChildBirth", new object[] {
                        pkChildBirth}, this.DeleteChildBirthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteChildBirthCompleted.
        /// </summary>
        private void OnDeleteChildBirthOperationCompleted(object arg) {
            if ((this.DeleteChildBirthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteChildBirthCompleted(this, new DeleteChildBirthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole PatientBirth object in one request and reports success as a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SaveChildRecordBirthDetails", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveChildRecordBirthDetails(PatientBirth patientBirth) {
            object[] results = this.Invoke("SaveChildRecordBirthDetails", new object[] {
                        patientBirth});
            // Returns the server's bool unchanged.
            return ((bool)(results[0]));
        }
        
        public void SaveChildRecordBirthDetailsAsync(PatientBirth patientBirth) {
            this.SaveChildRecordBirthDetailsAsync(patientBirth, null);
        }
        
        /// <summary>
        /// The bool reply is delivered through SaveChildRecordBirthDetailsCompleted.
        /// </summary>
        public void SaveChildRecordBirthDetailsAsync(PatientBirth patientBirth, object userState) {
            if ((this.SaveChildRecordBirthDetailsOperationCompleted == null)) {
                this.SaveChildRecordBirthDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveChildRecordBirthDetailsOperationCompleted);
            }
            this.InvokeAsync("SaveChildRecordBirthDetails", new object[] {
                        patientBirth}, this.SaveChildRecordBirthDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveChildRecordBirthDetailsCompleted.
        /// </summary>
        private void OnSaveChildRecordBirthDetailsOperationCompleted(object arg) {
            if ((this.SaveChildRecordBirthDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveChildRecordBirthDetailsCompleted(this, new SaveChildRecordBirthDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by Guid pkPatient, whereas DeleteChildBirth takes an int key for a single
        /// child-birth entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteChildRecord", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteChildRecord(System.Guid pkPatient) {
            object[] results = this.Invoke("DeleteChildRecord", new object[] {
                        pkPatient});
            // Unboxes the reply to bool; a null element would throw here.
            return ((bool)(results[0]));
        }
        
        public void DeleteChildRecordAsync(System.Guid pkPatient) {
            this.DeleteChildRecordAsync(pkPatient, null);
        }
        
        /// <summary>
        /// The bool outcome arrives only through DeleteChildRecordCompleted, so subscribe to it
        /// before calling.
        /// </summary>
        public void DeleteChildRecordAsync(System.Guid pkPatient, object userState) {
            if ((this.DeleteChildRecordOperationCompleted == null)) {
                this.DeleteChildRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteChildRecordOperationCompleted);
            }
            this.InvokeAsync("DeleteChildRecord", new object[] {
                        pkPatient}, this.DeleteChildRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteChildRecordCompleted when a subscriber exists and drops the result
        /// otherwise.
        /// </summary>
        private void OnDeleteChildRecordOperationCompleted(object arg) {
            if ((this.DeleteChildRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteChildRecordCompleted(this, new DeleteChildRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
