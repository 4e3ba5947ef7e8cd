/*
 * Client-side SOAP proxy calls for a clinical patient-problem service. Each operation has a
 * blocking method that sends its arguments through SoapHttpClientProtocol.Invoke and casts the
 * first result, plus a pair of Async overloads that start the same call through InvokeAsync. The
 * async path keeps one SendOrPostCallback field per operation; it is created on first use and then
 * reused by later calls on the same instance. When a reply, fault or cancellation arrives, the
 * base class posts to the matching On...OperationCompleted handler, which wraps Results, Error,
 * Cancelled and UserState in typed event args and raises that operation's Completed event.
 * Handlers must be subscribed by the time the outcome is posted, or the outcome is lost.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {

    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that forwards a null userState, so the completion args carry a null
        /// UserState and overlapping calls of this operation cannot be told apart by state.
        /// </summary>
        public void ActualizarDSDiagramasCorporaisAsync(DSObterDiagramasCorporais aux, System.Data.DataSet dslog) {
            this.ActualizarDSDiagramasCorporaisAsync(aux, dslog, null);
        }
        
        /// <summary>
        /// Starts the ActualizarDSDiagramasCorporais call without blocking the caller. aux and
        /// dslog are serialized in that order, and the outcome arrives later through
        /// ActualizarDSDiagramasCorporaisCompleted instead of as a return value.
        /// </summary>
        public void ActualizarDSDiagramasCorporaisAsync(DSObterDiagramasCorporais aux, System.Data.DataSet dslog, object userState) {
            // The completion delegate is built once per proxy instance and cached in this field,
            // so later calls reuse it instead of allocating a new one.
            if ((this.ActualizarDSDiagramasCorporaisOperationCompleted == null)) {
                this.ActualizarDSDiagramasCorporaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDiagramasCorporaisOperationCompleted);
            }
            // The base class uses the operation name string to find the SOAP metadata for the
            // call, and it matches the object array to the parameters by position, so both must
            // stay in step with the declared operation. userState is passed through untouched and
            // comes back in the completion args, where it can also be given to the base class
            // CancelAsync.
            this.InvokeAsync("ActualizarDSDiagramasCorporais", new object[] {
                        aux,
                        dslog}, this.ActualizarDSDiagramasCorporaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of an ActualizarDSDiagramasCorporais call, posted by the base class
        /// through the synchronization context that was current when the call started; arg is the
        /// InvokeCompletedEventArgs the base class built.
        /// </summary>
        private void OnActualizarDSDiagramasCorporaisOperationCompleted(object arg) {
            // With no subscriber, the whole outcome is discarded without notice, including any
            // Error from a SOAP fault or a transport failure.
            if ((this.ActualizarDSDiagramasCorporaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw object array read from the reply. Handlers should check Error
                // and Cancelled before relying on the result the typed args expose.
                this.ActualizarDSDiagramasCorporaisCompleted(this, new ActualizarDSDiagramasCorporaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use with the Wrapped parameter style sends utente and utilizador as child
        /// elements of one wrapper element named after the operation, in the namespaces given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSPatologiasUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasUtente ObterDSPatologiasUtentes(System.Guid utente, string utilizador) {
            // Blocks the calling thread until the whole reply is read; a SOAP fault or HTTP
            // failure surfaces as an exception here and never as a return value.
            object[] results = this.Invoke("ObterDSPatologiasUtentes", new object[] {
                        utente,
                        utilizador});
            // The operation declares no out or ref parameters, so the return value is element 0 of
            // results; for this reference type, a missing return element yields null.
            return ((DSPatologiasUtente)(results[0]));
        }
        
        /// <summary>
        /// Same call as the three-argument overload with a null userState.
        /// </summary>
        public void ObterDSPatologiasUtentesAsync(System.Guid utente, string utilizador) {
            this.ObterDSPatologiasUtentesAsync(utente, utilizador, null);
        }
        
        /// <summary>
        /// Non-blocking variant of ObterDSPatologiasUtentes; the DSPatologiasUtente result is read
        /// from the args of ObterDSPatologiasUtentesCompleted once the reply arrives.
        /// </summary>
        public void ObterDSPatologiasUtentesAsync(System.Guid utente, string utilizador, object userState) {
            // Lazily creates and caches the callback, so only the first async call on this
            // instance builds the delegate.
            if ((this.ObterDSPatologiasUtentesOperationCompleted == null)) {
                this.ObterDSPatologiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPatologiasUtentesOperationCompleted);
            }
            // The name passed here matches the blocking method above, so both paths share that
            // method's SOAP action and wrapper element.
            this.InvokeAsync("ObterDSPatologiasUtentes", new object[] {
                        utente,
                        utilizador}, this.ObterDSPatologiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the untyped completion object into ObterDSPatologiasUtentesCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnObterDSPatologiasUtentesOperationCompleted(object arg) {
            // If nobody listens, the fetched dataset or the error is dropped.
            if ((this.ObterDSPatologiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPatologiasUtentesCompleted(this, new ObterDSPatologiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single Guid argument is sent under the element name PkUtente, taken from the
        /// parameter name, inside the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetPatologiasUtenteParaAssociar", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasAssociadas GetPatologiasUtenteParaAssociar(System.Guid PkUtente) {
            // Synchronous round trip that sends only the patient key; exceptions from the
            // transport or a SOAP fault propagate to the caller.
            object[] results = this.Invoke("GetPatologiasUtenteParaAssociar", new object[] {
                        PkUtente});
            // The reply's single return value is cast to DSPatologiasAssociadas.
            return ((DSPatologiasAssociadas)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so completion args for this operation carry no caller
        /// state.
        /// </summary>
        public void GetPatologiasUtenteParaAssociarAsync(System.Guid PkUtente) {
            this.GetPatologiasUtenteParaAssociarAsync(PkUtente, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetPatologiasUtenteParaAssociar; the outcome is raised through
        /// GetPatologiasUtenteParaAssociarCompleted on the context captured when this method is
        /// called.
        /// </summary>
        public void GetPatologiasUtenteParaAssociarAsync(System.Guid PkUtente, object userState) {
            // The callback field is filled on first use and reused afterwards.
            if ((this.GetPatologiasUtenteParaAssociarOperationCompleted == null)) {
                this.GetPatologiasUtenteParaAssociarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatologiasUtenteParaAssociarOperationCompleted);
            }
            // The array holds just PkUtente, and its position must match the single declared
            // parameter.
            this.InvokeAsync("GetPatologiasUtenteParaAssociar", new object[] {
                        PkUtente}, this.GetPatologiasUtenteParaAssociarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the base class completion object into the typed args for
        /// GetPatologiasUtenteParaAssociarCompleted.
        /// </summary>
        private void OnGetPatologiasUtenteParaAssociarOperationCompleted(object arg) {
            // An absent subscriber means the result and any error are discarded.
            if ((this.GetPatologiasUtenteParaAssociarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatologiasUtenteParaAssociarCompleted(this, new GetPatologiasUtenteParaAssociarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares the wrapped literal layout of the other calls, but under its own SOAP action, and
        /// it returns a response object instead of a DSPatologiasUtente dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/NewObterDSPatologiasUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSPatologiasUtentesResponse NewObterDSPatologiasUtentes(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails) {
            // Four arguments in declared order: btgAccessDetail is serialized as a nested complex
            // element, and loadInvalidRecordsDetails as a sequence of ShowInvalidRecordsDetail
            // elements, one per array entry.
            object[] results = this.Invoke("NewObterDSPatologiasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail,
                        loadInvalidRecordsDetails});
            // results[0] is the deserialized ObterDSPatologiasUtentesResponse; any further content
            // of the reply is reachable only through that object.
            return ((ObterDSPatologiasUtentesResponse)(results[0]));
        }
        
        /// <summary>
        /// Same call with a null userState; every argument is forwarded unchanged.
        /// </summary>
        public void NewObterDSPatologiasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails) {
            this.NewObterDSPatologiasUtentesAsync(utente, utilizador, btgAccessDetail, loadInvalidRecordsDetails, null);
        }
        
        /// <summary>
        /// Starts NewObterDSPatologiasUtentes asynchronously, and the response object is delivered
        /// through NewObterDSPatologiasUtentesCompleted.
        /// </summary>
        public void NewObterDSPatologiasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails, object userState) {
            // Builds the cached completion delegate on the first async call only.
            if ((this.NewObterDSPatologiasUtentesOperationCompleted == null)) {
                this.NewObterDSPatologiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewObterDSPatologiasUtentesOperationCompleted);
            }
            // The argument order here must equal both the order in the blocking method and the
            // parameter order, or values land in the wrong elements.
            this.InvokeAsync("NewObterDSPatologiasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail,
                        loadInvalidRecordsDetails}, this.NewObterDSPatologiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion object into NewObterDSPatologiasUtentesCompletedEventArgs.
        /// </summary>
        private void OnNewObterDSPatologiasUtentesOperationCompleted(object arg) {
            // Without a handler attached, the response and any fault are silently lost.
            if ((this.NewObterDSPatologiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewObterDSPatologiasUtentesCompleted(this, new NewObterDSPatologiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches patient problems filtered by a record key as well as the patient, under its own
        /// SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSPatologiasUtentesByPk", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasUtente ObterDSPatologiasUtentesByPk(System.Guid pk, System.Guid utente, string utilizador) {
            // pk and utente are both Guids, so swapping them still compiles but sends each value
            // under the other element name; the positional order here must follow the signature.
            object[] results = this.Invoke("ObterDSPatologiasUtentesByPk", new object[] {
                        pk,
                        utente,
                        utilizador});
            // Uses the same DSPatologiasUtente result type as ObterDSPatologiasUtentes, so callers
            // can handle both replies alike.
            return ((DSPatologiasUtente)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the four-argument overload.
        /// </summary>
        public void ObterDSPatologiasUtentesByPkAsync(System.Guid pk, System.Guid utente, string utilizador) {
            this.ObterDSPatologiasUtentesByPkAsync(pk, utente, utilizador, null);
        }
        
        /// <summary>
        /// Asynchronous form of ObterDSPatologiasUtentesByPk; the result comes back through
        /// ObterDSPatologiasUtentesByPkCompleted.
        /// </summary>
        public void ObterDSPatologiasUtentesByPkAsync(System.Guid pk, System.Guid utente, string utilizador, object userState) {
            // Creates the shared callback once per instance.
            if ((this.ObterDSPatologiasUtentesByPkOperationCompleted == null)) {
                this.ObterDSPatologiasUtentesByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPatologiasUtentesByPkOperationCompleted);
            }
            // Same three values in the same order as the blocking call.
            this.InvokeAsync("ObterDSPatologiasUtentesByPk", new object[] {
                        pk,
                        utente,
                        utilizador}, this.ObterDSPatologiasUtentesByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the posted completion object into ObterDSPatologiasUtentesByPkCompletedEventArgs.
        /// </summary>
        private void OnObterDSPatologiasUtentesByPkOperationCompleted(object arg) {
            // The outcome is dropped when no handler is registered.
            if ((this.ObterDSPatologiasUtentesByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPatologiasUtentesByPkCompleted(this, new ObterDSPatologiasUtentesByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is built from two concatenated literals only to keep the line short;
        /// the action sent is their joined text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDSHistoricoPatologiasPrescri" +
            "coesUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSHistoricoPatologiasPrescricoesUtente(DSHistoricoPatologiasPrescricoes ds) {
            // Sends a whole DSHistoricoPatologiasPrescricoes dataset as one wrapped element and
            // waits for the server's answer.
            object[] results = this.Invoke("ActualizarDSHistoricoPatologiasPrescricoesUtente", new object[] {
                        ds});
            // The return element is unboxed to bool, so the reply must carry a boolean value for
            // this cast to succeed.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards the dataset with a null userState.
        /// </summary>
        public void ActualizarDSHistoricoPatologiasPrescricoesUtenteAsync(DSHistoricoPatologiasPrescricoes ds) {
            this.ActualizarDSHistoricoPatologiasPrescricoesUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// Non-blocking update call; the boolean outcome is read from
        /// ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted args, not returned.
        /// </summary>
        public void ActualizarDSHistoricoPatologiasPrescricoesUtenteAsync(DSHistoricoPatologiasPrescricoes ds, object userState) {
            // The completion delegate is cached after the first call.
            if ((this.ActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted == null)) {
                this.ActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted);
            }
            // The dataset is the only argument, so the array holds one element.
            this.InvokeAsync("ActualizarDSHistoricoPatologiasPrescricoesUtente", new object[] {
                        ds}, this.ActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion outcome for
        /// ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted subscribers.
        /// </summary>
        private void OnActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted(object arg) {
            // When nobody listens, the result of the update and any error go unseen.
            if ((this.ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted(this, new ActualizarDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As with the update above, the action string is split across two literals for line
        /// length.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSHistoricoPatologiasPrescricoesU" +
            "tente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoPatologiasPrescricoes ObterDSHistoricoPatologiasPrescricoesUtente(System.Guid utente, long[] medicamento, string grupoHomegeneo) {
            // utente, the medicamento array and grupoHomegeneo are sent in that order; the long
            // array becomes one element per entry inside its parameter element.
            object[] results = this.Invoke("ObterDSHistoricoPatologiasPrescricoesUtente", new object[] {
                        utente,
                        medicamento,
                        grupoHomegeneo});
            // The reply's first value is cast to the same dataset type the matching update method
            // sends.
            return ((DSHistoricoPatologiasPrescricoes)(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void ObterDSHistoricoPatologiasPrescricoesUtenteAsync(System.Guid utente, long[] medicamento, string grupoHomegeneo) {
            this.ObterDSHistoricoPatologiasPrescricoesUtenteAsync(utente, medicamento, grupoHomegeneo, null);
        }
        
        /// <summary>
        /// Starts the history query asynchronously; the dataset arrives through
        /// ObterDSHistoricoPatologiasPrescricoesUtenteCompleted.
        /// </summary>
        public void ObterDSHistoricoPatologiasPrescricoesUtenteAsync(System.Guid utente, long[] medicamento, string grupoHomegeneo, object userState) {
            // Cached callback creation, done only when the field is still null.
            if ((this.ObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted == null)) {
                this.ObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted);
            }
            // Argument order matches the blocking call and the declared parameters.
            this.InvokeAsync("ObterDSHistoricoPatologiasPrescricoesUtente", new object[] {
                        utente,
                        medicamento,
                        grupoHomegeneo}, this.ObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion object into the typed history args.
        /// </summary>
        private void OnObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted(object arg) {
            // No subscriber means the fetched history and any error are dropped.
            if ((this.ObterDSHistoricoPatologiasPrescricoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSHistoricoPatologiasPrescricoesUtenteCompleted(this, new ObterDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Active-problem query that carries a btgAccessDetail object along with the patient and
        /// user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSPatologiasActivasUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasActivasUtente ObterDSPatologiasActivasUtentes(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // btgAccessDetail is serialized as a nested complex element after utente and
            // utilizador.
            object[] results = this.Invoke("ObterDSPatologiasActivasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail});
            // Returns the DSPatologiasActivasUtente dataset taken from element 0 of the reply.
            return ((DSPatologiasActivasUtente)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ObterDSPatologiasActivasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSPatologiasActivasUtentesAsync(utente, utilizador, btgAccessDetail, null);
        }
        
        /// <summary>
        /// Asynchronous active-problem query; the outcome is raised through
        /// ObterDSPatologiasActivasUtentesCompleted.
        /// </summary>
        public void ObterDSPatologiasActivasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // The completion delegate is built on the first async call only.
            if ((this.ObterDSPatologiasActivasUtentesOperationCompleted == null)) {
                this.ObterDSPatologiasActivasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPatologiasActivasUtentesOperationCompleted);
            }
            // Same three arguments, in the same order as the blocking method.
            this.InvokeAsync("ObterDSPatologiasActivasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}, this.ObterDSPatologiasActivasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the completion object into ObterDSPatologiasActivasUtentesCompletedEventArgs.
        /// </summary>
        private void OnObterDSPatologiasActivasUtentesOperationCompleted(object arg) {
            // If no handler is attached, the result is lost.
            if ((this.ObterDSPatologiasActivasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPatologiasActivasUtentesCompleted(this, new ObterDSPatologiasActivasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate operation from ObterDSPatologiasActivasUtentes with its own action, though it
        /// returns the same dataset type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterPatologiasAtivasUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasActivasUtente ObterPatologiasAtivasUtente(System.Guid utente, bool incluirParteCorpoDescricao, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // incluirParteCorpoDescricao sits second, between utente and utilizador, so the
            // positional array must keep it there.
            object[] results = this.Invoke("ObterPatologiasAtivasUtente", new object[] {
                        utente,
                        incluirParteCorpoDescricao,
                        utilizador,
                        btgAccessDetail});
            // Reuses the DSPatologiasActivasUtente type, so callers of either active-problem
            // operation can share handling code.
            return ((DSPatologiasActivasUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments with a null userState.
        /// </summary>
        public void ObterPatologiasAtivasUtenteAsync(System.Guid utente, bool incluirParteCorpoDescricao, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterPatologiasAtivasUtenteAsync(utente, incluirParteCorpoDescricao, utilizador, btgAccessDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the dataset is delivered through ObterPatologiasAtivasUtenteCompleted
        /// on the captured context.
        /// </summary>
        public void ObterPatologiasAtivasUtenteAsync(System.Guid utente, bool incluirParteCorpoDescricao, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // The callback field is filled once and reused.
            if ((this.ObterPatologiasAtivasUtenteOperationCompleted == null)) {
                this.ObterPatologiasAtivasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPatologiasAtivasUtenteOperationCompleted);
            }
            // Keep this order identical to the blocking call: utente, flag, utilizador,
            // btgAccessDetail.
            this.InvokeAsync("ObterPatologiasAtivasUtente", new object[] {
                        utente,
                        incluirParteCorpoDescricao,
                        utilizador,
                        btgAccessDetail}, this.ObterPatologiasAtivasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the posted outcome in ObterPatologiasAtivasUtenteCompletedEventArgs.
        /// </summary>
        private void OnObterPatologiasAtivasUtenteOperationCompleted(object arg) {
            // Results and errors are discarded when the event has no subscribers.
            if ((this.ObterPatologiasAtivasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPatologiasAtivasUtenteCompleted(this, new ObterPatologiasAtivasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single problem by an int identifier rather than a Guid key, still returning
        /// the active-problems dataset type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterPatologiaUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasActivasUtente ObterPatologiaUtente(int idPatologia) {
            // Only idPatologia is sent; as a value type it is always serialized, even when zero.
            object[] results = this.Invoke("ObterPatologiaUtente", new object[] {
                        idPatologia});
            // The reply is cast to DSPatologiasActivasUtente, like the other active-problem calls.
            return ((DSPatologiasActivasUtente)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ObterPatologiaUtenteAsync(int idPatologia) {
            this.ObterPatologiaUtenteAsync(idPatologia, null);
        }
        
        /// <summary>
        /// Asynchronous lookup by identifier; the outcome arrives through
        /// ObterPatologiaUtenteCompleted.
        /// </summary>
        public void ObterPatologiaUtenteAsync(int idPatologia, object userState) {
            // Creates the cached callback on first use.
            if ((this.ObterPatologiaUtenteOperationCompleted == null)) {
                this.ObterPatologiaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPatologiaUtenteOperationCompleted);
            }
            // Single-element argument array matching the one declared parameter.
            this.InvokeAsync("ObterPatologiaUtente", new object[] {
                        idPatologia}, this.ObterPatologiaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion object into ObterPatologiaUtenteCompletedEventArgs.
        /// </summary>
        private void OnObterPatologiaUtenteOperationCompleted(object arg) {
            // Nothing is reported when no handler is attached.
            if ((this.ObterPatologiaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPatologiaUtenteCompleted(this, new ObterPatologiaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three Guid keys and returns a boolean outcome from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/MappingPatientHealthProblem", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MappingPatientHealthProblem(System.Guid PkPatientHealthProblem, System.Guid PkUser, System.Guid PkHealthProblem) {
            // All three arguments are Guids, so the compiler cannot catch a reordering; the array
            // order must match the signature exactly or the keys are sent under the wrong element
            // names.
            object[] results = this.Invoke("MappingPatientHealthProblem", new object[] {
                        PkPatientHealthProblem,
                        PkUser,
                        PkHealthProblem});
            // The return element is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three keys with a null userState.
        /// </summary>
        public void MappingPatientHealthProblemAsync(System.Guid PkPatientHealthProblem, System.Guid PkUser, System.Guid PkHealthProblem) {
            this.MappingPatientHealthProblemAsync(PkPatientHealthProblem, PkUser, PkHealthProblem, null);
        }
        
        /// <summary>
        /// Starts MappingPatientHealthProblem asynchronously; the boolean arrives via
        /// MappingPatientHealthProblemCompleted.
        /// </summary>
        public void MappingPatientHealthProblemAsync(System.Guid PkPatientHealthProblem, System.Guid PkUser, System.Guid PkHealthProblem, object userState) {
            // Delegate cached once per instance.
            if ((this.MappingPatientHealthProblemOperationCompleted == null)) {
                this.MappingPatientHealthProblemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMappingPatientHealthProblemOperationCompleted);
            }
            // The order is PkPatientHealthProblem, PkUser, PkHealthProblem, matching the declared
            // parameters.
            this.InvokeAsync("MappingPatientHealthProblem", new object[] {
                        PkPatientHealthProblem,
                        PkUser,
                        PkHealthProblem}, this.MappingPatientHealthProblemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in MappingPatientHealthProblemCompletedEventArgs.
        /// </summary>
        private void OnMappingPatientHealthProblemOperationCompleted(object arg) {
            // Without a subscriber, the success flag and any error are lost.
            if ((this.MappingPatientHealthProblemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MappingPatientHealthProblemCompleted(this, new MappingPatientHealthProblemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest update call in this set: it has eight parameters, and its action string is
        /// split over two literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarPatologiasUtentesComplement" +
            "ar", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizaPatologiasReturn ActualizarPatologiasUtentesComplementar(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Guid pkUtilizador, System.Guid pkPatologiaComplementar, System.Data.DataSet dslog) {
            // Eight positional values: pkPatologiaComplementar must stay seventh and dslog last,
            // since several neighbours share the Guid and bool types and a swap would still
            // compile.
            object[] results = this.Invoke("ActualizarPatologiasUtentesComplementar", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        pkUtilizador,
                        pkPatologiaComplementar,
                        dslog});
            // The reply's single value is cast to ActualizaPatologiasReturn, the same return type
            // as the two other update operations below.
            return ((ActualizaPatologiasReturn)(results[0]));
        }
        
        /// <summary>
        /// Passes all eight arguments through with a null userState.
        /// </summary>
        public void ActualizarPatologiasUtentesComplementarAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Guid pkUtilizador, System.Guid pkPatologiaComplementar, System.Data.DataSet dslog) {
            this.ActualizarPatologiasUtentesComplementarAsync(alteracoes, VerificarProtocolosAssociarUtente, pkUtente, pkPatologia, sexoUtente, pkUtilizador, pkPatologiaComplementar, dslog, null);
        }
        
        /// <summary>
        /// Non-blocking form; the ActualizaPatologiasReturn result is reached through
        /// ActualizarPatologiasUtentesComplementarCompleted.
        /// </summary>
        public void ActualizarPatologiasUtentesComplementarAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Guid pkUtilizador, System.Guid pkPatologiaComplementar, System.Data.DataSet dslog, object userState) {
            // The completion callback is built only on the first async call.
            if ((this.ActualizarPatologiasUtentesComplementarOperationCompleted == null)) {
                this.ActualizarPatologiasUtentesComplementarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasUtentesComplementarOperationCompleted);
            }
            // Must list the same eight values in the same order as the blocking method.
            this.InvokeAsync("ActualizarPatologiasUtentesComplementar", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        pkUtilizador,
                        pkPatologiaComplementar,
                        dslog}, this.ActualizarPatologiasUtentesComplementarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the outcome into ActualizarPatologiasUtentesComplementarCompletedEventArgs.
        /// </summary>
        private void OnActualizarPatologiasUtentesComplementarOperationCompleted(object arg) {
            // No handler means the update result and any fault are not reported.
            if ((this.ActualizarPatologiasUtentesComplementarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasUtentesComplementarCompleted(this, new ActualizarPatologiasUtentesComplementarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as the complementar variant minus pkUtilizador and
        /// pkPatologiaComplementar, sent under a different SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarPatologiasUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizaPatologiasReturn ActualizarPatologiasUtentes(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            // Six positional values ending in dslog; pkUtente and pkPatologia are both Guids, so
            // their order must be kept by hand.
            object[] results = this.Invoke("ActualizarPatologiasUtentes", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog});
            // Returns the ActualizaPatologiasReturn object taken from element 0.
            return ((ActualizaPatologiasReturn)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload forwarding the six arguments.
        /// </summary>
        public void ActualizarPatologiasUtentesAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            this.ActualizarPatologiasUtentesAsync(alteracoes, VerificarProtocolosAssociarUtente, pkUtente, pkPatologia, sexoUtente, dslog, null);
        }
        
        /// <summary>
        /// Asynchronous update; the outcome arrives through ActualizarPatologiasUtentesCompleted.
        /// </summary>
        public void ActualizarPatologiasUtentesAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog, object userState) {
            // Delegate created once and cached.
            if ((this.ActualizarPatologiasUtentesOperationCompleted == null)) {
                this.ActualizarPatologiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasUtentesOperationCompleted);
            }
            // Argument order mirrors the blocking call.
            this.InvokeAsync("ActualizarPatologiasUtentes", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog}, this.ActualizarPatologiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion object for ActualizarPatologiasUtentesCompleted handlers.
        /// </summary>
        private void OnActualizarPatologiasUtentesOperationCompleted(object arg) {
            // The outcome is dropped if no handler is attached.
            if ((this.ActualizarPatologiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasUtentesCompleted(this, new ActualizarPatologiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as ActualizarPatologiasUtentes; only the operation name and SOAP action
        /// differ, so code copied between the two must change the attribute and every name string
        /// together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarPatologiasUtentesOutrosProb" +
            "lemas", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizaPatologiasReturn ActualizarPatologiasUtentesOutrosProblemas(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            // Identical argument layout to ActualizarPatologiasUtentes, but this name string
            // selects the OutrosProblemas action.
            object[] results = this.Invoke("ActualizarPatologiasUtentesOutrosProblemas", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog});
            // Cast to ActualizaPatologiasReturn, like the other update operations.
            return ((ActualizaPatologiasReturn)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarPatologiasUtentesOutrosProblemasAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            this.ActualizarPatologiasUtentesOutrosProblemasAsync(alteracoes, VerificarProtocolosAssociarUtente, pkUtente, pkPatologia, sexoUtente, dslog, null);
        }
        
        /// <summary>
        /// Asynchronous form; the result is raised through
        /// ActualizarPatologiasUtentesOutrosProblemasCompleted.
        /// </summary>
        public void ActualizarPatologiasUtentesOutrosProblemasAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog, object userState) {
            // First async call creates the cached callback.
            if ((this.ActualizarPatologiasUtentesOutrosProblemasOperationCompleted == null)) {
                this.ActualizarPatologiasUtentesOutrosProblemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasUtentesOutrosProblemasOperationCompleted);
            }
            // Same six values in the same order as the blocking method.
            this.InvokeAsync("ActualizarPatologiasUtentesOutrosProblemas", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog}, this.ActualizarPatologiasUtentesOutrosProblemasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the outcome into ActualizarPatologiasUtentesOutrosProblemasCompletedEventArgs.
        /// </summary>
        private void OnActualizarPatologiasUtentesOutrosProblemasOperationCompleted(object arg) {
            // As with every operation here, a completion with no subscriber is discarded, errors
            // included.
            if ((this.ActualizarPatologiasUtentesOutrosProblemasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasUtentesOutrosProblemasCompleted(this, new ActualizarPatologiasUtentesOutrosProblemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
