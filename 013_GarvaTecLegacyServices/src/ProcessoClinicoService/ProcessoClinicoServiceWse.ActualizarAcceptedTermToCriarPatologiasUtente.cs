/*
 * Wraps remote operations of a SOAP web service as ordinary C# methods on a client class. Every
 * operation except CriarPatologiasUtente has three entry points: a blocking call, an asynchronous
 * call without user state, and an asynchronous call with user state. A blocking call puts its
 * arguments into an object array in parameter order, passes that array and the operation name to
 * the inherited Invoke, and casts the first element of the returned array to the declared type. An
 * asynchronous call passes the same array to the inherited InvokeAsync together with a
 * per-operation SendOrPostCallback, which is created on first use. When the call finishes, that
 * callback turns the InvokeCompletedEventArgs into typed event arguments and raises the
 * operation's Completed event.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Binds the method to a document/literal SOAP operation with wrapped parameters. The
        /// request and response bodies are each one element named after the operation in the
        /// request or response namespace, with one child element per parameter. Editing the action
        /// or namespace strings changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAcceptedTerm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAcceptedTerm(CIPEAcceptedTerm term) {
            object[] results = this.Invoke("ActualizarAcceptedTerm", new object[] {
                        term});
            // results[0] is unboxed straight to bool. If the first result is not a boxed bool,
            // this cast throws instead of returning a value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. Completion handlers then see UserState as null, so overlapping
        /// calls cannot be told apart by it.
        /// </summary>
        public void ActualizarAcceptedTermAsync(CIPEAcceptedTerm term) {
            this.ActualizarAcceptedTermAsync(term, null);
        }
        
        /// <summary>
        /// Returns without waiting; the outcome arrives later through
        /// ActualizarAcceptedTermCompleted. userState is not inspected here. It comes back on the
        /// event arguments, which is how a caller matches a completion to its request.
        /// </summary>
        public void ActualizarAcceptedTermAsync(CIPEAcceptedTerm term, object userState) {
            // The delegate is built on the first asynchronous call and reused afterwards. Every
            // later call therefore completes through the same handler method.
            if ((this.ActualizarAcceptedTermOperationCompleted == null)) {
                this.ActualizarAcceptedTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAcceptedTermOperationCompleted);
            }
            this.InvokeAsync("ActualizarAcceptedTerm", new object[] {
                        term}, this.ActualizarAcceptedTermOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion as an untyped object, and the cast assumes it is an
        /// InvokeCompletedEventArgs. If no handler is attached, the outcome, including any error,
        /// is not passed on.
        /// </summary>
        private void OnActualizarAcceptedTermOperationCompleted(object arg) {
            if ((this.ActualizarAcceptedTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed arguments.
                // Handlers should check Error and Cancelled before reading a result.
                this.ActualizarAcceptedTermCompleted(this, new ActualizarAcceptedTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal binding as the other operations; only the action name
        /// differs. The integer id becomes the only child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteAcceptedTerm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAcceptedTerm(int termId) {
            object[] results = this.Invoke("DeleteAcceptedTerm", new object[] {
                        termId});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so handlers get no way to tell this request from
        /// another pending one.
        /// </summary>
        public void DeleteAcceptedTermAsync(int termId) {
            this.DeleteAcceptedTermAsync(termId, null);
        }
        
        /// <summary>
        /// termId is boxed into the argument array. The shared callback is created only if an
        /// earlier asynchronous call has not already created it.
        /// </summary>
        public void DeleteAcceptedTermAsync(int termId, object userState) {
            if ((this.DeleteAcceptedTermOperationCompleted == null)) {
                this.DeleteAcceptedTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAcceptedTermOperationCompleted);
            }
            this.InvokeAsync("DeleteAcceptedTerm", new object[] {
                        termId}, this.DeleteAcceptedTermOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteAcceptedTermCompleted only when a handler is subscribed.
        /// </summary>
        private void OnDeleteAcceptedTermOperationCompleted(object arg) {
            if ((this.DeleteAcceptedTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the raw results array, so handlers read the bool from
                // them rather than from invokeArgs.
                this.DeleteAcceptedTermCompleted(this, new DeleteAcceptedTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the call that returns DSCatalogosCIPEIndividuais. The response wrapper
        /// element carries the dataset as its first child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterCatalogosCIPEIndividuais", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCatalogosCIPEIndividuais ObterCatalogosCIPEIndividuais(System.Guid pkUtilizador) {
            object[] results = this.Invoke("ObterCatalogosCIPEIndividuais", new object[] {
                        pkUtilizador});
            // Casting a null first result to the dataset type yields null rather than throwing. A
            // caller must allow for a null return.
            return ((DSCatalogosCIPEIndividuais)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant of the asynchronous call.
        /// </summary>
        public void ObterCatalogosCIPEIndividuaisAsync(System.Guid pkUtilizador) {
            this.ObterCatalogosCIPEIndividuaisAsync(pkUtilizador, null);
        }
        
        /// <summary>
        /// Same lazy callback pattern; the Guid is boxed into the single-element argument array.
        /// </summary>
        public void ObterCatalogosCIPEIndividuaisAsync(System.Guid pkUtilizador, object userState) {
            if ((this.ObterCatalogosCIPEIndividuaisOperationCompleted == null)) {
                this.ObterCatalogosCIPEIndividuaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCatalogosCIPEIndividuaisOperationCompleted);
            }
            this.InvokeAsync("ObterCatalogosCIPEIndividuais", new object[] {
                        pkUtilizador}, this.ObterCatalogosCIPEIndividuaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterCatalogosCIPEIndividuais. It does nothing when no subscriber
        /// exists.
        /// </summary>
        private void OnObterCatalogosCIPEIndividuaisOperationCompleted(object arg) {
            if ((this.ObterCatalogosCIPEIndividuaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are handed on unread, so the dataset is only cast when a handler asks
                // the typed arguments for it.
                this.ObterCatalogosCIPEIndividuaisCompleted(this, new ObterCatalogosCIPEIndividuaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action is built from two constant strings joined with +. The second is empty, so the
        /// action equals the first literal alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEDiagnosticoIndividual" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEDiagnosticoIndividual(DSCatalogosCIPEIndividuais alteracoes) {
            object[] results = this.Invoke("ActualizarCatalogoCIPEDiagnosticoIndividual", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ActualizarCatalogoCIPEDiagnosticoIndividualAsync(DSCatalogosCIPEIndividuais alteracoes) {
            this.ActualizarCatalogoCIPEDiagnosticoIndividualAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Starts the update without blocking. Its boolean outcome is delivered through
        /// ActualizarCatalogoCIPEDiagnosticoIndividualCompleted.
        /// </summary>
        public void ActualizarCatalogoCIPEDiagnosticoIndividualAsync(DSCatalogosCIPEIndividuais alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted);
            }
            this.InvokeAsync("ActualizarCatalogoCIPEDiagnosticoIndividual", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when no handler is attached to the Completed event.
        /// </summary>
        private void OnActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEDiagnosticoIndividualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCatalogoCIPEDiagnosticoIndividualCompleted(this, new ActualizarCatalogoCIPEDiagnosticoIndividualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As above, the empty string appended to the action literal leaves the action unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEIntervencaoIndividual" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEIntervencaoIndividual(DSCatalogosCIPEIndividuais alteracoes) {
            object[] results = this.Invoke("ActualizarCatalogoCIPEIntervencaoIndividual", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ActualizarCatalogoCIPEIntervencaoIndividualAsync(DSCatalogosCIPEIndividuais alteracoes) {
            this.ActualizarCatalogoCIPEIntervencaoIndividualAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Creates the callback once, then starts the call. The result is reported through
        /// ActualizarCatalogoCIPEIntervencaoIndividualCompleted.
        /// </summary>
        public void ActualizarCatalogoCIPEIntervencaoIndividualAsync(DSCatalogosCIPEIndividuais alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted);
            }
            this.InvokeAsync("ActualizarCatalogoCIPEIntervencaoIndividual", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for ActualizarCatalogoCIPEIntervencaoIndividual subscribers.
        /// </summary>
        private void OnActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEIntervencaoIndividualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCatalogoCIPEIntervencaoIndividualCompleted(this, new ActualizarCatalogoCIPEIntervencaoIndividualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the first of three operations that all take a DSCatalogosCIPE. These three
        /// differ only in the action and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEDiagnostico", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEDiagnostico(DSCatalogosCIPE alteracoes) {
            object[] results = this.Invoke("ActualizarCatalogoCIPEDiagnostico", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ActualizarCatalogoCIPEDiagnosticoAsync(DSCatalogosCIPE alteracoes) {
            this.ActualizarCatalogoCIPEDiagnosticoAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Callback creation followed by the non-blocking call. Outcomes arrive on
        /// ActualizarCatalogoCIPEDiagnosticoCompleted.
        /// </summary>
        public void ActualizarCatalogoCIPEDiagnosticoAsync(DSCatalogosCIPE alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEDiagnosticoOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEDiagnosticoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEDiagnosticoOperationCompleted);
            }
            this.InvokeAsync("ActualizarCatalogoCIPEDiagnostico", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEDiagnosticoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignored when no handler is attached.
        /// </summary>
        private void OnActualizarCatalogoCIPEDiagnosticoOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEDiagnosticoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCatalogoCIPEDiagnosticoCompleted(this, new ActualizarCatalogoCIPEDiagnosticoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for ActualizarCatalogoCIPEIntervencao; only the action string sets it apart from
        /// the previous operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEIntervencao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEIntervencao(DSCatalogosCIPE alteracoes) {
            object[] results = this.Invoke("ActualizarCatalogoCIPEIntervencao", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        public void ActualizarCatalogoCIPEIntervencaoAsync(DSCatalogosCIPE alteracoes) {
            this.ActualizarCatalogoCIPEIntervencaoAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Reuses one callback for all asynchronous calls of this operation on this instance.
        /// </summary>
        public void ActualizarCatalogoCIPEIntervencaoAsync(DSCatalogosCIPE alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEIntervencaoOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEIntervencaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEIntervencaoOperationCompleted);
            }
            this.InvokeAsync("ActualizarCatalogoCIPEIntervencao", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEIntervencaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion on only when ActualizarCatalogoCIPEIntervencaoCompleted has
        /// subscribers.
        /// </summary>
        private void OnActualizarCatalogoCIPEIntervencaoOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEIntervencaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCatalogoCIPEIntervencaoCompleted(this, new ActualizarCatalogoCIPEIntervencaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for ActualizarCatalogoCIPEResultados, the third operation taking
        /// DSCatalogosCIPE.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEResultados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEResultados(DSCatalogosCIPE alteracoes) {
            object[] results = this.Invoke("ActualizarCatalogoCIPEResultados", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        public void ActualizarCatalogoCIPEResultadosAsync(DSCatalogosCIPE alteracoes) {
            this.ActualizarCatalogoCIPEResultadosAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Starts the call; the bool arrives later through
        /// ActualizarCatalogoCIPEResultadosCompleted.
        /// </summary>
        public void ActualizarCatalogoCIPEResultadosAsync(DSCatalogosCIPE alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEResultadosOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEResultadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEResultadosOperationCompleted);
            }
            this.InvokeAsync("ActualizarCatalogoCIPEResultados", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEResultadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; nothing is raised without subscribers.
        /// </summary>
        private void OnActualizarCatalogoCIPEResultadosOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEResultadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCatalogoCIPEResultadosCompleted(this, new ActualizarCatalogoCIPEResultadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the operation that takes three string arrays and a flag and returns a string
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalculaCamposActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CalculaCamposActosEnfermagem(string[] arrayDiagnostico, string[] arrayAccao, string[] arrayResultado, bool protocolos) {
            object[] results = this.Invoke("CalculaCamposActosEnfermagem", new object[] {
                        arrayDiagnostico,
                        arrayAccao,
                        arrayResultado,
                        protocolos});
            // A null first result casts to a null string array. Callers should check for null
            // before indexing.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all four values unchanged, with a null user state.
        /// </summary>
        public void CalculaCamposActosEnfermagemAsync(string[] arrayDiagnostico, string[] arrayAccao, string[] arrayResultado, bool protocolos) {
            this.CalculaCamposActosEnfermagemAsync(arrayDiagnostico, arrayAccao, arrayResultado, protocolos, null);
        }
        
        /// <summary>
        /// The argument array here repeats the order used by the blocking call; both must stay in
        /// step with the parameter list.
        /// </summary>
        public void CalculaCamposActosEnfermagemAsync(string[] arrayDiagnostico, string[] arrayAccao, string[] arrayResultado, bool protocolos, object userState) {
            if ((this.CalculaCamposActosEnfermagemOperationCompleted == null)) {
                this.CalculaCamposActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaCamposActosEnfermagemOperationCompleted);
            }
            this.InvokeAsync("CalculaCamposActosEnfermagem", new object[] {
                        arrayDiagnostico,
                        arrayAccao,
                        arrayResultado,
                        protocolos}, this.CalculaCamposActosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CalculaCamposActosEnfermagemCompleted with the typed result wrapper when a
        /// handler exists.
        /// </summary>
        private void OnCalculaCamposActosEnfermagemOperationCompleted(object arg) {
            if ((this.CalculaCamposActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaCamposActosEnfermagemCompleted(this, new CalculaCamposActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for an operation with no parameters; the request wrapper element has no
        /// children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterMotivosCancelamentoIntervencoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsMotivosCancelamentoIntervencoes ObterMotivosCancelamentoIntervencoes() {
            // An empty argument array is passed because the operation takes no input.
            object[] results = this.Invoke("ObterMotivosCancelamentoIntervencoes", new object[0]);
            // Casts the first result to DsMotivosCancelamentoIntervencoes; a null reply gives
            // null.
            return ((DsMotivosCancelamentoIntervencoes)(results[0]));
        }
        
        /// <summary>
        /// With no operation arguments, this overload forwards only a null user state.
        /// </summary>
        public void ObterMotivosCancelamentoIntervencoesAsync() {
            this.ObterMotivosCancelamentoIntervencoesAsync(null);
        }
        
        /// <summary>
        /// Also passes an empty argument array, plus the shared callback and the caller's state.
        /// </summary>
        public void ObterMotivosCancelamentoIntervencoesAsync(object userState) {
            if ((this.ObterMotivosCancelamentoIntervencoesOperationCompleted == null)) {
                this.ObterMotivosCancelamentoIntervencoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMotivosCancelamentoIntervencoesOperationCompleted);
            }
            this.InvokeAsync("ObterMotivosCancelamentoIntervencoes", new object[0], this.ObterMotivosCancelamentoIntervencoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for ObterMotivosCancelamentoIntervencoesCompleted subscribers.
        /// </summary>
        private void OnObterMotivosCancelamentoIntervencoesOperationCompleted(object arg) {
            if ((this.ObterMotivosCancelamentoIntervencoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterMotivosCancelamentoIntervencoesCompleted(this, new ObterMotivosCancelamentoIntervencoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for an operation taking a typed DSEstadiamentos and an untyped DataSet and
        /// returning an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPatologiasOncolog", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPatologiasOncolog(DSEstadiamentos alteracoes, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarPatologiasOncolog", new object[] {
                        alteracoes,
                        dslog});
            // Unboxes results[0] as int; a non-int value throws at this cast.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant; both datasets are forwarded as given.
        /// </summary>
        public void ActualizarPatologiasOncologAsync(DSEstadiamentos alteracoes, System.Data.DataSet dslog) {
            this.ActualizarPatologiasOncologAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// Creates the callback if needed and starts the call with the two datasets.
        /// </summary>
        public void ActualizarPatologiasOncologAsync(DSEstadiamentos alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarPatologiasOncologOperationCompleted == null)) {
                this.ActualizarPatologiasOncologOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasOncologOperationCompleted);
            }
            this.InvokeAsync("ActualizarPatologiasOncolog", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarPatologiasOncologOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarPatologiasOncolog.
        /// </summary>
        private void OnActualizarPatologiasOncologOperationCompleted(object arg) {
            if ((this.ActualizarPatologiasOncologCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasOncologCompleted(this, new ActualizarPatologiasOncologCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for ActualizarEstadiamentos, which has the same signature as
        /// ActualizarPatologiasOncolog under a different action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEstadiamentos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarEstadiamentos(DSEstadiamentos alteracoes, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarEstadiamentos", new object[] {
                        alteracoes,
                        dslog});
            return ((int)(results[0]));
        }
        
        public void ActualizarEstadiamentosAsync(DSEstadiamentos alteracoes, System.Data.DataSet dslog) {
            this.ActualizarEstadiamentosAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// Starts ActualizarEstadiamentos without blocking; the int arrives through
        /// ActualizarEstadiamentosCompleted.
        /// </summary>
        public void ActualizarEstadiamentosAsync(DSEstadiamentos alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarEstadiamentosOperationCompleted == null)) {
                this.ActualizarEstadiamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstadiamentosOperationCompleted);
            }
            this.InvokeAsync("ActualizarEstadiamentos", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarEstadiamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only when a handler is attached.
        /// </summary>
        private void OnActualizarEstadiamentosOperationCompleted(object arg) {
            if ((this.ActualizarEstadiamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEstadiamentosCompleted(this, new ActualizarEstadiamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the operation with six mixed parameters that returns an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificarRegrasCodificacaoPatologias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet VerificarRegrasCodificacaoPatologias(System.Guid pkUtente, decimal valor, System.Guid pkOrganizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkBiometria, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkHabito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkActoClinico) {
            // The six values are packed in parameter order. A Nullable without a value boxes to a
            // null reference in this array.
            object[] results = this.Invoke("VerificarRegrasCodificacaoPatologias", new object[] {
                        pkUtente,
                        valor,
                        pkOrganizacao,
                        pkBiometria,
                        pkHabito,
                        pkActoClinico});
            // Returns an untyped DataSet, so the reply's table layout is not checked at compile
            // time.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument with a null user state. HasValue is not checked before
        /// forwarding, so nulls pass through.
        /// </summary>
        public void VerificarRegrasCodificacaoPatologiasAsync(System.Guid pkUtente, decimal valor, System.Guid pkOrganizacao, System.Nullable<int> pkBiometria, System.Nullable<int> pkHabito, System.Nullable<System.Guid> pkActoClinico) {
            this.VerificarRegrasCodificacaoPatologiasAsync(pkUtente, valor, pkOrganizacao, pkBiometria, pkHabito, pkActoClinico, null);
        }
        
        /// <summary>
        /// Takes the same six values as the blocking call and packs them in the same order for
        /// InvokeAsync.
        /// </summary>
        public void VerificarRegrasCodificacaoPatologiasAsync(System.Guid pkUtente, decimal valor, System.Guid pkOrganizacao, System.Nullable<int> pkBiometria, System.Nullable<int> pkHabito, System.Nullable<System.Guid> pkActoClinico, object userState) {
            if ((this.VerificarRegrasCodificacaoPatologiasOperationCompleted == null)) {
                this.VerificarRegrasCodificacaoPatologiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarRegrasCodificacaoPatologiasOperationCompleted);
            }
            this.InvokeAsync("VerificarRegrasCodificacaoPatologias", new object[] {
                        pkUtente,
                        valor,
                        pkOrganizacao,
                        pkBiometria,
                        pkHabito,
                        pkActoClinico}, this.VerificarRegrasCodificacaoPatologiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the DataSet result for VerificarRegrasCodificacaoPatologiasCompleted subscribers.
        /// </summary>
        private void OnVerificarRegrasCodificacaoPatologiasOperationCompleted(object arg) {
            if ((this.VerificarRegrasCodificacaoPatologiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificarRegrasCodificacaoPatologiasCompleted(this, new VerificarRegrasCodificacaoPatologiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for an operation whose response carries no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActivaPatologiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActivaPatologiasUtente(System.Guid[] pkPatologiasUtente, System.Guid PkUtente) {
            // The Guid array goes first and the PkUtente Guid second. An empty array is sent as
            // is.
            this.Invoke("ActivaPatologiasUtente", new object[] {
                        pkPatologiasUtente,
                        PkUtente});
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ActivaPatologiasUtenteAsync(System.Guid[] pkPatologiasUtente, System.Guid PkUtente) {
            this.ActivaPatologiasUtenteAsync(pkPatologiasUtente, PkUtente, null);
        }
        
        /// <summary>
        /// Creates the callback once, then starts the call with both arguments.
        /// </summary>
        public void ActivaPatologiasUtenteAsync(System.Guid[] pkPatologiasUtente, System.Guid PkUtente, object userState) {
            if ((this.ActivaPatologiasUtenteOperationCompleted == null)) {
                this.ActivaPatologiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivaPatologiasUtenteOperationCompleted);
            }
            this.InvokeAsync("ActivaPatologiasUtente", new object[] {
                        pkPatologiasUtente,
                        PkUtente}, this.ActivaPatologiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for an operation without a result.
        /// </summary>
        private void OnActivaPatologiasUtenteOperationCompleted(object arg) {
            if ((this.ActivaPatologiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the plain AsyncCompletedEventArgs is used.
                // invokeArgs.Results is not passed on.
                this.ActivaPatologiasUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for InativaPatologiasUtente, which has the same parameter shape as
        /// ActivaPatologiasUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InativaPatologiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InativaPatologiasUtente(System.Guid[] pkPatologiasUtente, System.Guid PkUtente) {
            this.Invoke("InativaPatologiasUtente", new object[] {
                        pkPatologiasUtente,
                        PkUtente});
        }
        
        public void InativaPatologiasUtenteAsync(System.Guid[] pkPatologiasUtente, System.Guid PkUtente) {
            this.InativaPatologiasUtenteAsync(pkPatologiasUtente, PkUtente, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; only success, error or cancellation is reported.
        /// </summary>
        public void InativaPatologiasUtenteAsync(System.Guid[] pkPatologiasUtente, System.Guid PkUtente, object userState) {
            if ((this.InativaPatologiasUtenteOperationCompleted == null)) {
                this.InativaPatologiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInativaPatologiasUtenteOperationCompleted);
            }
            this.InvokeAsync("InativaPatologiasUtente", new object[] {
                        pkPatologiasUtente,
                        PkUtente}, this.InativaPatologiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for InativaPatologiasUtenteCompleted.
        /// </summary>
        private void OnInativaPatologiasUtenteOperationCompleted(object arg) {
            if ((this.InativaPatologiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive only Error, Cancelled and UserState, because this operation
                // yields no value.
                this.InativaPatologiasUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for CriarPatologiasUtente. This operation is exposed only as a blocking call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CriarPatologiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CriarPatologiasUtente(System.Guid pkUtente, System.Guid[] pkPatologias, string sqlUsername) {
            this.Invoke("CriarPatologiasUtente", new object[] {
                        pkUtente,
                        pkPatologias,
                        sqlUsername});
        }
    }
}
