/*
 * Calls operations of a remote agenda SOAP web service through a partial proxy class built on
 * SoapHttpClientProtocol. The operations cover SistemaChamadaUtentes calls, appointment and slot
 * updates, booking quota validation, a billing check and an identification-card check. Each
 * operation follows one pattern: a blocking method packs its arguments into an object array in
 * declaration order and passes it to Invoke, which sends a document/literal wrapped request and
 * returns the decoded response parts. Two Async overloads send the same array through InvokeAsync,
 * and a private handler turns the completion into a typed event. The per-operation
 * SendOrPostCallback fields and Completed events are instance state shared by each Async overload
 * and its handler, so one proxy instance reuses one callback per operation across calls.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    public partial class AgendaBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute sets the SOAPAction header and places the request and response wrapper
        /// elements in the given namespace. With the Wrapped style, every argument becomes a child
        /// element of one element named after the operation, and that child element is named after
        /// the parameter. Renaming a parameter therefore changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesChamarSenhaPorPkHibrido", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChamadaUtenteResult SistemaChamadaUtentesChamarSenhaPorPkHibrido(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas, System.Guid pkInstalacao) {
            // Invoke finds this method by the name string and serializes the array by position
            // against its parameters, so the array must list the six arguments in the same order
            // and count as the signature. The call blocks the current thread until the reply
            // arrives or the proxy's timeout expires. A server fault surfaces as a SoapException
            // and a transport failure as a WebException; neither comes back as a return value.
            object[] results = this.Invoke("SistemaChamadaUtentesChamarSenhaPorPkHibrido", new object[] {
                        nomePC,
                        Pk,
                        ProximasChamadas,
                        utilizador,
                        listaSistemaChamadas,
                        pkInstalacao});
            // Index 0 of results holds the operation's return value; later slots would hold out or
            // ref values, and this signature has none. The cast throws InvalidCastException if the
            // deserialized part is not a ChamadaUtenteResult.
            return ((ChamadaUtenteResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call with no caller token, so the completion event carries a null
        /// UserState. A caller that starts several overlapping calls cannot then tell the replies
        /// apart by UserState.
        /// </summary>
        public void SistemaChamadaUtentesChamarSenhaPorPkHibridoAsync(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas, System.Guid pkInstalacao) {
            this.SistemaChamadaUtentesChamarSenhaPorPkHibridoAsync(nomePC, Pk, ProximasChamadas, utilizador, listaSistemaChamadas, pkInstalacao, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The reply reaches the caller only through the
        /// SistemaChamadaUtentesChamarSenhaPorPkHibridoCompleted event, so a handler must be
        /// attached before the call completes or the reply is lost. userState comes back unchanged
        /// in the event arguments and lets a caller match each reply to its request.
        /// </summary>
        public void SistemaChamadaUtentesChamarSenhaPorPkHibridoAsync(string nomePC, System.Guid Pk, bool ProximasChamadas, System.Guid utilizador, System.Guid[] listaSistemaChamadas, System.Guid pkInstalacao, object userState) {
            // The callback delegate is created on the first asynchronous call and then kept in the
            // field. Every later asynchronous call of this operation on the same instance reuses
            // it and ends in the same private handler.
            if ((this.SistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted == null)) {
                this.SistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted);
            }
            // InvokeAsync records the SynchronizationContext current at this point and later posts
            // the completion through the callback to that context. In a UI application the
            // Completed event therefore runs on the thread that started the call. As with Invoke,
            // the array order must match the synchronous method's parameters.
            this.InvokeAsync("SistemaChamadaUtentesChamarSenhaPorPkHibrido", new object[] {
                        nomePC,
                        Pk,
                        ProximasChamadas,
                        utilizador,
                        listaSistemaChamadas,
                        pkInstalacao}, this.SistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the object posted by InvokeAsync and republishes it as the operation's typed
        /// Completed event, with this proxy as sender.
        /// </summary>
        private void OnSistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted(object arg) {
            // If no handler is attached when the call finishes, the result is discarded without
            // notice, and so is any error.
            if ((this.SistemaChamadaUtentesChamarSenhaPorPkHibridoCompleted != null)) {
                // The cast is unchecked because this handler is registered only as the InvokeAsync
                // callback above, and InvokeAsync passes InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. A failed call
                // reaches subscribers through Error instead of an exception on this thread, so
                // handlers must check Error and Cancelled before they read the result.
                this.SistemaChamadaUtentesChamarSenhaPorPkHibridoCompleted(this, new SistemaChamadaUtentesChamarSenhaPorPkHibridoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesObterHistoricoSenhas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoSenhas SistemaChamadaUtentesObterHistoricoSenhas(string nomePC) {
            // The single string becomes the only child of the request wrapper. Even a one-element
            // array must still match the signature by position.
            object[] results = this.Invoke("SistemaChamadaUtentesObterHistoricoSenhas", new object[] {
                        nomePC});
            // The first response part is cast to DSHistoricoSenhas.
            // SistemaChamadaUtentesObterProximasSenhas returns the same type, so code that
            // consumes either reply can share its handling.
            return ((DSHistoricoSenhas)(results[0]));
        }
        
        public void SistemaChamadaUtentesObterHistoricoSenhasAsync(string nomePC) {
            // Passes null as userState, so overlapping calls of this operation are not
            // distinguishable in the Completed event.
            this.SistemaChamadaUtentesObterHistoricoSenhasAsync(nomePC, null);
        }
        
        public void SistemaChamadaUtentesObterHistoricoSenhasAsync(string nomePC, object userState) {
            // Same lazy, once-per-instance creation of the completion delegate as for the other
            // operations.
            if ((this.SistemaChamadaUtentesObterHistoricoSenhasOperationCompleted == null)) {
                this.SistemaChamadaUtentesObterHistoricoSenhasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesObterHistoricoSenhasOperationCompleted);
            }
            // The completion is posted to the SynchronizationContext captured here, not run on the
            // thread that performed the network I/O.
            this.InvokeAsync("SistemaChamadaUtentesObterHistoricoSenhas", new object[] {
                        nomePC}, this.SistemaChamadaUtentesObterHistoricoSenhasOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesObterHistoricoSenhasOperationCompleted(object arg) {
            // No subscriber means the DSHistoricoSenhas reply, or its error, is dropped.
            if ((this.SistemaChamadaUtentesObterHistoricoSenhasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments carry the Results array along with Error, Cancelled
                // and UserState.
                this.SistemaChamadaUtentesObterHistoricoSenhasCompleted(this, new SistemaChamadaUtentesObterHistoricoSenhasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesObterProximasSenhas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoSenhas SistemaChamadaUtentesObterProximasSenhas(string nomePC, bool estado) {
            // Two arguments, nomePC and estado, sent in that order. Swapping entries in the array
            // would fail serialization against the signature, since a string and a bool do not
            // match each other's types.
            object[] results = this.Invoke("SistemaChamadaUtentesObterProximasSenhas", new object[] {
                        nomePC,
                        estado});
            // The reply is cast to the same DSHistoricoSenhas type that
            // SistemaChamadaUtentesObterHistoricoSenhas returns.
            return ((DSHistoricoSenhas)(results[0]));
        }
        
        public void SistemaChamadaUtentesObterProximasSenhasAsync(string nomePC, bool estado) {
            // Forwards with a null userState.
            this.SistemaChamadaUtentesObterProximasSenhasAsync(nomePC, estado, null);
        }
        
        public void SistemaChamadaUtentesObterProximasSenhasAsync(string nomePC, bool estado, object userState) {
            // The delegate field is filled on first use and reused afterwards.
            if ((this.SistemaChamadaUtentesObterProximasSenhasOperationCompleted == null)) {
                this.SistemaChamadaUtentesObterProximasSenhasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesObterProximasSenhasOperationCompleted);
            }
            // The argument order matches the synchronous method. The completion goes through the
            // shared SistemaChamadaUtentesObterProximasSenhasOperationCompleted callback.
            this.InvokeAsync("SistemaChamadaUtentesObterProximasSenhas", new object[] {
                        nomePC,
                        estado}, this.SistemaChamadaUtentesObterProximasSenhasOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesObterProximasSenhasOperationCompleted(object arg) {
            // Without a handler the result is discarded.
            if ((this.SistemaChamadaUtentesObterProximasSenhasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the reply through the typed event arguments and should
                // inspect Error first.
                this.SistemaChamadaUtentesObterProximasSenhasCompleted(this, new SistemaChamadaUtentesObterProximasSenhasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesObterSenhaPorUtente", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SenhaUtente SistemaChamadaUtentesObterSenhaPorUtente(System.Guid pkUtente) {
            // pkUtente is a Guid value type, so it can never be sent as null. The request always
            // carries a Guid element.
            object[] results = this.Invoke("SistemaChamadaUtentesObterSenhaPorUtente", new object[] {
                        pkUtente});
            // The first response part is cast to SenhaUtente; a part of any other type raises
            // InvalidCastException.
            return ((SenhaUtente)(results[0]));
        }
        
        public void SistemaChamadaUtentesObterSenhaPorUtenteAsync(System.Guid pkUtente) {
            // Forwards with a null userState.
            this.SistemaChamadaUtentesObterSenhaPorUtenteAsync(pkUtente, null);
        }
        
        public void SistemaChamadaUtentesObterSenhaPorUtenteAsync(System.Guid pkUtente, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.SistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted == null)) {
                this.SistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted);
            }
            // Sends the one-element argument array asynchronously; the reply arrives through the
            // cached callback.
            this.InvokeAsync("SistemaChamadaUtentesObterSenhaPorUtente", new object[] {
                        pkUtente}, this.SistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted(object arg) {
            // The reply is dropped when nothing is subscribed to
            // SistemaChamadaUtentesObterSenhaPorUtenteCompleted.
            if ((this.SistemaChamadaUtentesObterSenhaPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments wrap the same Results, Error, Cancelled and UserState
                // the infrastructure produced.
                this.SistemaChamadaUtentesObterSenhaPorUtenteCompleted(this, new SistemaChamadaUtentesObterSenhaPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesProximoUtente", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SistemaChamadaUtentesProximoUtente(string nomePC, System.Guid utilizador) {
            // nomePC and utilizador are sent in the same order as the parameters.
            object[] results = this.Invoke("SistemaChamadaUtentesProximoUtente", new object[] {
                        nomePC,
                        utilizador});
            // The reply is unboxed to int. Unboxing requires the boxed value to be exactly an
            // Int32, so any other deserialized type throws InvalidCastException; no conversion is
            // attempted.
            return ((int)(results[0]));
        }
        
        public void SistemaChamadaUtentesProximoUtenteAsync(string nomePC, System.Guid utilizador) {
            // Forwards with a null userState.
            this.SistemaChamadaUtentesProximoUtenteAsync(nomePC, utilizador, null);
        }
        
        public void SistemaChamadaUtentesProximoUtenteAsync(string nomePC, System.Guid utilizador, object userState) {
            // The callback is created once and then reused for every asynchronous call of this
            // operation.
            if ((this.SistemaChamadaUtentesProximoUtenteOperationCompleted == null)) {
                this.SistemaChamadaUtentesProximoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesProximoUtenteOperationCompleted);
            }
            // The completion is posted back to the SynchronizationContext current at this call.
            this.InvokeAsync("SistemaChamadaUtentesProximoUtente", new object[] {
                        nomePC,
                        utilizador}, this.SistemaChamadaUtentesProximoUtenteOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesProximoUtenteOperationCompleted(object arg) {
            // With no subscriber, the int result or error is discarded.
            if ((this.SistemaChamadaUtentesProximoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the int through the typed event arguments.
                this.SistemaChamadaUtentesProximoUtenteCompleted(this, new SistemaChamadaUtentesProximoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesRemoverSenha", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SistemaChamadaUtentesRemoverSenha(System.Guid Pk, System.Guid pk_utilizador, string nomeComputador) {
            // This operation's parameters are named pk_utilizador and nomeComputador, while
            // neighbouring operations use utilizador and nomePC. With the wrapped style these
            // names become the XML element names, so they must stay as the server expects and
            // cannot be made uniform without changing the wire format.
            object[] results = this.Invoke("SistemaChamadaUtentesRemoverSenha", new object[] {
                        Pk,
                        pk_utilizador,
                        nomeComputador});
            // The reply is unboxed to int in the same way as SistemaChamadaUtentesProximoUtente.
            return ((int)(results[0]));
        }
        
        public void SistemaChamadaUtentesRemoverSenhaAsync(System.Guid Pk, System.Guid pk_utilizador, string nomeComputador) {
            // Forwards with a null userState.
            this.SistemaChamadaUtentesRemoverSenhaAsync(Pk, pk_utilizador, nomeComputador, null);
        }
        
        public void SistemaChamadaUtentesRemoverSenhaAsync(System.Guid Pk, System.Guid pk_utilizador, string nomeComputador, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.SistemaChamadaUtentesRemoverSenhaOperationCompleted == null)) {
                this.SistemaChamadaUtentesRemoverSenhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesRemoverSenhaOperationCompleted);
            }
            // The three arguments keep the order of the synchronous signature: Pk, pk_utilizador,
            // nomeComputador.
            this.InvokeAsync("SistemaChamadaUtentesRemoverSenha", new object[] {
                        Pk,
                        pk_utilizador,
                        nomeComputador}, this.SistemaChamadaUtentesRemoverSenhaOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesRemoverSenhaOperationCompleted(object arg) {
            // No handler means the result is silently dropped.
            if ((this.SistemaChamadaUtentesRemoverSenhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments carry the int reply or the error.
                this.SistemaChamadaUtentesRemoverSenhaCompleted(this, new SistemaChamadaUtentesRemoverSenhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/SistemaChamadaUtentesRepetirUltimaChamada", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SistemaChamadaUtentesRepetirUltimaChamada(string nomePC, System.Guid utilizador) {
            // nomePC and utilizador are sent in declaration order, with the same parameter names
            // and types as SistemaChamadaUtentesProximoUtente.
            object[] results = this.Invoke("SistemaChamadaUtentesRepetirUltimaChamada", new object[] {
                        nomePC,
                        utilizador});
            // The reply is unboxed to int; a reply of any other type throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        public void SistemaChamadaUtentesRepetirUltimaChamadaAsync(string nomePC, System.Guid utilizador) {
            // Forwards with a null userState.
            this.SistemaChamadaUtentesRepetirUltimaChamadaAsync(nomePC, utilizador, null);
        }
        
        public void SistemaChamadaUtentesRepetirUltimaChamadaAsync(string nomePC, System.Guid utilizador, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.SistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted == null)) {
                this.SistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted);
            }
            // Completion is posted to the captured SynchronizationContext through the cached
            // callback.
            this.InvokeAsync("SistemaChamadaUtentesRepetirUltimaChamada", new object[] {
                        nomePC,
                        utilizador}, this.SistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted, userState);
        }
        
        private void OnSistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted(object arg) {
            // The reply is dropped when the Completed event has no handler.
            if ((this.SistemaChamadaUtentesRepetirUltimaChamadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the int result through the typed event arguments.
                this.SistemaChamadaUtentesRepetirUltimaChamadaCompleted(this, new SistemaChamadaUtentesRepetirUltimaChamadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/UpdateAppointmentCharacteristics", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAppointmentCharacteristics(MarcacaoSlot appointmentCharacteristics, bool updatePrestador) {
            // This operation declares no return value, so the result array from Invoke is ignored.
            // The call still blocks until the server answers, and a fault still throws, which is
            // how callers learn that the update failed.
            this.Invoke("UpdateAppointmentCharacteristics", new object[] {
                        appointmentCharacteristics,
                        updatePrestador});
        }
        
        public void UpdateAppointmentCharacteristicsAsync(MarcacaoSlot appointmentCharacteristics, bool updatePrestador) {
            // Forwards with a null userState.
            this.UpdateAppointmentCharacteristicsAsync(appointmentCharacteristics, updatePrestador, null);
        }
        
        public void UpdateAppointmentCharacteristicsAsync(MarcacaoSlot appointmentCharacteristics, bool updatePrestador, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.UpdateAppointmentCharacteristicsOperationCompleted == null)) {
                this.UpdateAppointmentCharacteristicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAppointmentCharacteristicsOperationCompleted);
            }
            // The MarcacaoSlot object is serialized as a nested element, followed by the
            // updatePrestador flag.
            this.InvokeAsync("UpdateAppointmentCharacteristics", new object[] {
                        appointmentCharacteristics,
                        updatePrestador}, this.UpdateAppointmentCharacteristicsOperationCompleted, userState);
        }
        
        private void OnUpdateAppointmentCharacteristicsOperationCompleted(object arg) {
            // With no subscriber, a failed update goes unnoticed.
            if ((this.UpdateAppointmentCharacteristicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, plain AsyncCompletedEventArgs without
                // Results is raised. Subscribers learn only whether the call succeeded, failed or
                // was cancelled.
                this.UpdateAppointmentCharacteristicsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/UpdatePkAnalysisRequestByAgendaAppointment", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePkAnalysisRequestByAgendaAppointment(System.Guid PkNewAnalysisRequest, System.Guid PkAppointment) {
            // Void operation: it blocks until the reply arrives, and errors surface only as
            // exceptions. The two Guids have the same type, so swapping PkNewAnalysisRequest and
            // PkAppointment in this array would still compile and serialize.
            this.Invoke("UpdatePkAnalysisRequestByAgendaAppointment", new object[] {
                        PkNewAnalysisRequest,
                        PkAppointment});
        }
        
        public void UpdatePkAnalysisRequestByAgendaAppointmentAsync(System.Guid PkNewAnalysisRequest, System.Guid PkAppointment) {
            // Forwards with a null userState.
            this.UpdatePkAnalysisRequestByAgendaAppointmentAsync(PkNewAnalysisRequest, PkAppointment, null);
        }
        
        public void UpdatePkAnalysisRequestByAgendaAppointmentAsync(System.Guid PkNewAnalysisRequest, System.Guid PkAppointment, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.UpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted == null)) {
                this.UpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted);
            }
            // The argument order must mirror the synchronous signature; a swap here is not caught
            // at compile time or during serialization.
            this.InvokeAsync("UpdatePkAnalysisRequestByAgendaAppointment", new object[] {
                        PkNewAnalysisRequest,
                        PkAppointment}, this.UpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted, userState);
        }
        
        private void OnUpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted(object arg) {
            // Errors are lost if no handler is attached.
            if ((this.UpdatePkAnalysisRequestByAgendaAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are reported, since there is no result.
                this.UpdatePkAnalysisRequestByAgendaAppointmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/UpdateSlotType", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSlotType(System.Guid pkSlotType, System.Guid pkAppointment) {
            // Both arguments are Guids, so keeping pkSlotType first and pkAppointment second
            // depends entirely on the order of this array.
            this.Invoke("UpdateSlotType", new object[] {
                        pkSlotType,
                        pkAppointment});
        }
        
        public void UpdateSlotTypeAsync(System.Guid pkSlotType, System.Guid pkAppointment) {
            // Forwards with a null userState.
            this.UpdateSlotTypeAsync(pkSlotType, pkAppointment, null);
        }
        
        public void UpdateSlotTypeAsync(System.Guid pkSlotType, System.Guid pkAppointment, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.UpdateSlotTypeOperationCompleted == null)) {
                this.UpdateSlotTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSlotTypeOperationCompleted);
            }
            // Sends the same positional array asynchronously; the completion arrives through the
            // cached callback.
            this.InvokeAsync("UpdateSlotType", new object[] {
                        pkSlotType,
                        pkAppointment}, this.UpdateSlotTypeOperationCompleted, userState);
        }
        
        private void OnUpdateSlotTypeOperationCompleted(object arg) {
            // No subscriber means a failed update goes unnoticed.
            if ((this.UpdateSlotTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with AsyncCompletedEventArgs because the operation has no result.
                this.UpdateSlotTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/UpdateUnidadeOrganicaEspecialidadeContactoMarcacao" +
            "", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUnidadeOrganicaEspecialidadeContactoMarcacao(System.Guid pkMarcacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pk_unidade_organica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pk_especialidade) {
            // IsNullable=true on the two int? parameters makes a null value go out as an element
            // marked xsi:nil rather than being left out. For example, pk_unidade_organica = null
            // and pk_especialidade = 5 produce a nil first element and a second element containing
            // 5.
            this.Invoke("UpdateUnidadeOrganicaEspecialidadeContactoMarcacao", new object[] {
                        pkMarcacao,
                        pk_unidade_organica,
                        pk_especialidade});
        }
        
        public void UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoAsync(System.Guid pkMarcacao, System.Nullable<int> pk_unidade_organica, System.Nullable<int> pk_especialidade) {
            // Forwards with a null userState.
            this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoAsync(pkMarcacao, pk_unidade_organica, pk_especialidade, null);
        }
        
        /// <summary>
        /// These overloads carry no XmlElement attributes, but InvokeAsync serializes against the
        /// synchronous method found by the operation name. Null values are therefore still sent as
        /// nil elements.
        /// </summary>
        public void UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoAsync(System.Guid pkMarcacao, System.Nullable<int> pk_unidade_organica, System.Nullable<int> pk_especialidade, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted == null)) {
                this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted);
            }
            // The nullable values are boxed into the array; a null int? becomes a null entry,
            // which the serializer writes as nil.
            this.InvokeAsync("UpdateUnidadeOrganicaEspecialidadeContactoMarcacao", new object[] {
                        pkMarcacao,
                        pk_unidade_organica,
                        pk_especialidade}, this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted, userState);
        }
        
        private void OnUpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted(object arg) {
            // Without a handler, failures are discarded.
            if ((this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is returned, so AsyncCompletedEventArgs is used.
                this.UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ValidaQuotasMarcacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoValidacaoQuotas ValidaQuotasMarcacao(System.Guid pkUtente, System.Guid pkAgenda, short tipoAgenda, System.DateTime marcacao, bool validarQuotaFamiliar, int maximoAgendamentosFamilia, int numDiasVerificacaoAgendamentosFamilia, bool validarQuotaUtente, int maximoAgendamentosUtente, int numDiasVerificacaoAgendamentosUtente, bool validarQuotaUtentePorAgenda, int maximoAgendamentosUtentePorAgenda, int numDiasVerificacaoAgendamentosUtentePorAgenda) {
            // The thirteen arguments are matched to the signature purely by position. Indices 0 to
            // 3 hold pkUtente, pkAgenda, tipoAgenda and marcacao, and then three triples follow:
            // flag, maximum and day count for the family quota (4, 5, 6), the utente quota (7, 8,
            // 9) and the per-agenda quota (10, 11, 12). Swapping two int entries compiles and
            // serializes without complaint but sends the wrong limits.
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
            // The first response part is cast to ResultadoValidacaoQuotas.
            return ((ResultadoValidacaoQuotas)(results[0]));
        }
        
        public void ValidaQuotasMarcacaoAsync(System.Guid pkUtente, System.Guid pkAgenda, short tipoAgenda, System.DateTime marcacao, bool validarQuotaFamiliar, int maximoAgendamentosFamilia, int numDiasVerificacaoAgendamentosFamilia, bool validarQuotaUtente, int maximoAgendamentosUtente, int numDiasVerificacaoAgendamentosUtente, bool validarQuotaUtentePorAgenda, int maximoAgendamentosUtentePorAgenda, int numDiasVerificacaoAgendamentosUtentePorAgenda) {
            // Forwards all thirteen arguments unchanged, in the same order, and adds a null
            // userState.
            this.ValidaQuotasMarcacaoAsync(pkUtente, pkAgenda, tipoAgenda, marcacao, validarQuotaFamiliar, maximoAgendamentosFamilia, numDiasVerificacaoAgendamentosFamilia, validarQuotaUtente, maximoAgendamentosUtente, numDiasVerificacaoAgendamentosUtente, validarQuotaUtentePorAgenda, maximoAgendamentosUtentePorAgenda, numDiasVerificacaoAgendamentosUtentePorAgenda, null);
        }
        
        public void ValidaQuotasMarcacaoAsync(System.Guid pkUtente, System.Guid pkAgenda, short tipoAgenda, System.DateTime marcacao, bool validarQuotaFamiliar, int maximoAgendamentosFamilia, int numDiasVerificacaoAgendamentosFamilia, bool validarQuotaUtente, int maximoAgendamentosUtente, int numDiasVerificacaoAgendamentosUtente, bool validarQuotaUtentePorAgenda, int maximoAgendamentosUtentePorAgenda, int numDiasVerificacaoAgendamentosUtentePorAgenda, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.ValidaQuotasMarcacaoOperationCompleted == null)) {
                this.ValidaQuotasMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaQuotasMarcacaoOperationCompleted);
            }
            // This array must follow the same positional layout as the one passed to Invoke in
            // ValidaQuotasMarcacao, triple by triple.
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
            // With no subscriber, the validation result is dropped.
            if ((this.ValidaQuotasMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments carry the ResultadoValidacaoQuotas reply.
                this.ValidaQuotasMarcacaoCompleted(this, new ValidaQuotasMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/VerificaMarcacaoPorFaturar", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaMarcacaoPorFaturar(System.Guid pkMarcacao) {
            // Sends only the appointment Guid.
            object[] results = this.Invoke("VerificaMarcacaoPorFaturar", new object[] {
                        pkMarcacao});
            // The reply is unboxed to bool and must be exactly a boxed Boolean.
            return ((bool)(results[0]));
        }
        
        public void VerificaMarcacaoPorFaturarAsync(System.Guid pkMarcacao) {
            // Forwards with a null userState.
            this.VerificaMarcacaoPorFaturarAsync(pkMarcacao, null);
        }
        
        public void VerificaMarcacaoPorFaturarAsync(System.Guid pkMarcacao, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.VerificaMarcacaoPorFaturarOperationCompleted == null)) {
                this.VerificaMarcacaoPorFaturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaMarcacaoPorFaturarOperationCompleted);
            }
            // Sends the single argument asynchronously.
            this.InvokeAsync("VerificaMarcacaoPorFaturar", new object[] {
                        pkMarcacao}, this.VerificaMarcacaoPorFaturarOperationCompleted, userState);
        }
        
        private void OnVerificaMarcacaoPorFaturarOperationCompleted(object arg) {
            // The bool result is discarded if no handler is attached.
            if ((this.VerificaMarcacaoPorFaturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the bool through the typed event arguments after checking
                // Error.
                this.VerificaMarcacaoPorFaturarCompleted(this, new VerificaMarcacaoPorFaturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/VerifyIdentificationCard", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyIdentificationCard(System.Guid[] pkAppointments, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber) {
            // The user argument is a long here, while other operations identify the user with a
            // Guid, so its XML element carries an integer. The five arguments follow the signature
            // order, including the Guid array of appointments.
            object[] results = this.Invoke("VerifyIdentificationCard", new object[] {
                        pkAppointments,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber});
            // The reply is unboxed to bool; a part of any other type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        public void VerifyIdentificationCardAsync(System.Guid[] pkAppointments, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber) {
            // Forwards all arguments to the overload that also takes userState, passing null as
            // that token.
            this.VerifyIdentificationCardAsync(pkAppointments, user, pkPatient, patientNameIdentificationCard, patientIdentificationCardNumber, null);
        }
    }
}
