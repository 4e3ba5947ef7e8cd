/*
 * A SOAP client for a clinical-record web service, in which each remote operation gets a blocking
 * method, two asynchronous starters and a private completion handler. A blocking call packs its
 * arguments into an object array in parameter order and passes it to the base class Invoke, which
 * sends a document/literal wrapped request and returns the reply values, of which element 0 is
 * cast to the declared return type. An asynchronous call lazily caches one SendOrPostCallback per
 * operation and hands it to InvokeAsync. When the reply or error arrives, the base class calls
 * that delegate on the captured synchronization context, and the handler repackages the
 * InvokeCompletedEventArgs into a typed event. The per-operation callback fields and Completed
 * events are the only state the methods share, and a handler must be subscribed before completion
 * for a result to be seen.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OnActualizarPreNeoNatalOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached; with none, the reply
            // and any error from the finished call are dropped without notice.
            if ((this.ActualizarPreNeoNatalCompleted != null)) {
                // The base class passes completion data as a plain object, so this cast recovers
                // the results array, the error, the cancel flag and the caller's state token.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is the sender, and the four values are wrapped in the
                // operation-specific args type so subscribers read the reply without casting
                // themselves.
                this.ActualizarPreNeoNatalCompleted(this, new ActualizarPreNeoNatalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute binds the method below to its SOAP action and to the request and response
        /// namespaces. Literal with Wrapped means the arguments travel inside one element named
        /// after the operation, and the reply is unwrapped from the matching response element.
        /// Changing any of these strings changes the wire contract the server must accept.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterRendimentoEscolar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRendimentoEscolar ObterRendimentoEscolar(System.Guid pk_utente) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the method name exactly. The array holds one element, the patient Guid, and
            // elements are serialized by position, so their order must follow the parameter list.
            // The call blocks until the reply arrives, and a SOAP fault surfaces as a
            // SoapException.
            object[] results = this.Invoke("ObterRendimentoEscolar", new object[] {
                        pk_utente});
            // Element 0 of the reply is the return value; out parameters would follow from index
            // 1, and there are none here. This is a reference cast, so a null reply comes back as
            // null instead of throwing.
            return ((DSRendimentoEscolar)(results[0]));
        }
        
        /// <remarks/>
        public void ObterRendimentoEscolarAsync(System.Guid pk_utente) {
            // This overload forwards a null userState, so the completion args will report
            // UserState as null and cannot tell overlapping calls apart.
            this.ObterRendimentoEscolarAsync(pk_utente, null);
        }
        
        /// <remarks/>
        public void ObterRendimentoEscolarAsync(System.Guid pk_utente, object userState) {
            // The delegate is built on the first asynchronous call and reused by every later one,
            // so all calls of this operation finish in the same handler, distinguished only by
            // userState.
            if ((this.ObterRendimentoEscolarOperationCompleted == null)) {
                // The delegate targets the private handler below, which the base class posts
                // through the synchronization context current when InvokeAsync was called, for
                // example the UI thread in a forms client.
                this.ObterRendimentoEscolarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRendimentoEscolarOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the reply. The argument array
            // follows the same name and order rules as the blocking call, and userState rides
            // along to come back in the completion args.
            this.InvokeAsync("ObterRendimentoEscolar", new object[] {
                        pk_utente}, this.ObterRendimentoEscolarOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler turns the untyped completion callback into the public
        /// ObterRendimentoEscolarCompleted event, whose args expose the returned dataset.
        /// </summary>
        private void OnObterRendimentoEscolarOperationCompleted(object arg) {
            // A call whose event has no subscriber still runs on the server, but its reply and
            // error are discarded here.
            if ((this.ObterRendimentoEscolarCompleted != null)) {
                // The cast is valid because InvokeAsync always delivers InvokeCompletedEventArgs
                // to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a failed
                // call reaches subscribers through Error rather than as a thrown exception.
                this.ObterRendimentoEscolarCompleted(this, new ObterRendimentoEscolarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarRendimentoEscolar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarRendimentoEscolar(DSRendimentoEscolar alteracoes, int M1SysClKeyPatient) {
            // Two arguments are sent in declared order, the edited dataset then the integer key;
            // for example, a call with a dataset and key 42 serializes as the pair {dataset, 42}.
            object[] results = this.Invoke("ActualizarRendimentoEscolar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // The cast to int is an unboxing, so results[0] must hold a boxed int; a null there
            // throws NullReferenceException instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarRendimentoEscolarAsync(DSRendimentoEscolar alteracoes, int M1SysClKeyPatient) {
            // A null userState is forwarded, and the handler then receives UserState as null.
            this.ActualizarRendimentoEscolarAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarRendimentoEscolarAsync(DSRendimentoEscolar alteracoes, int M1SysClKeyPatient, object userState) {
            // The callback is created lazily and kept in its own field, separate from every other
            // operation's callback.
            if ((this.ActualizarRendimentoEscolarOperationCompleted == null)) {
                // This binds the ActualizarRendimentoEscolar completion to its own handler, so its
                // replies never reach another operation's event.
                this.ActualizarRendimentoEscolarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarRendimentoEscolarOperationCompleted);
            }
            // The dataset and the key go in the same order as in the blocking call, because the
            // request is serialized positionally.
            this.InvokeAsync("ActualizarRendimentoEscolar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarRendimentoEscolarOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler converts the finished ActualizarRendimentoEscolar call into its typed event,
        /// which carries the integer reply.
        /// </summary>
        private void OnActualizarRendimentoEscolarOperationCompleted(object arg) {
            // Without a subscriber, the integer result and any SOAP fault from this update are
            // silently lost.
            if ((this.ActualizarRendimentoEscolarCompleted != null)) {
                // The argument object is always the InvokeCompletedEventArgs built by the base
                // class for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array; reading the integer from it
                // happens inside that args type.
                this.ActualizarRendimentoEscolarCompleted(this, new ActualizarRendimentoEscolarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAlimentacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlimentacao ObterAlimentacao(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // The patient Guid comes first and the BreakTheGlassAccessDetail second, matching the
            // parameter list that the server expects.
            object[] results = this.Invoke("ObterAlimentacao", new object[] {
                        pk_utente,
                        btgDetail});
            // The dataset reply is cast as a reference, so an empty response gives null rather
            // than an exception.
            return ((DSAlimentacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAlimentacaoAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // The two-argument form supplies null as userState, so callers that need to correlate
            // replies must use the three-argument overload.
            this.ObterAlimentacaoAsync(pk_utente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterAlimentacaoAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The check makes the delegate allocation happen once per proxy instance for this
            // operation.
            if ((this.ObterAlimentacaoOperationCompleted == null)) {
                // The handler named here is the only place ObterAlimentacao replies are turned
                // into events.
                this.ObterAlimentacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAlimentacaoOperationCompleted);
            }
            // Both arguments are passed in the same positions as in the synchronous
            // ObterAlimentacao, followed by the cached callback and the caller's token.
            this.InvokeAsync("ObterAlimentacao", new object[] {
                        pk_utente,
                        btgDetail}, this.ObterAlimentacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises ObterAlimentacaoCompleted with the returned dataset packed in typed
        /// args.
        /// </summary>
        private void OnObterAlimentacaoOperationCompleted(object arg) {
            // The event is raised only if somebody is listening; otherwise the reply is discarded.
            if ((this.ObterAlimentacaoCompleted != null)) {
                // The cast recovers Results, Error, Cancelled and UserState from the object the
                // base class posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancel flag are forwarded so subscribers can check them before
                // trusting Results.
                this.ObterAlimentacaoCompleted(this, new ObterAlimentacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAlimentacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarAlimentacao(DSAlimentacao alteracoes, int M1SysClKeyPatient) {
            // The edited dataset and the integer key form a two-element array in parameter order.
            object[] results = this.Invoke("ActualizarAlimentacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // The reply must be a boxed int, because unboxing requires an exact int value in
            // results[0].
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAlimentacaoAsync(DSAlimentacao alteracoes, int M1SysClKeyPatient) {
            // The short overload forwards with a null userState.
            this.ActualizarAlimentacaoAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarAlimentacaoAsync(DSAlimentacao alteracoes, int M1SysClKeyPatient, object userState) {
            // The delegate field is shared by every ActualizarAlimentacao call on this proxy and
            // is created only once.
            if ((this.ActualizarAlimentacaoOperationCompleted == null)) {
                // This wires the completion back to OnActualizarAlimentacaoOperationCompleted.
                this.ActualizarAlimentacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAlimentacaoOperationCompleted);
            }
            // The arguments go in the same order as in the blocking update, so that the server
            // binds them correctly.
            this.InvokeAsync("ActualizarAlimentacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarAlimentacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises ActualizarAlimentacaoCompleted with the integer reply inside typed
        /// args.
        /// </summary>
        private void OnActualizarAlimentacaoOperationCompleted(object arg) {
            // If no handler is attached, the update's outcome, including any failure, is never
            // reported.
            if ((this.ActualizarAlimentacaoCompleted != null)) {
                // The base class always posts InvokeCompletedEventArgs here, which makes the cast
                // valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values pass through unchanged to the typed args.
                this.ActualizarAlimentacaoCompleted(this, new ActualizarAlimentacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagaProgressosEscalasPortal", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagaProgressosEscalasPortal(System.Guid PkPatient) {
            // The operation returns nothing, so the reply array is ignored; success is known only
            // because no exception was thrown.
            this.Invoke("ApagaProgressosEscalasPortal", new object[] {
                        PkPatient});
        }
        
        /// <remarks/>
        public void ApagaProgressosEscalasPortalAsync(System.Guid PkPatient) {
            // A null userState is forwarded, so the completion event cannot identify which delete
            // call finished.
            this.ApagaProgressosEscalasPortalAsync(PkPatient, null);
        }
        
        /// <remarks/>
        public void ApagaProgressosEscalasPortalAsync(System.Guid PkPatient, object userState) {
            // The delegate is cached on first use, as for the other operations.
            if ((this.ApagaProgressosEscalasPortalOperationCompleted == null)) {
                // The callback points at the handler that raises
                // ApagaProgressosEscalasPortalCompleted.
                this.ApagaProgressosEscalasPortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaProgressosEscalasPortalOperationCompleted);
            }
            // The single patient Guid is the only argument in the request.
            this.InvokeAsync("ApagaProgressosEscalasPortal", new object[] {
                        PkPatient}, this.ApagaProgressosEscalasPortalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the operation has no return value, this handler raises a plain
        /// AsyncCompletedEventArgs instead of a typed result args.
        /// </summary>
        private void OnApagaProgressosEscalasPortalOperationCompleted(object arg) {
            // Without subscribers, the delete finishes with no notification of success or failure.
            if ((this.ApagaProgressosEscalasPortalCompleted != null)) {
                // Only Error, Cancelled and UserState are read from the cast object; Results is
                // not used.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers learn only whether the delete failed or was cancelled, plus their
                // own state token.
                this.ApagaProgressosEscalasPortalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterGravidezUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSaudeMaterna ObterGravidezUtente(System.Guid PkUtente, string Utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three arguments are sent in order: the patient Guid, the Utilizador string and the
            // BreakTheGlassAccessDetail.
            object[] results = this.Invoke("ObterGravidezUtente", new object[] {
                        PkUtente,
                        Utilizador,
                        btgDetail});
            // The reply is the maternal-health dataset, cast as a reference, so null passes
            // through.
            return ((DSSaudeMaterna)(results[0]));
        }
        
        /// <remarks/>
        public void ObterGravidezUtenteAsync(System.Guid PkUtente, string Utilizador, BreakTheGlassAccessDetail btgDetail) {
            // This overload adds a null userState and forwards the three arguments unchanged.
            this.ObterGravidezUtenteAsync(PkUtente, Utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterGravidezUtenteAsync(System.Guid PkUtente, string Utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The lazily created callback is reused by every ObterGravidezUtente call on this
            // proxy.
            if ((this.ObterGravidezUtenteOperationCompleted == null)) {
                // The callback is bound to the handler that raises ObterGravidezUtenteCompleted.
                this.ObterGravidezUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGravidezUtenteOperationCompleted);
            }
            // The three arguments keep the blocking call's order, followed by the callback and
            // userState.
            this.InvokeAsync("ObterGravidezUtente", new object[] {
                        PkUtente,
                        Utilizador,
                        btgDetail}, this.ObterGravidezUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler surfaces the DSSaudeMaterna reply through ObterGravidezUtenteCompleted.
        /// </summary>
        private void OnObterGravidezUtenteOperationCompleted(object arg) {
            // With no subscriber attached, the fetched dataset is discarded.
            if ((this.ObterGravidezUtenteCompleted != null)) {
                // The cast is safe because only InvokeAsync posts to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received.
                this.ObterGravidezUtenteCompleted(this, new ObterGravidezUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSSaudeMaterna", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSaudeMaterna ObterDSSaudeMaterna(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // This operation has the same parameter types and return type as ObterGravidezUtente;
            // only the operation name distinguishes the two on the wire, so the name string
            // decides which server method runs.
            object[] results = this.Invoke("ObterDSSaudeMaterna", new object[] {
                        utente,
                        utilizador,
                        btgDetail});
            // The DSSaudeMaterna reply is cast as a reference.
            return ((DSSaudeMaterna)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSSaudeMaternaAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // A null userState is forwarded to the full overload.
            this.ObterDSSaudeMaternaAsync(utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSSaudeMaternaAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is cached per operation, so this field is independent of the
            // ObterGravidezUtente one.
            if ((this.ObterDSSaudeMaternaOperationCompleted == null)) {
                // The callback targets OnObterDSSaudeMaternaOperationCompleted.
                this.ObterDSSaudeMaternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSaudeMaternaOperationCompleted);
            }
            // The Guid, the string and the access detail go in the same positions as in the
            // blocking call.
            this.InvokeAsync("ObterDSSaudeMaterna", new object[] {
                        utente,
                        utilizador,
                        btgDetail}, this.ObterDSSaudeMaternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises ObterDSSaudeMaternaCompleted carrying the dataset reply.
        /// </summary>
        private void OnObterDSSaudeMaternaOperationCompleted(object arg) {
            // The reply is dropped when nobody subscribes.
            if ((this.ObterDSSaudeMaternaCompleted != null)) {
                // The cast recovers the base class's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion values pass unchanged into the typed args.
                this.ObterDSSaudeMaternaCompleted(this, new ObterDSSaudeMaternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarSaudeMaternaGravidezes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSaudeMaternaGravidezes(DSSaudeMaterna alteracoes, bool ApagaPatologias, System.Guid PkUtente, System.Data.DataSet dslog) {
            // Four arguments are sent in this order: the dataset, the ApagaPatologias flag, the
            // patient Guid, then the dslog DataSet. A DataSet serializes itself as XML, so dslog
            // travels with its schema and rows.
            object[] results = this.Invoke("ActualizarSaudeMaternaGravidezes", new object[] {
                        alteracoes,
                        ApagaPatologias,
                        PkUtente,
                        dslog});
            // Unboxing to bool requires results[0] to hold a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarSaudeMaternaGravidezesAsync(DSSaudeMaterna alteracoes, bool ApagaPatologias, System.Guid PkUtente, System.Data.DataSet dslog) {
            // The short overload passes null as userState.
            this.ActualizarSaudeMaternaGravidezesAsync(alteracoes, ApagaPatologias, PkUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarSaudeMaternaGravidezesAsync(DSSaudeMaterna alteracoes, bool ApagaPatologias, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            // The delegate is created once and shared by all ActualizarSaudeMaternaGravidezes
            // calls.
            if ((this.ActualizarSaudeMaternaGravidezesOperationCompleted == null)) {
                // The callback points at the handler that raises
                // ActualizarSaudeMaternaGravidezesCompleted.
                this.ActualizarSaudeMaternaGravidezesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSaudeMaternaGravidezesOperationCompleted);
            }
            // The four arguments keep the flag-before-Guid order of this method's own parameter
            // list.
            this.InvokeAsync("ActualizarSaudeMaternaGravidezes", new object[] {
                        alteracoes,
                        ApagaPatologias,
                        PkUtente,
                        dslog}, this.ActualizarSaudeMaternaGravidezesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises the typed event carrying the boolean reply.
        /// </summary>
        private void OnActualizarSaudeMaternaGravidezesOperationCompleted(object arg) {
            // No subscriber means the update's result is never seen.
            if ((this.ActualizarSaudeMaternaGravidezesCompleted != null)) {
                // The cast is valid because InvokeAsync is the only source of this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so subscribers can tell a failure from a false
                // result.
                this.ActualizarSaudeMaternaGravidezesCompleted(this, new ActualizarSaudeMaternaGravidezesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarSaudeMaternaContactos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSaudeMaternaContactos(DSSaudeMaterna alteracoes, System.Guid PkUtente, bool ApagaPatologias, System.Data.DataSet dslog) {
            // The parameter order here puts the patient Guid before ApagaPatologias, the reverse
            // of ActualizarSaudeMaternaGravidezes, and the array follows this method's own order;
            // copying an array layout between the two would swap arguments.
            object[] results = this.Invoke("ActualizarSaudeMaternaContactos", new object[] {
                        alteracoes,
                        PkUtente,
                        ApagaPatologias,
                        dslog});
            // The boolean reply is unboxed from element 0, which must hold a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarSaudeMaternaContactosAsync(DSSaudeMaterna alteracoes, System.Guid PkUtente, bool ApagaPatologias, System.Data.DataSet dslog) {
            // Arguments are forwarded in the Guid-then-flag order with a null userState.
            this.ActualizarSaudeMaternaContactosAsync(alteracoes, PkUtente, ApagaPatologias, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarSaudeMaternaContactosAsync(DSSaudeMaterna alteracoes, System.Guid PkUtente, bool ApagaPatologias, System.Data.DataSet dslog, object userState) {
            // The delegate for this operation is built on first use and then reused.
            if ((this.ActualizarSaudeMaternaContactosOperationCompleted == null)) {
                // The callback is bound to OnActualizarSaudeMaternaContactosOperationCompleted.
                this.ActualizarSaudeMaternaContactosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSaudeMaternaContactosOperationCompleted);
            }
            // The order matches the blocking ActualizarSaudeMaternaContactos, not the Gravidezes
            // variant.
            this.InvokeAsync("ActualizarSaudeMaternaContactos", new object[] {
                        alteracoes,
                        PkUtente,
                        ApagaPatologias,
                        dslog}, this.ActualizarSaudeMaternaContactosOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises ActualizarSaudeMaternaContactosCompleted with the boolean reply.
        /// </summary>
        private void OnActualizarSaudeMaternaContactosOperationCompleted(object arg) {
            // With no subscriber, the reply is discarded.
            if ((this.ActualizarSaudeMaternaContactosCompleted != null)) {
                // The cast recovers the results, error, cancel flag and user token.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values pass unchanged into the typed args.
                this.ActualizarSaudeMaternaContactosCompleted(this, new ActualizarSaudeMaternaContactosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSGoodwin", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGoodWin ObterDSGoodwin(System.Guid gravidez, BreakTheGlassAccessDetail btgDetail) {
            // This operation is keyed by the gravidez Guid rather than a patient Guid, followed by
            // the access detail.
            object[] results = this.Invoke("ObterDSGoodwin", new object[] {
                        gravidez,
                        btgDetail});
            // The reply is cast to DSGoodWin, so null passes through.
            return ((DSGoodWin)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSGoodwinAsync(System.Guid gravidez, BreakTheGlassAccessDetail btgDetail) {
            // A null userState is forwarded to the full overload.
            this.ObterDSGoodwinAsync(gravidez, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSGoodwinAsync(System.Guid gravidez, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created once for ObterDSGoodwin calls.
            if ((this.ObterDSGoodwinOperationCompleted == null)) {
                // The callback points at the handler raising ObterDSGoodwinCompleted.
                this.ObterDSGoodwinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSGoodwinOperationCompleted);
            }
            // The gravidez Guid and the access detail keep their blocking-call positions.
            this.InvokeAsync("ObterDSGoodwin", new object[] {
                        gravidez,
                        btgDetail}, this.ObterDSGoodwinOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler surfaces the DSGoodWin reply as a typed event.
        /// </summary>
        private void OnObterDSGoodwinOperationCompleted(object arg) {
            // The reply is dropped when no handler is attached.
            if ((this.ObterDSGoodwinCompleted != null)) {
                // The posted object is cast back to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All completion values are forwarded unchanged.
                this.ObterDSGoodwinCompleted(this, new ObterDSGoodwinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarSaudeGoodwin", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSaudeGoodwin(DSGoodWin alteracoes) {
            // Only the edited dataset is sent; no patient or pregnancy key travels separately, so
            // any identifying rows must already be inside it.
            object[] results = this.Invoke("ActualizarSaudeGoodwin", new object[] {
                        alteracoes});
            // The boolean result is unboxed from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarSaudeGoodwinAsync(DSGoodWin alteracoes) {
            // A null userState is forwarded.
            this.ActualizarSaudeGoodwinAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarSaudeGoodwinAsync(DSGoodWin alteracoes, object userState) {
            // The callback is cached after the first asynchronous update.
            if ((this.ActualizarSaudeGoodwinOperationCompleted == null)) {
                // The callback targets OnActualizarSaudeGoodwinOperationCompleted.
                this.ActualizarSaudeGoodwinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSaudeGoodwinOperationCompleted);
            }
            // The single dataset argument goes first, then the callback and userState.
            this.InvokeAsync("ActualizarSaudeGoodwin", new object[] {
                        alteracoes}, this.ActualizarSaudeGoodwinOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises ActualizarSaudeGoodwinCompleted with the boolean reply.
        /// </summary>
        private void OnActualizarSaudeGoodwinOperationCompleted(object arg) {
            // Without subscribers, the update's result and errors vanish.
            if ((this.ActualizarSaudeGoodwinCompleted != null)) {
                // The cast recovers the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are forwarded into the typed args.
                this.ActualizarSaudeGoodwinCompleted(this, new ActualizarSaudeGoodwinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSSaudeMaternaAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSSaudeMaternaAnalisesResponse ObterDSSaudeMaternaAnalises(System.Guid utente, string utilizador, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail) {
            // Five arguments are sent in order: the Guid, the utilizador string, the Dum and Dpp
            // dates, and the access detail. The two DateTime values serialize as XML dateTime in
            // the third and fourth positions.
            object[] results = this.Invoke("ObterDSSaudeMaternaAnalises", new object[] {
                        utente,
                        utilizador,
                        Dum,
                        Dpp,
                        btgDetail});
            // Unlike the other reads, the reply is a response object rather than a dataset, cast
            // as a reference.
            return ((ObterDSSaudeMaternaAnalisesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSSaudeMaternaAnalisesAsync(System.Guid utente, string utilizador, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail) {
            // A null userState is forwarded with all five arguments.
            this.ObterDSSaudeMaternaAnalisesAsync(utente, utilizador, Dum, Dpp, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSSaudeMaternaAnalisesAsync(System.Guid utente, string utilizador, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created on the first call only.
            if ((this.ObterDSSaudeMaternaAnalisesOperationCompleted == null)) {
                // The callback is bound to the handler raising
                // ObterDSSaudeMaternaAnalisesCompleted.
                this.ObterDSSaudeMaternaAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSaudeMaternaAnalisesOperationCompleted);
            }
            // The two dates must stay in the Dum-then-Dpp order, since both are DateTime and a
            // swap would still compile.
            this.InvokeAsync("ObterDSSaudeMaternaAnalises", new object[] {
                        utente,
                        utilizador,
                        Dum,
                        Dpp,
                        btgDetail}, this.ObterDSSaudeMaternaAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises the typed event carrying the response object.
        /// </summary>
        private void OnObterDSSaudeMaternaAnalisesOperationCompleted(object arg) {
            // The reply is discarded if no subscriber exists.
            if ((this.ObterDSSaudeMaternaAnalisesCompleted != null)) {
                // The posted object is cast back to its completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are forwarded unchanged.
                this.ObterDSSaudeMaternaAnalisesCompleted(this, new ObterDSSaudeMaternaAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarSaudeMaternaAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSaudeMaternaAnalises(DSAnalises alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // The update takes a DSAnalises, not the response type that
            // ObterDSSaudeMaternaAnalises returns, followed by the integer key and the dslog
            // DataSet.
            object[] results = this.Invoke("ActualizarSaudeMaternaAnalises", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // The boolean reply is unboxed from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarSaudeMaternaAnalisesAsync(DSAnalises alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // A null userState is forwarded.
            this.ActualizarSaudeMaternaAnalisesAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarSaudeMaternaAnalisesAsync(DSAnalises alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // The callback is cached per proxy for this operation.
            if ((this.ActualizarSaudeMaternaAnalisesOperationCompleted == null)) {
                // The callback points at OnActualizarSaudeMaternaAnalisesOperationCompleted.
                this.ActualizarSaudeMaternaAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSaudeMaternaAnalisesOperationCompleted);
            }
            // The three arguments keep the blocking call's order.
            this.InvokeAsync("ActualizarSaudeMaternaAnalises", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarSaudeMaternaAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises ActualizarSaudeMaternaAnalisesCompleted with the boolean reply.
        /// </summary>
        private void OnActualizarSaudeMaternaAnalisesOperationCompleted(object arg) {
            // No subscriber means the result is lost.
            if ((this.ActualizarSaudeMaternaAnalisesCompleted != null)) {
                // The cast recovers the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through with the results.
                this.ActualizarSaudeMaternaAnalisesCompleted(this, new ActualizarSaudeMaternaAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEscalasDesejoAmamentar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalas ObterDSEscalasDesejoAmamentar(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // This operation and ObterDSEscalasConhecimentosAmamentar share identical signatures
            // and both return DSEscalas, so only this name string selects which scale set the
            // server returns.
            object[] results = this.Invoke("ObterDSEscalasDesejoAmamentar", new object[] {
                        pkUtente,
                        btgDetail});
            // The DSEscalas reply is cast as a reference.
            return ((DSEscalas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEscalasDesejoAmamentarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // A null userState is forwarded.
            this.ObterDSEscalasDesejoAmamentarAsync(pkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSEscalasDesejoAmamentarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // This callback field is separate from the one for the other DSEscalas read.
            if ((this.ObterDSEscalasDesejoAmamentarOperationCompleted == null)) {
                // The callback targets the handler raising ObterDSEscalasDesejoAmamentarCompleted.
                this.ObterDSEscalasDesejoAmamentarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasDesejoAmamentarOperationCompleted);
            }
            // The Guid and the access detail keep their positions.
            this.InvokeAsync("ObterDSEscalasDesejoAmamentar", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSEscalasDesejoAmamentarOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises the typed event carrying the DSEscalas reply.
        /// </summary>
        private void OnObterDSEscalasDesejoAmamentarOperationCompleted(object arg) {
            // The reply is dropped when nobody listens.
            if ((this.ObterDSEscalasDesejoAmamentarCompleted != null)) {
                // The posted object is cast back to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are forwarded unchanged.
                this.ObterDSEscalasDesejoAmamentarCompleted(this, new ObterDSEscalasDesejoAmamentarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEscalasConhecimentosAmamentar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalas ObterDSEscalasConhecimentosAmamentar(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // The arguments match the sibling DSEscalas read; the operation name string is what
            // routes this call.
            object[] results = this.Invoke("ObterDSEscalasConhecimentosAmamentar", new object[] {
                        pkUtente,
                        btgDetail});
            // The DSEscalas reply is cast as a reference, so null passes through.
            return ((DSEscalas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEscalasConhecimentosAmamentarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // A null userState is forwarded.
            this.ObterDSEscalasConhecimentosAmamentarAsync(pkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSEscalasConhecimentosAmamentarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is built once and reused.
            if ((this.ObterDSEscalasConhecimentosAmamentarOperationCompleted == null)) {
                // The callback points at OnObterDSEscalasConhecimentosAmamentarOperationCompleted.
                this.ObterDSEscalasConhecimentosAmamentarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasConhecimentosAmamentarOperationCompleted);
            }
            // The Guid and access detail are sent with the cached callback and token.
            this.InvokeAsync("ObterDSEscalasConhecimentosAmamentar", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSEscalasConhecimentosAmamentarOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises ObterDSEscalasConhecimentosAmamentarCompleted with the dataset reply.
        /// </summary>
        private void OnObterDSEscalasConhecimentosAmamentarOperationCompleted(object arg) {
            // Without a subscriber, the reply is discarded.
            if ((this.ObterDSEscalasConhecimentosAmamentarCompleted != null)) {
                // The cast recovers the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are forwarded into the typed args.
                this.ObterDSEscalasConhecimentosAmamentarCompleted(this, new ObterDSEscalasConhecimentosAmamentarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
