/*
 * Exposes operations of a remote SOAP web service as client methods, and most operations come with
 * three entry points built on one pattern. The blocking method packs its arguments into an object
 * array in parameter order and hands it to the inherited Invoke, which sends a literal, wrapped
 * request and waits for the reply. When the operation returns a value, the method then casts the
 * first element of the returned array to the declared type. The shorter Async overload forwards a
 * null user state, and the full overload caches a per-operation SendOrPostCallback in a field and
 * starts InvokeAsync. When the call ends, the matching private handler turns the framework's
 * InvokeCompletedEventArgs into operation-specific args and raises that operation's Completed
 * event if it has a subscriber.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ObterPlanoTrabalhosAnteriorIntAsync(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento, object userState) {
            // The completion delegate is built on first use and stored in the field, so later
            // asynchronous calls of this operation reuse the same delegate instead of allocating a
            // new one each time.
            if ((this.ObterPlanoTrabalhosAnteriorIntOperationCompleted == null)) {
                this.ObterPlanoTrabalhosAnteriorIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanoTrabalhosAnteriorIntOperationCompleted);
            }
            // InvokeAsync looks up the method named ObterPlanoTrabalhosAnteriorInt in this class
            // to get its SOAP metadata, so this name and the order of the five values must match
            // that method's parameters exactly. The callback is later posted through the
            // SynchronizationContext that was current when this call started, so a UI caller
            // receives the event on its own thread.
            this.InvokeAsync("ObterPlanoTrabalhosAnteriorInt", new object[] {
                        PkUtente,
                        inicio,
                        fim,
                        fisioterapia,
                        pkInternamento}, this.ObterPlanoTrabalhosAnteriorIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the request has finished, whether it succeeded, failed or was cancelled. When
        /// no handler is attached to the Completed event, the outcome is dropped, including any
        /// Error.
        /// </summary>
        private void OnObterPlanoTrabalhosAnteriorIntOperationCompleted(object arg) {
            if ((this.ObterPlanoTrabalhosAnteriorIntCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs boxed as object, and
                // this cast recovers Results, Error, Cancelled and UserState from it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on rather than an unpacked value, so the typed
                // args decide how the reply is read. UserState lets a handler match this event to
                // the call that started it.
                this.ObterPlanoTrabalhosAnteriorIntCompleted(this, new ObterPlanoTrabalhosAnteriorIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosFuturoInt", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosFuturoInt(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento) {
            // Invoke blocks the calling thread until the reply arrives. A SOAP fault from the
            // server surfaces here as a SoapException, and transport failures surface as a
            // WebException. The values go out as child elements named after the parameters, in
            // this array order.
            object[] results = this.Invoke("ObterPlanoTrabalhosFuturoInt", new object[] {
                        PkUtente,
                        inicio,
                        fim,
                        fisioterapia,
                        pkInternamento});
            // results[0] holds the deserialized return element. If the reply carried no
            // DSPlanoTrabalhos, the reference cast yields null and the method returns null.
            return ((DSPlanoTrabalhos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPlanoTrabalhosFuturoIntAsync(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento) {
            // Passing null as the user state means the completion event carries no token that
            // tells this call apart from others running at the same time.
            this.ObterPlanoTrabalhosFuturoIntAsync(PkUtente, inicio, fim, fisioterapia, pkInternamento, null);
        }
        
        /// <remarks/>
        public void ObterPlanoTrabalhosFuturoIntAsync(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento, object userState) {
            // Creating the callback lazily keeps one delegate per operation for the lifetime of
            // the proxy, and every asynchronous ObterPlanoTrabalhosFuturoInt call shares it.
            if ((this.ObterPlanoTrabalhosFuturoIntOperationCompleted == null)) {
                this.ObterPlanoTrabalhosFuturoIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanoTrabalhosFuturoIntOperationCompleted);
            }
            // Returns at once without waiting. The five values must keep the order of the
            // synchronous ObterPlanoTrabalhosFuturoInt, because a wrong order or count would send
            // the wrong data or fail during serialization.
            this.InvokeAsync("ObterPlanoTrabalhosFuturoInt", new object[] {
                        PkUtente,
                        inicio,
                        fim,
                        fisioterapia,
                        pkInternamento}, this.ObterPlanoTrabalhosFuturoIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the server still does its work, but the result never reaches the
        /// caller.
        /// </summary>
        private void OnObterPlanoTrabalhosFuturoIntOperationCompleted(object arg) {
            if ((this.ObterPlanoTrabalhosFuturoIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is passed as the sender, so one handler that serves several
                // proxy instances can tell which one finished.
                this.ObterPlanoTrabalhosFuturoIntCompleted(this, new ObterPlanoTrabalhosFuturoIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosHojeInt", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosHojeInt(System.Guid PkUtente, bool fisioterapia, System.Guid pkInternamento) {
            // Only three values are sent and no dates, so the server alone decides which period
            // the returned plan covers.
            object[] results = this.Invoke("ObterPlanoTrabalhosHojeInt", new object[] {
                        PkUtente,
                        fisioterapia,
                        pkInternamento});
            // The cast has the same shape as the other plan queries, so an empty reply comes back
            // as null rather than as an exception.
            return ((DSPlanoTrabalhos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPlanoTrabalhosHojeIntAsync(System.Guid PkUtente, bool fisioterapia, System.Guid pkInternamento) {
            // Delegates to the full overload with a null user state.
            this.ObterPlanoTrabalhosHojeIntAsync(PkUtente, fisioterapia, pkInternamento, null);
        }
        
        /// <remarks/>
        public void ObterPlanoTrabalhosHojeIntAsync(System.Guid PkUtente, bool fisioterapia, System.Guid pkInternamento, object userState) {
            // The lazy setup here is independent of the other operations, because each operation
            // has its own callback field and its own event.
            if ((this.ObterPlanoTrabalhosHojeIntOperationCompleted == null)) {
                this.ObterPlanoTrabalhosHojeIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanoTrabalhosHojeIntOperationCompleted);
            }
            // Returns immediately. The outcome is reported only through
            // ObterPlanoTrabalhosHojeIntCompleted, never through a return value or a thrown
            // exception.
            this.InvokeAsync("ObterPlanoTrabalhosHojeInt", new object[] {
                        PkUtente,
                        fisioterapia,
                        pkInternamento}, this.ObterPlanoTrabalhosHojeIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the cached callback once the request has ended.
        /// </summary>
        private void OnObterPlanoTrabalhosHojeIntOperationCompleted(object arg) {
            if ((this.ObterPlanoTrabalhosHojeIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded unchanged, so a handler must check them before
                // it relies on the results.
                this.ObterPlanoTrabalhosHojeIntCompleted(this, new ObterPlanoTrabalhosHojeIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/EncerrarInternamentoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid EncerrarInternamentoUtente(System.Guid pkUtente, System.DateTime dataFim) {
            // Sends pkUtente and dataFim to the EncerrarInternamentoUtente operation.
            // XmlSerializer writes the DateTime as an xs:dateTime string, so its Kind (Local, Utc
            // or Unspecified) decides whether an offset is written.
            object[] results = this.Invoke("EncerrarInternamentoUtente", new object[] {
                        pkUtente,
                        dataFim});
            // The Guid is unboxed from results[0]. Unlike the DataSet-returning calls, a missing
            // value cannot become null here, so the unboxing would throw instead.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void EncerrarInternamentoUtenteAsync(System.Guid pkUtente, System.DateTime dataFim) {
            // Forwards with a null user state, which leaves the completion event without a
            // per-call token.
            this.EncerrarInternamentoUtenteAsync(pkUtente, dataFim, null);
        }
        
        /// <remarks/>
        public void EncerrarInternamentoUtenteAsync(System.Guid pkUtente, System.DateTime dataFim, object userState) {
            // Same lazy, once-only creation of the completion callback as the other operations,
            // kept in this operation's own field.
            if ((this.EncerrarInternamentoUtenteOperationCompleted == null)) {
                this.EncerrarInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEncerrarInternamentoUtenteOperationCompleted);
            }
            // The argument order must match the synchronous EncerrarInternamentoUtente, because
            // InvokeAsync takes its serialization metadata from that method by name.
            this.InvokeAsync("EncerrarInternamentoUtente", new object[] {
                        pkUtente,
                        dataFim}, this.EncerrarInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EncerrarInternamentoUtenteCompleted only when a handler exists; otherwise the
        /// returned Guid and any error are discarded.
        /// </summary>
        private void OnEncerrarInternamentoUtenteOperationCompleted(object arg) {
            if ((this.EncerrarInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, from which the returned Guid
                // would be read.
                this.EncerrarInternamentoUtenteCompleted(this, new EncerrarInternamentoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosIntPorData", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosIntPorData(System.Guid PkUtente, System.DateTime Data) {
            // Data is sent as a full date and time, so any time-of-day part goes to the server
            // unless the caller truncates it first.
            object[] results = this.Invoke("ObterPlanoTrabalhosIntPorData", new object[] {
                        PkUtente,
                        Data});
            // Returns null when the reply holds no dataset, like the other DSPlanoTrabalhos
            // queries.
            return ((DSPlanoTrabalhos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPlanoTrabalhosIntPorDataAsync(System.Guid PkUtente, System.DateTime Data) {
            // Short form with no user state.
            this.ObterPlanoTrabalhosIntPorDataAsync(PkUtente, Data, null);
        }
        
        /// <remarks/>
        public void ObterPlanoTrabalhosIntPorDataAsync(System.Guid PkUtente, System.DateTime Data, object userState) {
            // Creates the shared completion delegate for ObterPlanoTrabalhosIntPorData the first
            // time it is needed.
            if ((this.ObterPlanoTrabalhosIntPorDataOperationCompleted == null)) {
                this.ObterPlanoTrabalhosIntPorDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanoTrabalhosIntPorDataOperationCompleted);
            }
            // Starts the call without blocking. The two values keep the parameter order of the
            // synchronous method.
            this.InvokeAsync("ObterPlanoTrabalhosIntPorData", new object[] {
                        PkUtente,
                        Data}, this.ObterPlanoTrabalhosIntPorDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the caller's synchronization context when the request ends.
        /// </summary>
        private void OnObterPlanoTrabalhosIntPorDataOperationCompleted(object arg) {
            if ((this.ObterPlanoTrabalhosIntPorDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results, Error, Cancelled and UserState on to the
                // operation-specific args.
                this.ObterPlanoTrabalhosIntPorDataCompleted(this, new ObterPlanoTrabalhosIntPorDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosIntHoje", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosIntHoje(DSPlanoTrabalhos alteracoes) {
            // XmlSerializer writes the whole DSPlanoTrabalhos into the request, so the payload
            // grows with the rows it holds. The reply carries only a bool, so no server-side
            // changes flow back into the object that was passed in.
            object[] results = this.Invoke("ActualizarPlanoTrabalhosIntHoje", new object[] {
                        alteracoes});
            // The bool comes straight from the server's reply, and the proxy adds no meaning of
            // its own to true or false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPlanoTrabalhosIntHojeAsync(DSPlanoTrabalhos alteracoes) {
            // Forwards with a null user state.
            this.ActualizarPlanoTrabalhosIntHojeAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarPlanoTrabalhosIntHojeAsync(DSPlanoTrabalhos alteracoes, object userState) {
            // One completion delegate is kept per update operation, so this field is separate from
            // the Passado and Futuro variants.
            if ((this.ActualizarPlanoTrabalhosIntHojeOperationCompleted == null)) {
                this.ActualizarPlanoTrabalhosIntHojeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanoTrabalhosIntHojeOperationCompleted);
            }
            // The dataset is serialized when the request is written, so changes the caller makes
            // to it after this call may or may not be included.
            this.InvokeAsync("ActualizarPlanoTrabalhosIntHoje", new object[] {
                        alteracoes}, this.ActualizarPlanoTrabalhosIntHojeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when no one listens to ActualizarPlanoTrabalhosIntHojeCompleted.
        /// </summary>
        private void OnActualizarPlanoTrabalhosIntHojeOperationCompleted(object arg) {
            if ((this.ActualizarPlanoTrabalhosIntHojeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result stays inside Results until the typed args read it.
                this.ActualizarPlanoTrabalhosIntHojeCompleted(this, new ActualizarPlanoTrabalhosIntHojeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosIntPassado", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosIntPassado(DSPlanoTrabalhos alteracoes) {
            // Same request shape as the Hoje and Futuro updates. Only the operation name selects
            // which server routine handles the dataset, so calling the wrong method sends the same
            // data to a different operation.
            object[] results = this.Invoke("ActualizarPlanoTrabalhosIntPassado", new object[] {
                        alteracoes});
            // Unboxes the server's bool. A reply without that element would make the unboxing
            // throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPlanoTrabalhosIntPassadoAsync(DSPlanoTrabalhos alteracoes) {
            // Shorthand that passes null as the user state.
            this.ActualizarPlanoTrabalhosIntPassadoAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarPlanoTrabalhosIntPassadoAsync(DSPlanoTrabalhos alteracoes, object userState) {
            // Builds the completion delegate lazily and keeps it in this operation's field.
            if ((this.ActualizarPlanoTrabalhosIntPassadoOperationCompleted == null)) {
                this.ActualizarPlanoTrabalhosIntPassadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanoTrabalhosIntPassadoOperationCompleted);
            }
            // Returns without waiting; the outcome arrives through
            // ActualizarPlanoTrabalhosIntPassadoCompleted.
            this.InvokeAsync("ActualizarPlanoTrabalhosIntPassado", new object[] {
                        alteracoes}, this.ActualizarPlanoTrabalhosIntPassadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion data for the Passado update.
        /// </summary>
        private void OnActualizarPlanoTrabalhosIntPassadoOperationCompleted(object arg) {
            if ((this.ActualizarPlanoTrabalhosIntPassadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is the sender, and UserState carries whatever token the caller
                // supplied, or null.
                this.ActualizarPlanoTrabalhosIntPassadoCompleted(this, new ActualizarPlanoTrabalhosIntPassadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosIntFuturo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosIntFuturo(DSPlanoTrabalhos alteracoes) {
            // Third member of the Hoje, Passado and Futuro update group. The payload type and the
            // result are the same, and only the SOAP action differs.
            object[] results = this.Invoke("ActualizarPlanoTrabalhosIntFuturo", new object[] {
                        alteracoes});
            // Reads the first and only result element as bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPlanoTrabalhosIntFuturoAsync(DSPlanoTrabalhos alteracoes) {
            // Null user state, so a handler cannot tell concurrent Futuro updates apart.
            this.ActualizarPlanoTrabalhosIntFuturoAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarPlanoTrabalhosIntFuturoAsync(DSPlanoTrabalhos alteracoes, object userState) {
            // The first asynchronous Futuro update creates the callback, and every later one
            // reuses it.
            if ((this.ActualizarPlanoTrabalhosIntFuturoOperationCompleted == null)) {
                this.ActualizarPlanoTrabalhosIntFuturoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanoTrabalhosIntFuturoOperationCompleted);
            }
            // Non-blocking request for the Futuro update, using this class's metadata for
            // ActualizarPlanoTrabalhosIntFuturo.
            this.InvokeAsync("ActualizarPlanoTrabalhosIntFuturo", new object[] {
                        alteracoes}, this.ActualizarPlanoTrabalhosIntFuturoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached when the Futuro update completes, fails or is cancelled.
        /// </summary>
        private void OnActualizarPlanoTrabalhosIntFuturoOperationCompleted(object arg) {
            if ((this.ActualizarPlanoTrabalhosIntFuturoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the Futuro-specific args before raising the event.
                this.ActualizarPlanoTrabalhosIntFuturoCompleted(this, new ActualizarPlanoTrabalhosIntFuturoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPrescricaoSOS", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPrescricaoSOS(DSPlanoTrabalhos alteracoes) {
            // Takes the same DSPlanoTrabalhos payload as the plan updates but targets the
            // ActualizarPrescricaoSOS operation.
            object[] results = this.Invoke("ActualizarPrescricaoSOS", new object[] {
                        alteracoes});
            // The server's bool is returned unchanged.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPrescricaoSOSAsync(DSPlanoTrabalhos alteracoes) {
            // Forwards with no user state.
            this.ActualizarPrescricaoSOSAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarPrescricaoSOSAsync(DSPlanoTrabalhos alteracoes, object userState) {
            // Lazy creation of the delegate for ActualizarPrescricaoSOS.
            if ((this.ActualizarPrescricaoSOSOperationCompleted == null)) {
                this.ActualizarPrescricaoSOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPrescricaoSOSOperationCompleted);
            }
            // Queues the request and returns immediately.
            this.InvokeAsync("ActualizarPrescricaoSOS", new object[] {
                        alteracoes}, this.ActualizarPrescricaoSOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when ActualizarPrescricaoSOSCompleted has no handler.
        /// </summary>
        private void OnActualizarPrescricaoSOSOperationCompleted(object arg) {
            if ((this.ActualizarPrescricaoSOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw completion data to the typed args.
                this.ActualizarPrescricaoSOSCompleted(this, new ActualizarPrescricaoSOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterActovalraLiosUtentesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLiosUtentesEnfermagem ObterActovalraLiosUtentesEnfermagem(System.Guid PkPlaneamento) {
            // A single Guid keys the request, and the reply is deserialized into
            // DSActovalraLiosUtentesEnfermagem rather than DSPlanoTrabalhos.
            object[] results = this.Invoke("ObterActovalraLiosUtentesEnfermagem", new object[] {
                        PkPlaneamento});
            // Reference cast, so a missing dataset in the reply comes back as null.
            return ((DSActovalraLiosUtentesEnfermagem)(results[0]));
        }
        
        /// <remarks/>
        public void ObterActovalraLiosUtentesEnfermagemAsync(System.Guid PkPlaneamento) {
            // Short overload with a null user state.
            this.ObterActovalraLiosUtentesEnfermagemAsync(PkPlaneamento, null);
        }
        
        /// <remarks/>
        public void ObterActovalraLiosUtentesEnfermagemAsync(System.Guid PkPlaneamento, object userState) {
            // Creates and caches this operation's completion delegate once.
            if ((this.ObterActovalraLiosUtentesEnfermagemOperationCompleted == null)) {
                this.ObterActovalraLiosUtentesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActovalraLiosUtentesEnfermagemOperationCompleted);
            }
            // Sends PkPlaneamento without blocking the caller.
            this.InvokeAsync("ObterActovalraLiosUtentesEnfermagem", new object[] {
                        PkPlaneamento}, this.ObterActovalraLiosUtentesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous request finishes.
        /// </summary>
        private void OnObterActovalraLiosUtentesEnfermagemOperationCompleted(object arg) {
            if ((this.ObterActovalraLiosUtentesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the operation-specific args.
                this.ObterActovalraLiosUtentesEnfermagemCompleted(this, new ObterActovalraLiosUtentesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarActovalraLiosUtentesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActovalraLiosUtentesEnfermagem(DSActovalraLiosUtentesEnfermagem alteracoes, string sqlUsername) {
            // sqlUsername goes as a plain string element after the dataset. Because the parameter
            // is not marked nullable, a null string is left out of the request rather than sent as
            // an empty element.
            object[] results = this.Invoke("ActualizarActovalraLiosUtentesEnfermagem", new object[] {
                        alteracoes,
                        sqlUsername});
            // The bool reply is unboxed from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarActovalraLiosUtentesEnfermagemAsync(DSActovalraLiosUtentesEnfermagem alteracoes, string sqlUsername) {
            // Forwards both values with a null user state.
            this.ActualizarActovalraLiosUtentesEnfermagemAsync(alteracoes, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarActovalraLiosUtentesEnfermagemAsync(DSActovalraLiosUtentesEnfermagem alteracoes, string sqlUsername, object userState) {
            // Keeps one completion delegate for all asynchronous calls of this update.
            if ((this.ActualizarActovalraLiosUtentesEnfermagemOperationCompleted == null)) {
                this.ActualizarActovalraLiosUtentesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActovalraLiosUtentesEnfermagemOperationCompleted);
            }
            // The dataset and the user name must stay in this order to match the synchronous
            // method's parameters.
            this.InvokeAsync("ActualizarActovalraLiosUtentesEnfermagem", new object[] {
                        alteracoes,
                        sqlUsername}, this.ActualizarActovalraLiosUtentesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignores the outcome unless a handler is attached.
        /// </summary>
        private void OnActualizarActovalraLiosUtentesEnfermagemOperationCompleted(object arg) {
            if ((this.ActualizarActovalraLiosUtentesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged.
                this.ActualizarActovalraLiosUtentesEnfermagemCompleted(this, new ActualizarActovalraLiosUtentesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarConsumosActovalraLiosUtentesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarConsumosActovalraLiosUtentesEnfermagem(DSActovalraLiosUtentesEnfermagem alteracoes) {
            // Sends the same dataset type as ActualizarActovalraLiosUtentesEnfermagem but without
            // a user name, to a separate consumption-update operation.
            object[] results = this.Invoke("ActualizarConsumosActovalraLiosUtentesEnfermagem", new object[] {
                        alteracoes});
            // Returns the server's bool as is.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarConsumosActovalraLiosUtentesEnfermagemAsync(DSActovalraLiosUtentesEnfermagem alteracoes) {
            // Null user state overload.
            this.ActualizarConsumosActovalraLiosUtentesEnfermagemAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarConsumosActovalraLiosUtentesEnfermagemAsync(DSActovalraLiosUtentesEnfermagem alteracoes, object userState) {
            // Lazy delegate creation for the consumption update.
            if ((this.ActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted == null)) {
                this.ActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted);
            }
            // Non-blocking send of the dataset.
            this.InvokeAsync("ActualizarConsumosActovalraLiosUtentesEnfermagem", new object[] {
                        alteracoes}, this.ActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the consumption update.
        /// </summary>
        private void OnActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted(object arg) {
            if ((this.ActualizarConsumosActovalraLiosUtentesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event only when it has subscribers.
                this.ActualizarConsumosActovalraLiosUtentesEnfermagemCompleted(this, new ActualizarConsumosActovalraLiosUtentesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSNursingPrescriptionObservation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNursingPrescriptionObservation ObterDSNursingPrescriptionObservation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPrescription, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPlanification, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            // IsNullable=true on the two Guid? parameters makes a null go out as an element marked
            // xsi:nil instead of being left out, so the server can tell an explicit null from a
            // missing element. The Async overloads carry no such attributes because InvokeAsync
            // reuses this method's metadata by name.
            object[] results = this.Invoke("ObterDSNursingPrescriptionObservation", new object[] {
                        pkPrescription,
                        pkPlanification,
                        pkUser,
                        btgDetail});
            // Returns the observation dataset, or null if the reply held none.
            return ((DSNursingPrescriptionObservation)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSNursingPrescriptionObservationAsync(System.Nullable<System.Guid> pkPrescription, System.Nullable<System.Guid> pkPlanification, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            // Forwards all four values with a null user state.
            this.ObterDSNursingPrescriptionObservationAsync(pkPrescription, pkPlanification, pkUser, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSNursingPrescriptionObservationAsync(System.Nullable<System.Guid> pkPrescription, System.Nullable<System.Guid> pkPlanification, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Creates this operation's completion delegate on first use.
            if ((this.ObterDSNursingPrescriptionObservationOperationCompleted == null)) {
                this.ObterDSNursingPrescriptionObservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNursingPrescriptionObservationOperationCompleted);
            }
            // The four values keep the parameter order of the synchronous method so that the
            // nullable markings line up with the right values.
            this.InvokeAsync("ObterDSNursingPrescriptionObservation", new object[] {
                        pkPrescription,
                        pkPlanification,
                        pkUser,
                        btgDetail}, this.ObterDSNursingPrescriptionObservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the observation request completes.
        /// </summary>
        private void OnObterDSNursingPrescriptionObservationOperationCompleted(object arg) {
            if ((this.ObterDSNursingPrescriptionObservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in the observation-specific args.
                this.ObterDSNursingPrescriptionObservationCompleted(this, new ObterDSNursingPrescriptionObservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSNursingPrescriptionObservatio" +
            "n", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSNursingPrescriptionObservation(DSNursingPrescriptionObservation ds) {
            // No return value is read, but Invoke still waits for the reply and throws on a fault,
            // so a normal return is the only sign of success.
            this.Invoke("ActualizarDSNursingPrescriptionObservation", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarDSNursingPrescriptionObservationAsync(DSNursingPrescriptionObservation ds) {
            // Shorthand with a null user state.
            this.ActualizarDSNursingPrescriptionObservationAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSNursingPrescriptionObservationAsync(DSNursingPrescriptionObservation ds, object userState) {
            // Lazy creation of the delegate for the void update.
            if ((this.ActualizarDSNursingPrescriptionObservationOperationCompleted == null)) {
                this.ActualizarDSNursingPrescriptionObservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSNursingPrescriptionObservationOperationCompleted);
            }
            // Sends the dataset asynchronously; the outcome is reported only through
            // ActualizarDSNursingPrescriptionObservationCompleted.
            this.InvokeAsync("ActualizarDSNursingPrescriptionObservation", new object[] {
                        ds}, this.ActualizarDSNursingPrescriptionObservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the void update.
        /// </summary>
        private void OnActualizarDSNursingPrescriptionObservationOperationCompleted(object arg) {
            if ((this.ActualizarDSNursingPrescriptionObservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs are used and
                // Results is not passed on; handlers see only Error, Cancelled and UserState.
                this.ActualizarDSNursingPrescriptionObservationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanificacaoPeloPk", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizacaoIntervencaoEnfermagem ObterPlanificacaoPeloPk(System.Guid pk) {
            // Sends one Guid and expects a DSRealizacaoIntervencaoEnfermagem in the reply.
            object[] results = this.Invoke("ObterPlanificacaoPeloPk", new object[] {
                        pk});
            // Reference cast of the first result, so it returns null if the reply holds no
            // dataset.
            return ((DSRealizacaoIntervencaoEnfermagem)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPlanificacaoPeloPkAsync(System.Guid pk) {
            // Null user state overload.
            this.ObterPlanificacaoPeloPkAsync(pk, null);
        }
        
        /// <remarks/>
        public void ObterPlanificacaoPeloPkAsync(System.Guid pk, object userState) {
            // Caches the completion delegate for ObterPlanificacaoPeloPk.
            if ((this.ObterPlanificacaoPeloPkOperationCompleted == null)) {
                this.ObterPlanificacaoPeloPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanificacaoPeloPkOperationCompleted);
            }
            // Starts the lookup without blocking the caller.
            this.InvokeAsync("ObterPlanificacaoPeloPk", new object[] {
                        pk}, this.ObterPlanificacaoPeloPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once the lookup finishes or fails.
        /// </summary>
        private void OnObterPlanificacaoPeloPkOperationCompleted(object arg) {
            if ((this.ObterPlanificacaoPeloPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ObterPlanificacaoPeloPkCompleted with the typed args, passing the proxy
                // as the sender.
                this.ObterPlanificacaoPeloPkCompleted(this, new ObterPlanificacaoPeloPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
