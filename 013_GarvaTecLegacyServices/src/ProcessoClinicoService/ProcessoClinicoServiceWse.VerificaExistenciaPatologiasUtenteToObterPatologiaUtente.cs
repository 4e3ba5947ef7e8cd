/*
 * Exposes the remote clinical-record service's patient pathology and body-diagram operations as
 * client methods on this proxy. Each operation follows one pattern. A blocking method packs its
 * arguments into an object array in parameter order, calls the inherited Invoke with the operation
 * name, and casts element 0 of the reply. A pair of ...Async overloads starts the same call
 * through InvokeAsync, and the shorter overload forwards a null user state. A private
 * On...OperationCompleted handler turns the finished call into a typed event argument and raises
 * the matching ...Completed event. The completion delegate for each operation is built on first
 * asynchronous use and cached in a field, and ObterPatologiaUtente is offered here only in
 * blocking form.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Completion handler for the VerificaExistenciaPatologiaUtente operation, with singular
        /// Patologia. It is separate from the plural VerificaExistenciaPatologiasUtente handler
        /// further down, and mixing the two up would raise the wrong event.
        /// </summary>
        private void OnVerificaExistenciaPatologiaUtenteOperationCompleted(object arg) {
            // The event is read at completion time, not at start. A handler must therefore be
            // attached before the reply arrives. With no subscriber, the result and any error of
            // the finished call are dropped without notice.
            if ((this.VerificaExistenciaPatologiaUtenteCompleted != null)) {
                // The completion state arrives typed as object. This cast expects
                // InvokeCompletedEventArgs and throws InvalidCastException for any other type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on in that order to the
                // operation-specific args. The sender is this proxy, so a handler shared by
                // several proxies can tell them apart.
                this.VerificaExistenciaPatologiaUtenteCompleted(this, new VerificaExistenciaPatologiaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAP action URI and the request and response namespaces. Literal
        /// use with wrapped style sends the five arguments as child elements of one wrapper element
        /// for the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaExistenciaPatologiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaPatologiasUtente(string[] Patologias, System.Guid PkUtente, bool activa, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Values are matched to the service's parameters by position. Reordering this array
            // without reordering the signature would send, for example, activa where PkUtente is
            // expected.
            object[] results = this.Invoke("VerificaExistenciaPatologiasUtente", new object[] {
                        Patologias,
                        PkUtente,
                        activa,
                        utilizadorIns,
                        btgDetail});
            // The reply carries its single return value at index 0. Unboxing it to bool throws
            // NullReferenceException if that element is null, rather than yielding false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. Handlers then see UserState as null and cannot use it to tell
        /// overlapping calls apart.
        /// </summary>
        public void VerificaExistenciaPatologiasUtenteAsync(string[] Patologias, System.Guid PkUtente, bool activa, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.VerificaExistenciaPatologiasUtenteAsync(Patologias, PkUtente, activa, utilizadorIns, btgDetail, null);
        }

        /// <summary>
        /// Raises VerificaExistenciaPatologiasUtenteCompleted once the plural existence check
        /// finishes. Its args wrap the bool answer together with error and cancellation state.
        /// </summary>
        private void OnVerificaExistenciaPatologiasUtenteOperationCompleted(object arg) {
            // Without subscribers the bool answer is discarded. Only the synchronous overload
            // gives it back directly.
            if ((this.VerificaExistenciaPatologiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaExistenciaPatologiasUtenteCompleted(this, new VerificaExistenciaPatologiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns without waiting for the reply. The bool result reaches the caller only through
        /// the VerificaExistenciaPatologiasUtenteCompleted event.
        /// </summary>
        public void VerificaExistenciaPatologiasUtenteAsync(string[] Patologias, System.Guid PkUtente, bool activa, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazy creation keeps one delegate per operation, so repeated calls reuse it instead
            // of allocating a new callback each time. The check is not synchronized, so two racing
            // first calls may each build one. Both point at the same handler, so either completes
            // the call the same way.
            if ((this.VerificaExistenciaPatologiasUtenteOperationCompleted == null)) {
                this.VerificaExistenciaPatologiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaPatologiasUtenteOperationCompleted);
            }
            // The cached callback routes completion into the private handler, which then raises
            // the public event. The argument order here must match the synchronous method's array.
            this.InvokeAsync("VerificaExistenciaPatologiasUtente", new object[] {
                        Patologias,
                        PkUtente,
                        activa,
                        utilizadorIns,
                        btgDetail}, this.VerificaExistenciaPatologiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same SOAP binding settings as the other operations, with this operation's own action
        /// URI. The three arguments are wrapped in one request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPatologiasIncompativeis", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PathologyInfo[] ObterPatologiasIncompativeis(System.Guid utente, System.Guid patologia, BreakTheGlassAccessDetail btgAccessDetail) {
            // utente and patologia are both Guids, so swapping them here would still compile but
            // query the wrong records. Keep the order identical to the signature.
            object[] results = this.Invoke("ObterPatologiasIncompativeis", new object[] {
                        utente,
                        patologia,
                        btgAccessDetail});
            // Casting a reference-type element passes a null reply through as null rather than
            // throwing. Callers should therefore check for null as well as for an empty array.
            return ((PathologyInfo[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that delegates with a null user state. The PathologyInfo[] result
        /// arrives in ObterPatologiasIncompativeisCompleted.
        /// </summary>
        public void ObterPatologiasIncompativeisAsync(System.Guid utente, System.Guid patologia, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterPatologiasIncompativeisAsync(utente, patologia, btgAccessDetail, null);
        }

        /// <summary>
        /// Wraps the finished incompatible-pathologies call for
        /// ObterPatologiasIncompativeisCompleted. Nothing is raised when no handler is attached.
        /// </summary>
        private void OnObterPatologiasIncompativeisOperationCompleted(object arg) {
            if ((this.ObterPatologiasIncompativeisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPatologiasIncompativeisCompleted(this, new ObterPatologiasIncompativeisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Non-blocking counterpart of ObterPatologiasIncompativeis. userState is handed back
        /// unchanged in the completion args, so a caller can use it to match replies to requests.
        /// </summary>
        public void ObterPatologiasIncompativeisAsync(System.Guid utente, System.Guid patologia, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterPatologiasIncompativeisOperationCompleted == null)) {
                this.ObterPatologiasIncompativeisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPatologiasIncompativeisOperationCompleted);
            }
            // The operation name string must stay identical to the one used by the blocking call.
            // Both refer to the same remote operation.
            this.InvokeAsync("ObterPatologiasIncompativeis", new object[] {
                        utente,
                        patologia,
                        btgAccessDetail}, this.ObterPatologiasIncompativeisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Two-argument operation with no access-detail parameter, unlike its neighbours. Only the
        /// two Guids are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InativarPatologiasIncompativeis", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InativarPatologiasIncompativeis(System.Guid utente, System.Guid patologia) {
            // utente comes before patologia, the same order as in ObterPatologiasIncompativeis.
            // Keeping both operations consistent avoids silently swapped Guids.
            object[] results = this.Invoke("InativarPatologiasIncompativeis", new object[] {
                        utente,
                        patologia});
            // The int at index 0 is returned as received; this proxy gives it no meaning. A null
            // element here would make the unboxing throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Fire-and-forget style start with no user state. Its result is available only through
        /// InativarPatologiasIncompativeisCompleted.
        /// </summary>
        public void InativarPatologiasIncompativeisAsync(System.Guid utente, System.Guid patologia) {
            this.InativarPatologiasIncompativeisAsync(utente, patologia, null);
        }

        /// <summary>
        /// Completion path for InativarPatologiasIncompativeis. It repackages the int result and
        /// any error into the typed args.
        /// </summary>
        private void OnInativarPatologiasIncompativeisOperationCompleted(object arg) {
            if ((this.InativarPatologiasIncompativeisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InativarPatologiasIncompativeisCompleted(this, new InativarPatologiasIncompativeisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Builds its callback on first use, like every asynchronous starter in this class. The
        /// call itself returns immediately.
        /// </summary>
        public void InativarPatologiasIncompativeisAsync(System.Guid utente, System.Guid patologia, object userState) {
            if ((this.InativarPatologiasIncompativeisOperationCompleted == null)) {
                this.InativarPatologiasIncompativeisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInativarPatologiasIncompativeisOperationCompleted);
            }
            // The two Guids go in the same order as in the blocking variant. Any change must be
            // made in both places.
            this.InvokeAsync("InativarPatologiasIncompativeis", new object[] {
                        utente,
                        patologia}, this.InativarPatologiasIncompativeisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Single-key lookup by pk_imagem. The wrapped request then contains exactly one child
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSImagemDiagramaCorporal", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ImagemDiagramaCorporal ObterDSImagemDiagramaCorporal(System.Guid pk_imagem) {
            // One-element argument array. An empty array or a second element would no longer line
            // up with the one declared parameter.
            object[] results = this.Invoke("ObterDSImagemDiagramaCorporal", new object[] {
                        pk_imagem});
            // The response is cast straight to DS_ImagemDiagramaCorporal. A null reply passes
            // through as null.
            return ((DS_ImagemDiagramaCorporal)(results[0]));
        }
        
        /// <summary>
        /// Delegates with null userState. The DS_ImagemDiagramaCorporal result is delivered only
        /// through ObterDSImagemDiagramaCorporalCompleted.
        /// </summary>
        public void ObterDSImagemDiagramaCorporalAsync(System.Guid pk_imagem) {
            this.ObterDSImagemDiagramaCorporalAsync(pk_imagem, null);
        }

        /// <summary>
        /// Raises ObterDSImagemDiagramaCorporalCompleted when the image lookup finishes. Error and
        /// Cancelled travel with the result so handlers can check them.
        /// </summary>
        private void OnObterDSImagemDiagramaCorporalOperationCompleted(object arg) {
            if ((this.ObterDSImagemDiagramaCorporalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSImagemDiagramaCorporalCompleted(this, new ObterDSImagemDiagramaCorporalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Caches the completion delegate on first call, then issues the request without blocking.
        /// </summary>
        public void ObterDSImagemDiagramaCorporalAsync(System.Guid pk_imagem, object userState) {
            if ((this.ObterDSImagemDiagramaCorporalOperationCompleted == null)) {
                this.ObterDSImagemDiagramaCorporalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSImagemDiagramaCorporalOperationCompleted);
            }
            // The operation name and single argument mirror the synchronous
            // ObterDSImagemDiagramaCorporal exactly.
            this.InvokeAsync("ObterDSImagemDiagramaCorporal", new object[] {
                        pk_imagem}, this.ObterDSImagemDiagramaCorporalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns a DSObterDiagramasCorporais, the same type that ActualizarDSDiagramasCorporais
        /// accepts. A caller can therefore read, edit and send back the same object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSDiagramasCorporais", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterDiagramasCorporais ObterDSDiagramasCorporais(string utilizador, System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            // The order is utilizador, then utente, then btgAccessDetail. The string comes first
            // here, unlike ObterDSPatologiasUtentes where the Guid leads.
            object[] results = this.Invoke("ObterDSDiagramasCorporais", new object[] {
                        utilizador,
                        utente,
                        btgAccessDetail});
            // The element at index 0 is cast to DSObterDiagramasCorporais. A mismatched reply type
            // would throw InvalidCastException here.
            return ((DSObterDiagramasCorporais)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the four-argument overload.
        /// </summary>
        public void ObterDSDiagramasCorporaisAsync(string utilizador, System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSDiagramasCorporaisAsync(utilizador, utente, btgAccessDetail, null);
        }

        /// <summary>
        /// Delivers the diagram result to ObterDSDiagramasCorporaisCompleted subscribers. It does
        /// nothing if there are none.
        /// </summary>
        private void OnObterDSDiagramasCorporaisOperationCompleted(object arg) {
            if ((this.ObterDSDiagramasCorporaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDiagramasCorporaisCompleted(this, new ObterDSDiagramasCorporaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asynchronous start for the diagram fetch. The delegate is created once and reused across
        /// calls.
        /// </summary>
        public void ObterDSDiagramasCorporaisAsync(string utilizador, System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSDiagramasCorporaisOperationCompleted == null)) {
                this.ObterDSDiagramasCorporaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDiagramasCorporaisOperationCompleted);
            }
            // Same three values in the same order as the blocking call, plus the shared callback
            // and userState.
            this.InvokeAsync("ObterDSDiagramasCorporais", new object[] {
                        utilizador,
                        utente,
                        btgAccessDetail}, this.ObterDSDiagramasCorporaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Takes the diagram object, typically as obtained from ObterDSDiagramasCorporais, together
        /// with a separate plain DataSet named dslog. Both are serialized into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSDiagramasCorporais", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSDiagramasCorporais(DSObterDiagramasCorporais aux, System.Data.DataSet dslog) {
            // aux comes first and dslog second. Both are reference types, so swapping them here
            // would still compile.
            object[] results = this.Invoke("ActualizarDSDiagramasCorporais", new object[] {
                        aux,
                        dslog});
            // The reply's int is returned unchanged. Unboxing throws if the element is null.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload. The int result is observable only through
        /// ActualizarDSDiagramasCorporaisCompleted.
        /// </summary>
        public void ActualizarDSDiagramasCorporaisAsync(DSObterDiagramasCorporais aux, System.Data.DataSet dslog) {
            this.ActualizarDSDiagramasCorporaisAsync(aux, dslog, null);
        }

        /// <summary>
        /// Completion path for the diagram update. It wraps the int result and any fault for the
        /// event.
        /// </summary>
        private void OnActualizarDSDiagramasCorporaisOperationCompleted(object arg) {
            if ((this.ActualizarDSDiagramasCorporaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSDiagramasCorporaisCompleted(this, new ActualizarDSDiagramasCorporaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The objects passed are referenced by the pending call until serialization. Changing them
        /// after calling this method may change what gets sent.
        /// </summary>
        public void ActualizarDSDiagramasCorporaisAsync(DSObterDiagramasCorporais aux, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSDiagramasCorporaisOperationCompleted == null)) {
                this.ActualizarDSDiagramasCorporaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDiagramasCorporaisOperationCompleted);
            }
            // The argument array matches the blocking ActualizarDSDiagramasCorporais order: aux,
            // then dslog.
            this.InvokeAsync("ActualizarDSDiagramasCorporais", new object[] {
                        aux,
                        dslog}, this.ActualizarDSDiagramasCorporaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Two-argument patient pathology query with no access-detail parameter.
        /// NewObterDSPatologiasUtentes is the variant that takes one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSPatologiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasUtente ObterDSPatologiasUtentes(System.Guid utente, string utilizador) {
            // The Guid utente precedes the string utilizador, which is the reverse of
            // ObterDSDiagramasCorporais.
            object[] results = this.Invoke("ObterDSPatologiasUtentes", new object[] {
                        utente,
                        utilizador});
            // Returns the same DSPatologiasUtente type as ObterDSPatologiasUtentesByPk, so the
            // same consumer code can read either result.
            return ((DSPatologiasUtente)(results[0]));
        }
        
        /// <summary>
        /// Starts the query with null userState.
        /// </summary>
        public void ObterDSPatologiasUtentesAsync(System.Guid utente, string utilizador) {
            this.ObterDSPatologiasUtentesAsync(utente, utilizador, null);
        }

        /// <summary>
        /// Raises ObterDSPatologiasUtentesCompleted with the DSPatologiasUtente result and the
        /// call's error or cancellation state.
        /// </summary>
        private void OnObterDSPatologiasUtentesOperationCompleted(object arg) {
            if ((this.ObterDSPatologiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPatologiasUtentesCompleted(this, new ObterDSPatologiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lazily wires the completion delegate, then sends the two arguments without blocking.
        /// </summary>
        public void ObterDSPatologiasUtentesAsync(System.Guid utente, string utilizador, object userState) {
            if ((this.ObterDSPatologiasUtentesOperationCompleted == null)) {
                this.ObterDSPatologiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPatologiasUtentesOperationCompleted);
            }
            // Argument order matches the blocking ObterDSPatologiasUtentes: utente, then
            // utilizador.
            this.InvokeAsync("ObterDSPatologiasUtentes", new object[] {
                        utente,
                        utilizador}, this.ObterDSPatologiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Single-Guid operation whose result type, DSPatologiasAssociadas, appears nowhere else in
        /// this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatologiasUtenteParaAssociar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasAssociadas GetPatologiasUtenteParaAssociar(System.Guid PkUtente) {
            // Only PkUtente is sent, as a one-element array.
            object[] results = this.Invoke("GetPatologiasUtenteParaAssociar", new object[] {
                        PkUtente});
            // A null reply is returned as null rather than as an empty DSPatologiasAssociadas.
            return ((DSPatologiasAssociadas)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies no userState.
        /// </summary>
        public void GetPatologiasUtenteParaAssociarAsync(System.Guid PkUtente) {
            this.GetPatologiasUtenteParaAssociarAsync(PkUtente, null);
        }

        /// <summary>
        /// Hands the DSPatologiasAssociadas result to GetPatologiasUtenteParaAssociarCompleted. The
        /// result is dropped when no handler is attached.
        /// </summary>
        private void OnGetPatologiasUtenteParaAssociarOperationCompleted(object arg) {
            if ((this.GetPatologiasUtenteParaAssociarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatologiasUtenteParaAssociarCompleted(this, new GetPatologiasUtenteParaAssociarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates and caches the callback on first use, then issues the request and returns.
        /// </summary>
        public void GetPatologiasUtenteParaAssociarAsync(System.Guid PkUtente, object userState) {
            if ((this.GetPatologiasUtenteParaAssociarOperationCompleted == null)) {
                this.GetPatologiasUtenteParaAssociarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatologiasUtenteParaAssociarOperationCompleted);
            }
            // Same operation name and argument as the synchronous GetPatologiasUtenteParaAssociar.
            this.InvokeAsync("GetPatologiasUtenteParaAssociar", new object[] {
                        PkUtente}, this.GetPatologiasUtenteParaAssociarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Extends ObterDSPatologiasUtentes with a BreakTheGlassAccessDetail and an array of
        /// ShowInvalidRecordsDetail. It returns a response object rather than DSPatologiasUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/NewObterDSPatologiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSPatologiasUtentesResponse NewObterDSPatologiasUtentes(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails) {
            // Four arguments in signature order. loadInvalidRecordsDetails is sent as an array and
            // may hold zero or more entries.
            object[] results = this.Invoke("NewObterDSPatologiasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail,
                        loadInvalidRecordsDetails});
            // The result at index 0 is cast to ObterDSPatologiasUtentesResponse. Code written for
            // DSPatologiasUtente cannot consume it directly.
            return ((ObterDSPatologiasUtentesResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments and a null user state to the full overload.
        /// </summary>
        public void NewObterDSPatologiasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails) {
            this.NewObterDSPatologiasUtentesAsync(utente, utilizador, btgAccessDetail, loadInvalidRecordsDetails, null);
        }

        /// <summary>
        /// Raises NewObterDSPatologiasUtentesCompleted with the response object and the call's
        /// status.
        /// </summary>
        private void OnNewObterDSPatologiasUtentesOperationCompleted(object arg) {
            if ((this.NewObterDSPatologiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewObterDSPatologiasUtentesCompleted(this, new NewObterDSPatologiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Non-blocking form of NewObterDSPatologiasUtentes. The same four arguments are sent in
        /// the same order.
        /// </summary>
        public void NewObterDSPatologiasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails, object userState) {
            if ((this.NewObterDSPatologiasUtentesOperationCompleted == null)) {
                this.NewObterDSPatologiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewObterDSPatologiasUtentesOperationCompleted);
            }
            // The operation name string keeps the New prefix. It must not be confused with
            // ObterDSPatologiasUtentes, which sends different arguments.
            this.InvokeAsync("NewObterDSPatologiasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail,
                        loadInvalidRecordsDetails}, this.NewObterDSPatologiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Lookup by a record key pk plus the patient Guid and user name. It returns the same type
        /// as ObterDSPatologiasUtentes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSPatologiasUtentesByPk", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasUtente ObterDSPatologiasUtentesByPk(System.Guid pk, System.Guid utente, string utilizador) {
            // pk and utente are both Guids. Their order here must match the signature exactly, or
            // the wrong Guid reaches each parameter.
            object[] results = this.Invoke("ObterDSPatologiasUtentesByPk", new object[] {
                        pk,
                        utente,
                        utilizador});
            // The element at index 0 is cast to DSPatologiasUtente. A null reply is returned as
            // null.
            return ((DSPatologiasUtente)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the four-argument overload.
        /// </summary>
        public void ObterDSPatologiasUtentesByPkAsync(System.Guid pk, System.Guid utente, string utilizador) {
            this.ObterDSPatologiasUtentesByPkAsync(pk, utente, utilizador, null);
        }

        /// <summary>
        /// Delivers the by-key result to ObterDSPatologiasUtentesByPkCompleted.
        /// </summary>
        private void OnObterDSPatologiasUtentesByPkOperationCompleted(object arg) {
            if ((this.ObterDSPatologiasUtentesByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPatologiasUtentesByPkCompleted(this, new ObterDSPatologiasUtentesByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Builds the callback once, then sends pk, utente and utilizador without waiting.
        /// </summary>
        public void ObterDSPatologiasUtentesByPkAsync(System.Guid pk, System.Guid utente, string utilizador, object userState) {
            if ((this.ObterDSPatologiasUtentesByPkOperationCompleted == null)) {
                this.ObterDSPatologiasUtentesByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPatologiasUtentesByPkOperationCompleted);
            }
            // Argument order is identical to the blocking ObterDSPatologiasUtentesByPk.
            this.InvokeAsync("ObterDSPatologiasUtentesByPk", new object[] {
                        pk,
                        utente,
                        utilizador}, this.ObterDSPatologiasUtentesByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Sends back a DSHistoricoPatologiasPrescricoes, the type returned by
        /// ObterDSHistoricoPatologiasPrescricoesUtente. This forms a read-then-write pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSHistoricoPatologiasPrescricoesUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSHistoricoPatologiasPrescricoesUtente(DSHistoricoPatologiasPrescricoes ds) {
            // The whole object is the only argument and is serialized into the request as one
            // element.
            object[] results = this.Invoke("ActualizarDSHistoricoPatologiasPrescricoesUtente", new object[] {
                        ds});
            // The bool reply is unboxed from index 0. A null element throws rather than reading as
            // false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState. The bool answer comes through
        /// ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted.
        /// </summary>
        public void ActualizarDSHistoricoPatologiasPrescricoesUtenteAsync(DSHistoricoPatologiasPrescricoes ds) {
            this.ActualizarDSHistoricoPatologiasPrescricoesUtenteAsync(ds, null);
        }

        /// <summary>
        /// Completion path for the history update. It carries the bool result and any error.
        /// </summary>
        private void OnActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted(this, new ActualizarDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asynchronous form of the history update. The callback is created on the first call only.
        /// </summary>
        public void ActualizarDSHistoricoPatologiasPrescricoesUtenteAsync(DSHistoricoPatologiasPrescricoes ds, object userState) {
            if ((this.ActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted == null)) {
                this.ActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted);
            }
            // Same single argument and operation name as the blocking call.
            this.InvokeAsync("ActualizarDSHistoricoPatologiasPrescricoesUtente", new object[] {
                        ds}, this.ActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The medicamento array of long keys and the grupoHomegeneo string are sent as given,
        /// alongside the patient Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSHistoricoPatologiasPrescricoesUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoPatologiasPrescricoes ObterDSHistoricoPatologiasPrescricoesUtente(System.Guid utente, long[] medicamento, string grupoHomegeneo) {
            // Order is utente, medicamento, grupoHomegeneo. The array is passed as one argument,
            // not spread into separate elements.
            object[] results = this.Invoke("ObterDSHistoricoPatologiasPrescricoesUtente", new object[] {
                        utente,
                        medicamento,
                        grupoHomegeneo});
            // The result is cast to DSHistoricoPatologiasPrescricoes, ready to be edited and
            // passed to ActualizarDSHistoricoPatologiasPrescricoesUtente.
            return ((DSHistoricoPatologiasPrescricoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void ObterDSHistoricoPatologiasPrescricoesUtenteAsync(System.Guid utente, long[] medicamento, string grupoHomegeneo) {
            this.ObterDSHistoricoPatologiasPrescricoesUtenteAsync(utente, medicamento, grupoHomegeneo, null);
        }

        /// <summary>
        /// Raises ObterDSHistoricoPatologiasPrescricoesUtenteCompleted with the history result.
        /// </summary>
        private void OnObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted(object arg) {
            if ((this.ObterDSHistoricoPatologiasPrescricoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSHistoricoPatologiasPrescricoesUtenteCompleted(this, new ObterDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lazily wires the callback, then starts the history fetch without blocking.
        /// </summary>
        public void ObterDSHistoricoPatologiasPrescricoesUtenteAsync(System.Guid utente, long[] medicamento, string grupoHomegeneo, object userState) {
            if ((this.ObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted == null)) {
                this.ObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted);
            }
            // Matches the blocking call's three arguments and their order.
            this.InvokeAsync("ObterDSHistoricoPatologiasPrescricoesUtente", new object[] {
                        utente,
                        medicamento,
                        grupoHomegeneo}, this.ObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns DSPatologiasActivasUtente, the same type produced by ObterPatologiasAtivasUtente
        /// and ObterPatologiaUtente below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSPatologiasActivasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasActivasUtente ObterDSPatologiasActivasUtentes(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Three arguments: patient Guid, user name, then access detail.
            object[] results = this.Invoke("ObterDSPatologiasActivasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail});
            // The element at index 0 is cast to DSPatologiasActivasUtente. A null reply is
            // returned as null.
            return ((DSPatologiasActivasUtente)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the active-pathologies query.
        /// </summary>
        public void ObterDSPatologiasActivasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSPatologiasActivasUtentesAsync(utente, utilizador, btgAccessDetail, null);
        }

        /// <summary>
        /// Delivers the active-pathologies result to ObterDSPatologiasActivasUtentesCompleted.
        /// </summary>
        private void OnObterDSPatologiasActivasUtentesOperationCompleted(object arg) {
            if ((this.ObterDSPatologiasActivasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPatologiasActivasUtentesCompleted(this, new ObterDSPatologiasActivasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Builds and caches the callback on first use, then issues the call.
        /// </summary>
        public void ObterDSPatologiasActivasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSPatologiasActivasUtentesOperationCompleted == null)) {
                this.ObterDSPatologiasActivasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPatologiasActivasUtentesOperationCompleted);
            }
            // Same argument order as the synchronous ObterDSPatologiasActivasUtentes.
            this.InvokeAsync("ObterDSPatologiasActivasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}, this.ObterDSPatologiasActivasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like ObterDSPatologiasActivasUtentes but with an extra bool, incluirParteCorpoDescricao,
        /// inserted second. It returns the same result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPatologiasAtivasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasActivasUtente ObterPatologiasAtivasUtente(System.Guid utente, bool incluirParteCorpoDescricao, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // The bool sits between utente and utilizador. Moving it would shift every later
            // argument onto the wrong parameter.
            object[] results = this.Invoke("ObterPatologiasAtivasUtente", new object[] {
                        utente,
                        incluirParteCorpoDescricao,
                        utilizador,
                        btgAccessDetail});
            // Cast to DSPatologiasActivasUtente, so consumers of the other active-pathology
            // queries can read this result unchanged.
            return ((DSPatologiasActivasUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards the four arguments with a null userState.
        /// </summary>
        public void ObterPatologiasAtivasUtenteAsync(System.Guid utente, bool incluirParteCorpoDescricao, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterPatologiasAtivasUtenteAsync(utente, incluirParteCorpoDescricao, utilizador, btgAccessDetail, null);
        }

        /// <summary>
        /// Raises ObterPatologiasAtivasUtenteCompleted with the result and the call's status.
        /// </summary>
        private void OnObterPatologiasAtivasUtenteOperationCompleted(object arg) {
            if ((this.ObterPatologiasAtivasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPatologiasAtivasUtenteCompleted(this, new ObterPatologiasAtivasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Caches the callback on first use. The request is then started without waiting for the
        /// reply.
        /// </summary>
        public void ObterPatologiasAtivasUtenteAsync(System.Guid utente, bool incluirParteCorpoDescricao, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterPatologiasAtivasUtenteOperationCompleted == null)) {
                this.ObterPatologiasAtivasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPatologiasAtivasUtenteOperationCompleted);
            }
            // Four values in the same order as the blocking ObterPatologiasAtivasUtente.
            this.InvokeAsync("ObterPatologiasAtivasUtente", new object[] {
                        utente,
                        incluirParteCorpoDescricao,
                        utilizador,
                        btgAccessDetail}, this.ObterPatologiasAtivasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Looks a record up by an int identifier, unlike the Guid keys used elsewhere. This
        /// operation has no asynchronous overloads or completion event in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPatologiaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasActivasUtente ObterPatologiaUtente(int idPatologia) {
            // The single int is boxed into the argument array.
            object[] results = this.Invoke("ObterPatologiaUtente", new object[] {
                        idPatologia});
            // The result is cast to DSPatologiasActivasUtente. A null reply is returned as null to
            // the caller.
            return ((DSPatologiasActivasUtente)(results[0]));
        }
    }
}
