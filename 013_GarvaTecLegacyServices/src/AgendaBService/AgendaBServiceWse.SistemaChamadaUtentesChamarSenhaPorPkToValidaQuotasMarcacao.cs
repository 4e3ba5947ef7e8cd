/*
 * Client-side SOAP proxy methods of AgendaBServiceWse for a set of remote agenda operations, each
 * offered as a blocking call and as an event-based asynchronous call. Each blocking method packs
 * its arguments, in signature order, into an object array and hands it with the operation name to
 * the base class's Invoke, then casts the first returned element to its declared return type when
 * it has one. Each asynchronous pair funnels into one overload that creates a SendOrPostCallback
 * field on first use and starts InvokeAsync with it and the caller's userState. That callback
 * later raises the matching Completed event with the results, error, cancellation flag and
 * userState. The callback fields and Completed events are per-operation state on the client
 * instance, shared by every asynchronous call made through it.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using GarvaTec.Network.Wse.Client;
    using System.Web.Services.Description;
    
    
    public partial class AgendaBServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesChamarSenhaPorPk", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChamadaUtenteResult SistemaChamadaUtentesChamarSenhaPorPk(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas) {
            // Only the operation name and the position of each value reach Invoke. With the
            // Wrapped parameter style each value becomes a child element of a request wrapper in
            // the agenda namespace, so the array has to follow the method signature exactly. A
            // null listaSistemaChamadas is passed on as null, not replaced with an empty array.
            object[] results = this.Invoke("SistemaChamadaUtentesChamarSenhaPorPk", new object[] {
                        nomePC,
                        Pk,
                        ProximasChamadas,
                        utilizador,
                        listaSistemaChamadas});
            // results[0] holds the single return value of the wrapped response. The cast yields
            // null when no value comes back and throws InvalidCastException if an object of
            // another type is returned.
            return ((ChamadaUtenteResult)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesChamarSenhaPorPkAsync(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas) {
            // Forwards every argument unchanged and supplies null as userState, so Completed
            // handlers see a null UserState for calls started through this overload.
            this.SistemaChamadaUtentesChamarSenhaPorPkAsync(nomePC, Pk, ProximasChamadas, utilizador, listaSistemaChamadas, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesChamarSenhaPorPkAsync(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas, object userState) {
            // The callback delegate is built only on the first asynchronous call of this operation
            // on this instance and is then reused, so every later call shares the same
            // SendOrPostCallback field.
            if ((this.SistemaChamadaUtentesChamarSenhaPorPkOperationCompleted == null)) {
                this.SistemaChamadaUtentesChamarSenhaPorPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesChamarSenhaPorPkOperationCompleted);
            }
            // Nothing is returned here. The outcome reaches handlers through the callback passed
            // in, and userState travels with the call so a handler can tell overlapping requests
            // apart.
            this.InvokeAsync("SistemaChamadaUtentesChamarSenhaPorPk", new object[] {
                        nomePC,
                        Pk,
                        ProximasChamadas,
                        utilizador,
                        listaSistemaChamadas}, this.SistemaChamadaUtentesChamarSenhaPorPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes and turns the untyped callback argument into
        /// the operation-specific event arguments.
        /// </summary>
        private void OnSistemaChamadaUtentesChamarSenhaPorPkOperationCompleted(object arg) {
            // With no handler attached, the completion is discarded, along with any error it
            // carries.
            if ((this.SistemaChamadaUtentesChamarSenhaPorPkCompleted != null)) {
                // The cast assumes the callback argument is an InvokeCompletedEventArgs; any other
                // type would throw InvalidCastException at this point.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on together with Error, Cancelled and
                // UserState, so handlers get the same outcome data the base class produced.
                this.SistemaChamadaUtentesChamarSenhaPorPkCompleted(this, new SistemaChamadaUtentesChamarSenhaPorPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesChamarSenhaPorPkHibrido", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChamadaUtenteResult SistemaChamadaUtentesChamarSenhaPorPkHibrido(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas, System.Guid pkInstalacao) {
            // Same request shape as SistemaChamadaUtentesChamarSenhaPorPk with pkInstalacao
            // appended as a sixth element. It goes out under its own SOAP action and operation
            // name, so the service treats it as a separate operation. The six entries must stay in
            // signature order.
            object[] results = this.Invoke("SistemaChamadaUtentesChamarSenhaPorPkHibrido", new object[] {
                        nomePC,
                        Pk,
                        ProximasChamadas,
                        utilizador,
                        listaSistemaChamadas,
                        pkInstalacao});
            // Returns the same ChamadaUtenteResult type as the non-Hibrido call. A missing return
            // element becomes null, and a different type throws InvalidCastException.
            return ((ChamadaUtenteResult)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesChamarSenhaPorPkHibridoAsync(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas, System.Guid pkInstalacao) {
            // Supplies null as userState and otherwise passes all six arguments straight through,
            // pkInstalacao included.
            this.SistemaChamadaUtentesChamarSenhaPorPkHibridoAsync(nomePC, Pk, ProximasChamadas, utilizador, listaSistemaChamadas, pkInstalacao, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesChamarSenhaPorPkHibridoAsync(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas, System.Guid pkInstalacao, object userState) {
            // Uses its own callback field, separate from the non-Hibrido operation, so each
            // operation's completions route only to its own event.
            if ((this.SistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted == null)) {
                this.SistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted);
            }
            // pkInstalacao has to stay last in this array, matching its position in the signature;
            // inserting it elsewhere would shift every later value onto the wrong element.
            this.InvokeAsync("SistemaChamadaUtentesChamarSenhaPorPkHibrido", new object[] {
                        nomePC,
                        Pk,
                        ProximasChamadas,
                        utilizador,
                        listaSistemaChamadas,
                        pkInstalacao}, this.SistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the Hibrido variant; mirrors the non-Hibrido handler but raises
        /// SistemaChamadaUtentesChamarSenhaPorPkHibridoCompleted.
        /// </summary>
        private void OnSistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted(object arg) {
            if ((this.SistemaChamadaUtentesChamarSenhaPorPkHibridoCompleted != null)) {
                // Same cast as the other handlers: the callback argument must be an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the Hibrido-specific event-args type, so handlers of the
                // two ChamarSenhaPorPk events receive different argument classes.
                this.SistemaChamadaUtentesChamarSenhaPorPkHibridoCompleted(this, new SistemaChamadaUtentesChamarSenhaPorPkHibridoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesObterHistoricoSenhas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoSenhas SistemaChamadaUtentesObterHistoricoSenhas(string nomePC) {
            // A single-element request: the array holds only nomePC, which is sent as given, null
            // included, with no check on the client.
            object[] results = this.Invoke("SistemaChamadaUtentesObterHistoricoSenhas", new object[] {
                        nomePC});
            // The DSHistoricoSenhas object comes straight from the deserialized response; if the
            // response has no return value the cast yields null, so callers should expect null.
            return ((DSHistoricoSenhas)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesObterHistoricoSenhasAsync(string nomePC) {
            // Passes null as userState.
            this.SistemaChamadaUtentesObterHistoricoSenhasAsync(nomePC, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesObterHistoricoSenhasAsync(string nomePC, object userState) {
            // The callback is created once per instance for this operation and reused on every
            // later asynchronous call.
            if ((this.SistemaChamadaUtentesObterHistoricoSenhasOperationCompleted == null)) {
                this.SistemaChamadaUtentesObterHistoricoSenhasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesObterHistoricoSenhasOperationCompleted);
            }
            // Starts the call without blocking; the resulting DSHistoricoSenhas arrives inside the
            // Results array of the completion.
            this.InvokeAsync("SistemaChamadaUtentesObterHistoricoSenhas", new object[] {
                        nomePC}, this.SistemaChamadaUtentesObterHistoricoSenhasOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesObterHistoricoSenhasOperationCompleted(object arg) {
            // If nothing subscribes to SistemaChamadaUtentesObterHistoricoSenhasCompleted, the
            // fetched data and any error are lost.
            if ((this.SistemaChamadaUtentesObterHistoricoSenhasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the typed
                // event arguments.
                this.SistemaChamadaUtentesObterHistoricoSenhasCompleted(this, new SistemaChamadaUtentesObterHistoricoSenhasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesObterProximasSenhas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoSenhas SistemaChamadaUtentesObterProximasSenhas(string nomePC, bool estado) {
            // Returns the same DSHistoricoSenhas type as SistemaChamadaUtentesObterHistoricoSenhas
            // but also sends estado as a boolean element. The two calls differ in operation name
            // and in that flag, so estado true and estado false are two distinct requests to this
            // one operation.
            object[] results = this.Invoke("SistemaChamadaUtentesObterProximasSenhas", new object[] {
                        nomePC,
                        estado});
            // Null comes back when the response carries no value; a different type throws
            // InvalidCastException.
            return ((DSHistoricoSenhas)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesObterProximasSenhasAsync(string nomePC, bool estado) {
            // Passes null as userState; nomePC and estado go through unchanged.
            this.SistemaChamadaUtentesObterProximasSenhasAsync(nomePC, estado, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesObterProximasSenhasAsync(string nomePC, bool estado, object userState) {
            // Created lazily once and kept in the field so every later call for this operation
            // uses the same callback instance.
            if ((this.SistemaChamadaUtentesObterProximasSenhasOperationCompleted == null)) {
                this.SistemaChamadaUtentesObterProximasSenhasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesObterProximasSenhasOperationCompleted);
            }
            // Two values, nomePC then estado, in signature order.
            this.InvokeAsync("SistemaChamadaUtentesObterProximasSenhas", new object[] {
                        nomePC,
                        estado}, this.SistemaChamadaUtentesObterProximasSenhasOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesObterProximasSenhasOperationCompleted(object arg) {
            // No subscriber means the completion is ignored.
            if ((this.SistemaChamadaUtentesObterProximasSenhasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so handlers can read them through the operation's own
                // event-args type.
                this.SistemaChamadaUtentesObterProximasSenhasCompleted(this, new SistemaChamadaUtentesObterProximasSenhasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesObterSenhaPorUtente", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SenhaUtente SistemaChamadaUtentesObterSenhaPorUtente(System.Guid pkUtente) {
            // Keyed only by pkUtente, sent as a Guid element; the client makes no check on the
            // value before sending it.
            object[] results = this.Invoke("SistemaChamadaUtentesObterSenhaPorUtente", new object[] {
                        pkUtente});
            // Reference-type return: a response without a value gives null after the cast rather
            // than an exception.
            return ((SenhaUtente)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesObterSenhaPorUtenteAsync(System.Guid pkUtente) {
            // Passes null as userState.
            this.SistemaChamadaUtentesObterSenhaPorUtenteAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesObterSenhaPorUtenteAsync(System.Guid pkUtente, object userState) {
            // Built on the first asynchronous call of this operation and reused afterwards.
            if ((this.SistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted == null)) {
                this.SistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted);
            }
            // The single pkUtente value is the whole request body inside the wrapper element.
            this.InvokeAsync("SistemaChamadaUtentesObterSenhaPorUtente", new object[] {
                        pkUtente}, this.SistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted(object arg) {
            // Completion data is dropped when no handler is attached.
            if ((this.SistemaChamadaUtentesObterSenhaPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and userState into the typed event
                // arguments.
                this.SistemaChamadaUtentesObterSenhaPorUtenteCompleted(this, new SistemaChamadaUtentesObterSenhaPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesProximoUtente", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SistemaChamadaUtentesProximoUtente(string nomePC, System.Guid utilizador) {
            // Sends nomePC and utilizador, in that order, and expects an int back.
            object[] results = this.Invoke("SistemaChamadaUtentesProximoUtente", new object[] {
                        nomePC,
                        utilizador});
            // (int) unboxes results[0]. Unlike the reference-type returns above, a null result
            // throws NullReferenceException here, and a boxed value of any other type throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesProximoUtenteAsync(string nomePC, System.Guid utilizador) {
            // Passes null as userState; nomePC and utilizador go through unchanged.
            this.SistemaChamadaUtentesProximoUtenteAsync(nomePC, utilizador, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesProximoUtenteAsync(string nomePC, System.Guid utilizador, object userState) {
            // One callback per instance for this operation, created on first use.
            if ((this.SistemaChamadaUtentesProximoUtenteOperationCompleted == null)) {
                this.SistemaChamadaUtentesProximoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesProximoUtenteOperationCompleted);
            }
            // The int result is not returned from here; it comes back inside the Results array of
            // the completion event.
            this.InvokeAsync("SistemaChamadaUtentesProximoUtente", new object[] {
                        nomePC,
                        utilizador}, this.SistemaChamadaUtentesProximoUtenteOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesProximoUtenteOperationCompleted(object arg) {
            // Without a handler the returned number and any error are discarded.
            if ((this.SistemaChamadaUtentesProximoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed event args, which wrap the value
                // for handlers.
                this.SistemaChamadaUtentesProximoUtenteCompleted(this, new SistemaChamadaUtentesProximoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesRemoverSenha", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SistemaChamadaUtentesRemoverSenha(System.Guid Pk, System.Guid pk_utilizador, string nomeComputador) {
            // Argument order here is Pk, pk_utilizador, nomeComputador, unlike the nomePC-first
            // order of other operations. The array must follow this method's own signature rather
            // than that common pattern.
            object[] results = this.Invoke("SistemaChamadaUtentesRemoverSenha", new object[] {
                        Pk,
                        pk_utilizador,
                        nomeComputador});
            // Unboxing to int: a null result throws NullReferenceException, and a non-int value
            // throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesRemoverSenhaAsync(System.Guid Pk, System.Guid pk_utilizador, string nomeComputador) {
            // Passes null as userState.
            this.SistemaChamadaUtentesRemoverSenhaAsync(Pk, pk_utilizador, nomeComputador, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesRemoverSenhaAsync(System.Guid Pk, System.Guid pk_utilizador, string nomeComputador, object userState) {
            // Lazily created once, then shared by every asynchronous call of this operation on the
            // instance.
            if ((this.SistemaChamadaUtentesRemoverSenhaOperationCompleted == null)) {
                this.SistemaChamadaUtentesRemoverSenhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesRemoverSenhaOperationCompleted);
            }
            // Keeps the same Pk, pk_utilizador, nomeComputador order as the blocking call.
            this.InvokeAsync("SistemaChamadaUtentesRemoverSenha", new object[] {
                        Pk,
                        pk_utilizador,
                        nomeComputador}, this.SistemaChamadaUtentesRemoverSenhaOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesRemoverSenhaOperationCompleted(object arg) {
            // If no one subscribes, the completion is ignored.
            if ((this.SistemaChamadaUtentesRemoverSenhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation's event-args
                // type.
                this.SistemaChamadaUtentesRemoverSenhaCompleted(this, new SistemaChamadaUtentesRemoverSenhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesRepetirUltimaChamada", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SistemaChamadaUtentesRepetirUltimaChamada(string nomePC, System.Guid utilizador) {
            // Same argument pair as SistemaChamadaUtentesProximoUtente, nomePC then utilizador,
            // but sent under a different operation name.
            object[] results = this.Invoke("SistemaChamadaUtentesRepetirUltimaChamada", new object[] {
                        nomePC,
                        utilizador});
            // Unboxes the int result; a null or non-int value throws rather than returning a
            // default.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesRepetirUltimaChamadaAsync(string nomePC, System.Guid utilizador) {
            // Passes null as userState.
            this.SistemaChamadaUtentesRepetirUltimaChamadaAsync(nomePC, utilizador, null);
        }
        
        /// <remarks/>
        public void SistemaChamadaUtentesRepetirUltimaChamadaAsync(string nomePC, System.Guid utilizador, object userState) {
            // Callback reused across calls once created.
            if ((this.SistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted == null)) {
                this.SistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted);
            }
            // Two values in signature order, followed by the callback and the caller's state.
            this.InvokeAsync("SistemaChamadaUtentesRepetirUltimaChamada", new object[] {
                        nomePC,
                        utilizador}, this.SistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted(object arg) {
            // A completion with no subscriber is dropped, error included.
            if ((this.SistemaChamadaUtentesRepetirUltimaChamadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed event arguments for this operation.
                this.SistemaChamadaUtentesRepetirUltimaChamadaCompleted(this, new SistemaChamadaUtentesRepetirUltimaChamadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/UpdateAppointmentCharacteristics", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAppointmentCharacteristics(MarcacaoSlot appointmentCharacteristics, bool updatePrestador) {
            // No value is expected back, so the array returned by Invoke is discarded. Failures
            // still reach the caller as exceptions from Invoke, since nothing here catches them.
            // appointmentCharacteristics goes out as a whole serialized MarcacaoSlot next to the
            // updatePrestador flag.
            this.Invoke("UpdateAppointmentCharacteristics", new object[] {
                        appointmentCharacteristics,
                        updatePrestador});
        }
        
        /// <remarks/>
        public void UpdateAppointmentCharacteristicsAsync(MarcacaoSlot appointmentCharacteristics, bool updatePrestador) {
            // Passes null as userState.
            this.UpdateAppointmentCharacteristicsAsync(appointmentCharacteristics, updatePrestador, null);
        }
        
        /// <remarks/>
        public void UpdateAppointmentCharacteristicsAsync(MarcacaoSlot appointmentCharacteristics, bool updatePrestador, object userState) {
            // Created on the first asynchronous update and reused for later ones.
            if ((this.UpdateAppointmentCharacteristicsOperationCompleted == null)) {
                this.UpdateAppointmentCharacteristicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAppointmentCharacteristicsOperationCompleted);
            }
            // The MarcacaoSlot object is passed by reference into the array. Changes the caller
            // makes to it before serialization runs may affect what is sent.
            this.InvokeAsync("UpdateAppointmentCharacteristics", new object[] {
                        appointmentCharacteristics,
                        updatePrestador}, this.UpdateAppointmentCharacteristicsOperationCompleted, userState);
        }
        
        private void OnUpdateAppointmentCharacteristicsOperationCompleted(object arg) {
            // If nothing is attached to UpdateAppointmentCharacteristicsCompleted, the caller
            // never learns whether the update succeeded.
            if ((this.UpdateAppointmentCharacteristicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no results to expose, so the plain AsyncCompletedEventArgs
                // is raised with only Error, Cancelled and UserState; handlers check Error to
                // detect a failed update.
                this.UpdateAppointmentCharacteristicsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/UpdatePkAnalysisRequestByAgendaAppointment", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePkAnalysisRequestByAgendaAppointment(System.Guid PkNewAnalysisRequest, System.Guid PkAppointment) {
            // Returns nothing; PkNewAnalysisRequest comes first and PkAppointment second. Both are
            // Guids, so swapping them would still serialize without complaint while addressing the
            // wrong records.
            this.Invoke("UpdatePkAnalysisRequestByAgendaAppointment", new object[] {
                        PkNewAnalysisRequest,
                        PkAppointment});
        }
        
        /// <remarks/>
        public void UpdatePkAnalysisRequestByAgendaAppointmentAsync(System.Guid PkNewAnalysisRequest, System.Guid PkAppointment) {
            // Passes null as userState.
            this.UpdatePkAnalysisRequestByAgendaAppointmentAsync(PkNewAnalysisRequest, PkAppointment, null);
        }
        
        /// <remarks/>
        public void UpdatePkAnalysisRequestByAgendaAppointmentAsync(System.Guid PkNewAnalysisRequest, System.Guid PkAppointment, object userState) {
            // One callback per instance for this operation, built on first use.
            if ((this.UpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted == null)) {
                this.UpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted);
            }
            // Order must match the blocking call: new analysis request key first, appointment key
            // second.
            this.InvokeAsync("UpdatePkAnalysisRequestByAgendaAppointment", new object[] {
                        PkNewAnalysisRequest,
                        PkAppointment}, this.UpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted, userState);
        }
        
        private void OnUpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted(object arg) {
            // Without a subscriber, any error from the update goes unseen.
            if ((this.UpdatePkAnalysisRequestByAgendaAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results argument, since the operation is void; only Error, Cancelled and
                // UserState are reported.
                this.UpdatePkAnalysisRequestByAgendaAppointmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/UpdateSlotType", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSlotType(System.Guid pkSlotType, System.Guid pkAppointment) {
            // Both arguments are Guids, pkSlotType then pkAppointment, so their order in the array
            // is the only thing that tells them apart on the wire. Errors propagate from Invoke.
            this.Invoke("UpdateSlotType", new object[] {
                        pkSlotType,
                        pkAppointment});
        }
        
        /// <remarks/>
        public void UpdateSlotTypeAsync(System.Guid pkSlotType, System.Guid pkAppointment) {
            // Passes null as userState.
            this.UpdateSlotTypeAsync(pkSlotType, pkAppointment, null);
        }
        
        /// <remarks/>
        public void UpdateSlotTypeAsync(System.Guid pkSlotType, System.Guid pkAppointment, object userState) {
            // Lazily created callback, shared by later calls for this operation.
            if ((this.UpdateSlotTypeOperationCompleted == null)) {
                this.UpdateSlotTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSlotTypeOperationCompleted);
            }
            // Keeps the pkSlotType, pkAppointment order of the blocking method.
            this.InvokeAsync("UpdateSlotType", new object[] {
                        pkSlotType,
                        pkAppointment}, this.UpdateSlotTypeOperationCompleted, userState);
        }
        
        private void OnUpdateSlotTypeOperationCompleted(object arg) {
            // A completion with no handler is ignored.
            if ((this.UpdateSlotTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion through plain AsyncCompletedEventArgs, since UpdateSlotType
                // returns nothing.
                this.UpdateSlotTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/UpdateUnidadeOrganicaEspecialidadeContactoMarcacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUnidadeOrganicaEspecialidadeContactoMarcacao(System.Guid pkMarcacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pk_unidade_organica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pk_especialidade) {
            // Both nullable ints carry XmlElement IsNullable=true, so a null value is sent as an
            // element marked xsi:nil rather than left out. For example, pk_unidade_organica = 5
            // with pk_especialidade = null sends one element holding 5 and one nil element.
            this.Invoke("UpdateUnidadeOrganicaEspecialidadeContactoMarcacao", new object[] {
                        pkMarcacao,
                        pk_unidade_organica,
                        pk_especialidade});
        }
        
        /// <remarks/>
        public void UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoAsync(System.Guid pkMarcacao, System.Nullable<int> pk_unidade_organica, System.Nullable<int> pk_especialidade) {
            // Passes null as userState; the nullable arguments go through unchanged, null values
            // included.
            this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoAsync(pkMarcacao, pk_unidade_organica, pk_especialidade, null);
        }
        
        /// <remarks/>
        public void UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoAsync(System.Guid pkMarcacao, System.Nullable<int> pk_unidade_organica, System.Nullable<int> pk_especialidade, object userState) {
            // Created on the first asynchronous call of this operation and reused afterwards.
            if ((this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted == null)) {
                this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted);
            }
            // pkMarcacao, then pk_unidade_organica, then pk_especialidade, in the blocking
            // method's order; a null nullable is placed in the array as null.
            this.InvokeAsync("UpdateUnidadeOrganicaEspecialidadeContactoMarcacao", new object[] {
                        pkMarcacao,
                        pk_unidade_organica,
                        pk_especialidade}, this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted, userState);
        }
        
        private void OnUpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted(object arg) {
            // No handler means the outcome of the update is not observed.
            if ((this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion for a void call carries only Error, Cancelled and UserState.
                this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ValidaQuotasMarcacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoValidacaoQuotas ValidaQuotasMarcacao(System.Guid pkUtente, System.Guid pkAgenda, short tipoAgenda, System.DateTime marcacao, bool validarQuotaFamiliar, int maximoAgendamentosFamilia, int numDiasVerificacaoAgendamentosFamilia, bool validarQuotaUtente, int maximoAgendamentosUtente, int numDiasVerificacaoAgendamentosUtente, bool validarQuotaUtentePorAgenda, int maximoAgendamentosUtentePorAgenda, int numDiasVerificacaoAgendamentosUtentePorAgenda) {
            // Thirteen values go out in signature order: pkUtente, pkAgenda, tipoAgenda and
            // marcacao first, then three triples, each a bool flag, a maximum and a day count, for
            // the Familia, Utente and UtentePorAgenda groups. Every triple has the same bool, int,
            // int shape, so swapping two groups would still serialize while sending values under
            // the wrong element names.
            object[] results = this.Invoke("ValidaQuotasMarcacao", new object[] {
                        pkUtente,
                        pkAgenda,
                        tipoAgenda,
                        marcacao,
                        validarQuotaFamiliar,
                        maximoAgendamentosFamilia,
                        numDiasVerificacaoAgendamentosFamilia,
                        validarQuotaUtente,
                        maximoAgendamentosUtente,
                        numDiasVerificacaoAgendamentosUtente,
                        validarQuotaUtentePorAgenda,
                        maximoAgendamentosUtentePorAgenda,
                        numDiasVerificacaoAgendamentosUtentePorAgenda});
            // Reference-type return: null when the response has no value, InvalidCastException if
            // another type arrives.
            return ((ResultadoValidacaoQuotas)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaQuotasMarcacaoAsync(System.Guid pkUtente, System.Guid pkAgenda, short tipoAgenda, System.DateTime marcacao, bool validarQuotaFamiliar, int maximoAgendamentosFamilia, int numDiasVerificacaoAgendamentosFamilia, bool validarQuotaUtente, int maximoAgendamentosUtente, int numDiasVerificacaoAgendamentosUtente, bool validarQuotaUtentePorAgenda, int maximoAgendamentosUtentePorAgenda, int numDiasVerificacaoAgendamentosUtentePorAgenda) {
            // Adds null as the fourteenth argument, the userState, and forwards the thirteen
            // request values unchanged.
            this.ValidaQuotasMarcacaoAsync(pkUtente, pkAgenda, tipoAgenda, marcacao, validarQuotaFamiliar, maximoAgendamentosFamilia, numDiasVerificacaoAgendamentosFamilia, validarQuotaUtente, maximoAgendamentosUtente, numDiasVerificacaoAgendamentosUtente, validarQuotaUtentePorAgenda, maximoAgendamentosUtentePorAgenda, numDiasVerificacaoAgendamentosUtentePorAgenda, null);
        }
        
        /// <remarks/>
        public void ValidaQuotasMarcacaoAsync(System.Guid pkUtente, System.Guid pkAgenda, short tipoAgenda, System.DateTime marcacao, bool validarQuotaFamiliar, int maximoAgendamentosFamilia, int numDiasVerificacaoAgendamentosFamilia, bool validarQuotaUtente, int maximoAgendamentosUtente, int numDiasVerificacaoAgendamentosUtente, bool validarQuotaUtentePorAgenda, int maximoAgendamentosUtentePorAgenda, int numDiasVerificacaoAgendamentosUtentePorAgenda, object userState) {
            // Callback created once per instance and reused for every later quota validation.
            if ((this.ValidaQuotasMarcacaoOperationCompleted == null)) {
                this.ValidaQuotasMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaQuotasMarcacaoOperationCompleted);
            }
            // Must repeat the exact thirteen-value order of the blocking method, since the array
            // is matched to the operation's elements by position.
            this.InvokeAsync("ValidaQuotasMarcacao", new object[] {
                        pkUtente,
                        pkAgenda,
                        tipoAgenda,
                        marcacao,
                        validarQuotaFamiliar,
                        maximoAgendamentosFamilia,
                        numDiasVerificacaoAgendamentosFamilia,
                        validarQuotaUtente,
                        maximoAgendamentosUtente,
                        numDiasVerificacaoAgendamentosUtente,
                        validarQuotaUtentePorAgenda,
                        maximoAgendamentosUtentePorAgenda,
                        numDiasVerificacaoAgendamentosUtentePorAgenda}, this.ValidaQuotasMarcacaoOperationCompleted, userState);
        }
        
        private void OnValidaQuotasMarcacaoOperationCompleted(object arg) {
            // If nothing handles ValidaQuotasMarcacaoCompleted, the validation result is lost.
            if ((this.ValidaQuotasMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in the typed event args from which
                // handlers read the quota result.
                this.ValidaQuotasMarcacaoCompleted(this, new ValidaQuotasMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
