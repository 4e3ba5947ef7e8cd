/*
 * Turns a group of remote SOAP operations into ordinary C# calls on one partial client class.
 * These cover catalogue updates, a nursing-field calculation, pathology and staging updates, a
 * coding-rule check, pathology activation and creation, and record retrieval. Each synchronous
 * method packs its arguments, in signature order, into an object array for Invoke and casts the
 * first returned value. Its Async pair sends the same operation through InvokeAsync, and a private
 * handler converts the framework's completion arguments into that operation's own Completed event.
 * The callback delegate for each operation lives in its own field, is created on the first
 * asynchronous call and is then reused. An asynchronous result reaches callers only through the
 * matching event.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Literal use with Wrapped style means XmlSerializer writes the argument as a child
        /// element inside a wrapper element named after the operation. Renaming the parameter
        /// therefore changes the element name the service receives, and the action and both
        /// namespaces here must match the service's contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEDiagnosticoIndividual" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEDiagnosticoIndividual(DSCatalogosCIPEIndividuais alteracoes) {
            // Invoke finds the operation by the method name given as its first argument, so this
            // string must stay equal to the C# method name. Array entries are matched to
            // parameters by position. A SOAP fault from the server is thrown here as a
            // SoapException rather than returned as false.
            object[] results = this.Invoke("ActualizarCatalogoCIPEDiagnosticoIndividual", new object[] {
                        alteracoes});
            // results[0] holds the deserialized return element. The cast unboxes it to bool, so a
            // reply whose first value is not a bool throws InvalidCastException instead of
            // returning.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a completion started this way carries no caller-supplied
        /// token to tell it apart from others.
        /// </summary>
        public void ActualizarCatalogoCIPEDiagnosticoIndividualAsync(DSCatalogosCIPEIndividuais alteracoes) {
            this.ActualizarCatalogoCIPEDiagnosticoIndividualAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the server. userState is handed back unchanged in
        /// the completion event, so overlapping requests can be matched to their replies.
        /// </summary>
        public void ActualizarCatalogoCIPEDiagnosticoIndividualAsync(DSCatalogosCIPEIndividuais alteracoes, object userState) {
            // The delegate is built on the first asynchronous call for this client instance, and
            // later calls reuse it, so every completion runs through the same handler method.
            if ((this.ActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted);
            }
            // The operation name and argument order here must match the synchronous call. The
            // framework posts the completion back through the synchronization context that was
            // current when this call was made, so under a UI context the handler runs on that
            // thread.
            this.InvokeAsync("ActualizarCatalogoCIPEDiagnosticoIndividual", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the request finishes, whether it succeeded, failed or was cancelled. arg is
        /// the InvokeCompletedEventArgs the framework posts, which is why a direct cast is used.
        /// </summary>
        private void OnActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped without notice,
            // because the event is the only channel for the asynchronous result.
            if ((this.ActualizarCatalogoCIPEDiagnosticoIndividualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed argument
                // class. Handlers should check Error and Cancelled before using the result.
                this.ActualizarCatalogoCIPEDiagnosticoIndividualCompleted(this, new ActualizarCatalogoCIPEDiagnosticoIndividualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same individual catalogue data set type as the diagnosis call above. On the
        /// wire the two calls differ only in their action and wrapper element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEIntervencaoIndividual" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEIntervencaoIndividual(DSCatalogosCIPEIndividuais alteracoes) {
            // A data set travels as a DiffGram, so added, modified and deleted row states reach
            // the service along with the values. Calling AcceptChanges before this would make
            // every row look unchanged to the server.
            object[] results = this.Invoke("ActualizarCatalogoCIPEIntervencaoIndividual", new object[] {
                        alteracoes});
            // The bool is the server's answer as sent. Nothing here inspects it, so the caller
            // must handle a false reply.
            return ((bool)(results[0]));
        }
        
        public void ActualizarCatalogoCIPEIntervencaoIndividualAsync(DSCatalogosCIPEIndividuais alteracoes) {
            this.ActualizarCatalogoCIPEIntervencaoIndividualAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Nothing stops this from being started while other calls on the same client are in
        /// flight. Each completion arrives separately through the event with its own userState.
        /// </summary>
        public void ActualizarCatalogoCIPEIntervencaoIndividualAsync(DSCatalogosCIPEIndividuais alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted == null)) {
                // Lazy creation means no delegate exists until this operation is first called
                // asynchronously.
                this.ActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted);
            }
            this.InvokeAsync("ActualizarCatalogoCIPEIntervencaoIndividual", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completions only for the intervention variant. Its result is raised as this
        /// operation's own event, not the diagnosis event above.
        /// </summary>
        private void OnActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEIntervencaoIndividualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCatalogoCIPEIntervencaoIndividualCompleted(this, new ActualizarCatalogoCIPEIntervencaoIndividualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the non-individual catalogue data set type, unlike the two operations above.
        /// Passing the individual type does not compile, which keeps the two families apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEDiagnostico", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEDiagnostico(DSCatalogosCIPE alteracoes) {
            // A transport failure, such as a timeout or an unreachable endpoint, is thrown from
            // Invoke as a WebException before any cast is attempted.
            object[] results = this.Invoke("ActualizarCatalogoCIPEDiagnostico", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        public void ActualizarCatalogoCIPEDiagnosticoAsync(DSCatalogosCIPE alteracoes) {
            this.ActualizarCatalogoCIPEDiagnosticoAsync(alteracoes, null);
        }
        
        /// <summary>
        /// The Async overloads carry no SOAP attribute of their own. The framework builds the
        /// request from the attribute on the synchronous method named in the InvokeAsync call.
        /// </summary>
        public void ActualizarCatalogoCIPEDiagnosticoAsync(DSCatalogosCIPE alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEDiagnosticoOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEDiagnosticoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEDiagnosticoOperationCompleted);
            }
            // This name string must keep matching the synchronous method's name for the reason
            // above. A mismatch breaks only the asynchronous path, while synchronous calls go on
            // working.
            this.InvokeAsync("ActualizarCatalogoCIPEDiagnostico", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEDiagnosticoOperationCompleted, userState);
        }
        
        private void OnActualizarCatalogoCIPEDiagnosticoOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEDiagnosticoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument class wraps the same Results array the synchronous method
                // reads at index 0.
                this.ActualizarCatalogoCIPEDiagnosticoCompleted(this, new ActualizarCatalogoCIPEDiagnosticoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the diagnosis catalogue call above except for the action, and the reply is
        /// again read as one bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEIntervencao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEIntervencao(DSCatalogosCIPE alteracoes) {
            // Row states in the data set decide what the service treats as changed, just as for
            // the other catalogue updates.
            object[] results = this.Invoke("ActualizarCatalogoCIPEIntervencao", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        public void ActualizarCatalogoCIPEIntervencaoAsync(DSCatalogosCIPE alteracoes) {
            this.ActualizarCatalogoCIPEIntervencaoAsync(alteracoes, null);
        }
        
        /// <summary>
        /// userState can be any object, including null. It is not sent to the server and only
        /// travels inside the client.
        /// </summary>
        public void ActualizarCatalogoCIPEIntervencaoAsync(DSCatalogosCIPE alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEIntervencaoOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEIntervencaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEIntervencaoOperationCompleted);
            }
            this.InvokeAsync("ActualizarCatalogoCIPEIntervencao", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEIntervencaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion for the catalogue intervention call into its typed event.
        /// </summary>
        private void OnActualizarCatalogoCIPEIntervencaoOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEIntervencaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCatalogoCIPEIntervencaoCompleted(this, new ActualizarCatalogoCIPEIntervencaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The third catalogue update takes the same data set type as the two before it. Only the
        /// operation name selects the server routine.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCatalogoCIPEResultados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCatalogoCIPEResultados(DSCatalogosCIPE alteracoes) {
            // The data set is serialized when Invoke runs, so edits made to it afterwards are not
            // part of this request.
            object[] results = this.Invoke("ActualizarCatalogoCIPEResultados", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        public void ActualizarCatalogoCIPEResultadosAsync(DSCatalogosCIPE alteracoes) {
            this.ActualizarCatalogoCIPEResultadosAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Separate operations keep separate delegate fields, so starting this call does not touch
        /// the handlers of the other catalogue updates.
        /// </summary>
        public void ActualizarCatalogoCIPEResultadosAsync(DSCatalogosCIPE alteracoes, object userState) {
            if ((this.ActualizarCatalogoCIPEResultadosOperationCompleted == null)) {
                this.ActualizarCatalogoCIPEResultadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCatalogoCIPEResultadosOperationCompleted);
            }
            this.InvokeAsync("ActualizarCatalogoCIPEResultados", new object[] {
                        alteracoes}, this.ActualizarCatalogoCIPEResultadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the results event with the server's bool inside the typed arguments.
        /// </summary>
        private void OnActualizarCatalogoCIPEResultadosOperationCompleted(object arg) {
            if ((this.ActualizarCatalogoCIPEResultadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCatalogoCIPEResultadosCompleted(this, new ActualizarCatalogoCIPEResultadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three string arrays and a flag. For example, arrays of lengths 2, 1 and 0 with
        /// protocolos true are packed as the four-entry array {arrayDiagnostico, arrayAccao,
        /// arrayResultado, true}, and each array becomes a list of child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalculaCamposActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CalculaCamposActosEnfermagem(string[] arrayDiagnostico, string[] arrayAccao, string[] arrayResultado, bool protocolos) {
            // The entries must follow the parameter order of the signature. Swapping two arrays
            // here would send the data under the wrong element names without any compile-time
            // error.
            object[] results = this.Invoke("CalculaCamposActosEnfermagem", new object[] {
                        arrayDiagnostico,
                        arrayAccao,
                        arrayResultado,
                        protocolos});
            // The returned array comes from the server as is. Its length and the meaning of each
            // index are set by the service, not by this method.
            return ((string[])(results[0]));
        }
        
        public void CalculaCamposActosEnfermagemAsync(string[] arrayDiagnostico, string[] arrayAccao, string[] arrayResultado, bool protocolos) {
            this.CalculaCamposActosEnfermagemAsync(arrayDiagnostico, arrayAccao, arrayResultado, protocolos, null);
        }
        
        /// <summary>
        /// The bool is boxed into the object array, so it always travels as a value and is never
        /// null.
        /// </summary>
        public void CalculaCamposActosEnfermagemAsync(string[] arrayDiagnostico, string[] arrayAccao, string[] arrayResultado, bool protocolos, object userState) {
            if ((this.CalculaCamposActosEnfermagemOperationCompleted == null)) {
                this.CalculaCamposActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaCamposActosEnfermagemOperationCompleted);
            }
            // Argument order must be identical to the synchronous packing above, because the
            // framework pairs entries with that method's parameters by position.
            this.InvokeAsync("CalculaCamposActosEnfermagem", new object[] {
                        arrayDiagnostico,
                        arrayAccao,
                        arrayResultado,
                        protocolos}, this.CalculaCamposActosEnfermagemOperationCompleted, userState);
        }
        
        private void OnCalculaCamposActosEnfermagemOperationCompleted(object arg) {
            if ((this.CalculaCamposActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments expose the string array the server returned. On error or
                // cancellation there is no usable result.
                this.CalculaCamposActosEnfermagemCompleted(this, new CalculaCamposActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the request body carries only the empty wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterMotivosCancelamentoIntervencoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsMotivosCancelamentoIntervencoes ObterMotivosCancelamentoIntervencoes() {
            // An empty array matches the zero declared parameters, and the single reply is cast to
            // the typed data set DsMotivosCancelamentoIntervencoes.
            object[] results = this.Invoke("ObterMotivosCancelamentoIntervencoes", new object[0]);
            return ((DsMotivosCancelamentoIntervencoes)(results[0]));
        }
        
        public void ObterMotivosCancelamentoIntervencoesAsync() {
            this.ObterMotivosCancelamentoIntervencoesAsync(null);
        }
        
        /// <summary>
        /// With no arguments, userState is the only thing a caller can use to tell one pending
        /// request from another.
        /// </summary>
        public void ObterMotivosCancelamentoIntervencoesAsync(object userState) {
            if ((this.ObterMotivosCancelamentoIntervencoesOperationCompleted == null)) {
                this.ObterMotivosCancelamentoIntervencoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMotivosCancelamentoIntervencoesOperationCompleted);
            }
            // new object[0] is passed here too, matching the parameterless synchronous signature.
            this.InvokeAsync("ObterMotivosCancelamentoIntervencoes", new object[0], this.ObterMotivosCancelamentoIntervencoesOperationCompleted, userState);
        }
        
        private void OnObterMotivosCancelamentoIntervencoesOperationCompleted(object arg) {
            if ((this.ObterMotivosCancelamentoIntervencoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the retrieved data set inside the typed event arguments.
                this.ObterMotivosCancelamentoIntervencoesCompleted(this, new ObterMotivosCancelamentoIntervencoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the staging data set plus a second, untyped DataSet, and both are serialized into
        /// the request. The int reply is passed back unchanged, and the service decides what it
        /// means.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPatologiasOncolog", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPatologiasOncolog(DSEstadiamentos alteracoes, System.Data.DataSet dslog) {
            // dslog is a plain DataSet, so its tables travel with whatever schema they carry at
            // call time.
            object[] results = this.Invoke("ActualizarPatologiasOncolog", new object[] {
                        alteracoes,
                        dslog});
            // The cast unboxes the reply, so the server's value must deserialize as an int for
            // this to succeed.
            return ((int)(results[0]));
        }
        
        public void ActualizarPatologiasOncologAsync(DSEstadiamentos alteracoes, System.Data.DataSet dslog) {
            this.ActualizarPatologiasOncologAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// Both data sets are captured into the argument array now, but they are serialized only
        /// when the request is actually sent.
        /// </summary>
        public void ActualizarPatologiasOncologAsync(DSEstadiamentos alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarPatologiasOncologOperationCompleted == null)) {
                this.ActualizarPatologiasOncologOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasOncologOperationCompleted);
            }
            this.InvokeAsync("ActualizarPatologiasOncolog", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarPatologiasOncologOperationCompleted, userState);
        }
        
        private void OnActualizarPatologiasOncologOperationCompleted(object arg) {
            if ((this.ActualizarPatologiasOncologCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasOncologCompleted(this, new ActualizarPatologiasOncologCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same signature as the call above. Only the operation name and action decide
        /// which server routine receives the same pair of data sets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEstadiamentos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarEstadiamentos(DSEstadiamentos alteracoes, System.Data.DataSet dslog) {
            // Row states in alteracoes decide which staging rows the service sees as added,
            // changed or deleted.
            object[] results = this.Invoke("ActualizarEstadiamentos", new object[] {
                        alteracoes,
                        dslog});
            return ((int)(results[0]));
        }
        
        public void ActualizarEstadiamentosAsync(DSEstadiamentos alteracoes, System.Data.DataSet dslog) {
            this.ActualizarEstadiamentosAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate creation as every other asynchronous operation in this
        /// class.
        /// </summary>
        public void ActualizarEstadiamentosAsync(DSEstadiamentos alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarEstadiamentosOperationCompleted == null)) {
                this.ActualizarEstadiamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstadiamentosOperationCompleted);
            }
            this.InvokeAsync("ActualizarEstadiamentos", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarEstadiamentosOperationCompleted, userState);
        }
        
        private void OnActualizarEstadiamentosOperationCompleted(object arg) {
            if ((this.ActualizarEstadiamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the integer reply to subscribers inside the typed arguments.
                this.ActualizarEstadiamentosCompleted(this, new ActualizarEstadiamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The last three parameters are nullable and marked IsNullable, so a null is sent as an
        /// element flagged xsi:nil rather than left out. For example, pkBiometria 7 with pkHabito
        /// null sends a pkBiometria element holding 7 and a nil pkHabito element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificarRegrasCodificacaoPatologias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet VerificarRegrasCodificacaoPatologias(System.Guid pkUtente, decimal valor, System.Guid pkOrganizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkBiometria, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkHabito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkActoClinico) {
            // The decimal valor is written in invariant XML number form, so 12.5 goes as 12.5
            // whatever the client's culture. The three Guid keys are sent as their string form.
            object[] results = this.Invoke("VerificarRegrasCodificacaoPatologias", new object[] {
                        pkUtente,
                        valor,
                        pkOrganizacao,
                        pkBiometria,
                        pkHabito,
                        pkActoClinico});
            // The reply is an untyped DataSet, so its tables and columns are whatever the server's
            // response describes.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// These overloads leave off the XmlElement attributes. Nil handling still applies, because
        /// serialization follows the attributes on the synchronous method.
        /// </summary>
        public void VerificarRegrasCodificacaoPatologiasAsync(System.Guid pkUtente, decimal valor, System.Guid pkOrganizacao, System.Nullable<int> pkBiometria, System.Nullable<int> pkHabito, System.Nullable<System.Guid> pkActoClinico) {
            this.VerificarRegrasCodificacaoPatologiasAsync(pkUtente, valor, pkOrganizacao, pkBiometria, pkHabito, pkActoClinico, null);
        }
        
        public void VerificarRegrasCodificacaoPatologiasAsync(System.Guid pkUtente, decimal valor, System.Guid pkOrganizacao, System.Nullable<int> pkBiometria, System.Nullable<int> pkHabito, System.Nullable<System.Guid> pkActoClinico, object userState) {
            if ((this.VerificarRegrasCodificacaoPatologiasOperationCompleted == null)) {
                this.VerificarRegrasCodificacaoPatologiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarRegrasCodificacaoPatologiasOperationCompleted);
            }
            // The six values must stay in the synchronous signature's order, with the nullable
            // ones last.
            this.InvokeAsync("VerificarRegrasCodificacaoPatologias", new object[] {
                        pkUtente,
                        valor,
                        pkOrganizacao,
                        pkBiometria,
                        pkHabito,
                        pkActoClinico}, this.VerificarRegrasCodificacaoPatologiasOperationCompleted, userState);
        }
        
        private void OnVerificarRegrasCodificacaoPatologiasOperationCompleted(object arg) {
            if ((this.VerificarRegrasCodificacaoPatologiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the returned DataSet through in the typed event arguments.
                this.VerificarRegrasCodificacaoPatologiasCompleted(this, new VerificarRegrasCodificacaoPatologiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing. The response carries no value, and Invoke's result array is not read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActivaPatologiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActivaPatologiasUtente(System.Guid[] pkPatologiasUtente, System.Guid PkUtente) {
            // With a void operation, success is shown only by the absence of an exception, and a
            // server fault still arrives as a SoapException.
            this.Invoke("ActivaPatologiasUtente", new object[] {
                        pkPatologiasUtente,
                        PkUtente});
        }
        
        public void ActivaPatologiasUtenteAsync(System.Guid[] pkPatologiasUtente, System.Guid PkUtente) {
            this.ActivaPatologiasUtenteAsync(pkPatologiasUtente, PkUtente, null);
        }
        
        /// <summary>
        /// The key array is placed in the argument array by reference when the call starts, so it
        /// should not be changed until the call completes.
        /// </summary>
        public void ActivaPatologiasUtenteAsync(System.Guid[] pkPatologiasUtente, System.Guid PkUtente, object userState) {
            if ((this.ActivaPatologiasUtenteOperationCompleted == null)) {
                this.ActivaPatologiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivaPatologiasUtenteOperationCompleted);
            }
            this.InvokeAsync("ActivaPatologiasUtente", new object[] {
                        pkPatologiasUtente,
                        PkUtente}, this.ActivaPatologiasUtenteOperationCompleted, userState);
        }
        
        private void OnActivaPatologiasUtenteOperationCompleted(object arg) {
            if ((this.ActivaPatologiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is nothing to wrap, so plain AsyncCompletedEventArgs
                // carries only Error, Cancelled and UserState.
                this.ActivaPatologiasUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same argument shape and order as the activation call: the key array first,
        /// then PkUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InativaPatologiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InativaPatologiasUtente(System.Guid[] pkPatologiasUtente, System.Guid PkUtente) {
            // As with activation, a normal return is the only sign of success, since nothing comes
            // back.
            this.Invoke("InativaPatologiasUtente", new object[] {
                        pkPatologiasUtente,
                        PkUtente});
        }
        
        public void InativaPatologiasUtenteAsync(System.Guid[] pkPatologiasUtente, System.Guid PkUtente) {
            this.InativaPatologiasUtenteAsync(pkPatologiasUtente, PkUtente, null);
        }
        
        public void InativaPatologiasUtenteAsync(System.Guid[] pkPatologiasUtente, System.Guid PkUtente, object userState) {
            if ((this.InativaPatologiasUtenteOperationCompleted == null)) {
                this.InativaPatologiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInativaPatologiasUtenteOperationCompleted);
            }
            // Uses its own delegate field, so activation and inactivation completions never share
            // a handler.
            this.InvokeAsync("InativaPatologiasUtente", new object[] {
                        pkPatologiasUtente,
                        PkUtente}, this.InativaPatologiasUtenteOperationCompleted, userState);
        }
        
        private void OnInativaPatologiasUtenteOperationCompleted(object arg) {
            if ((this.InativaPatologiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with no result payload, only the outcome flags and userState.
                this.InativaPatologiasUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The argument order differs from the two calls above: the single key comes first, then
        /// the key array, then the string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CriarPatologiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CriarPatologiasUtente(System.Guid pkUtente, System.Guid[] pkPatologias, string sqlUsername) {
            // The three entries must follow that order. Putting pkPatologias first would send it
            // under the wrong element name.
            this.Invoke("CriarPatologiasUtente", new object[] {
                        pkUtente,
                        pkPatologias,
                        sqlUsername});
        }
        
        public void CriarPatologiasUtenteAsync(System.Guid pkUtente, System.Guid[] pkPatologias, string sqlUsername) {
            this.CriarPatologiasUtenteAsync(pkUtente, pkPatologias, sqlUsername, null);
        }
        
        /// <summary>
        /// The string argument is packed alongside the keys and serialized with them when the
        /// request is sent.
        /// </summary>
        public void CriarPatologiasUtenteAsync(System.Guid pkUtente, System.Guid[] pkPatologias, string sqlUsername, object userState) {
            if ((this.CriarPatologiasUtenteOperationCompleted == null)) {
                this.CriarPatologiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarPatologiasUtenteOperationCompleted);
            }
            this.InvokeAsync("CriarPatologiasUtente", new object[] {
                        pkUtente,
                        pkPatologias,
                        sqlUsername}, this.CriarPatologiasUtenteOperationCompleted, userState);
        }
        
        private void OnCriarPatologiasUtenteOperationCompleted(object arg) {
            if ((this.CriarPatologiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only error, cancellation and userState reach
                // subscribers.
                this.CriarPatologiasUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkHealthProblem may be null, in which case it is sent as a nil element. The two dates
        /// are required and are written as xsd:dateTime text, so their Kind decides whether a Z or
        /// a time-zone offset is included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetSINAN", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClassSINAN[] GetSINAN([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthProblem, System.DateTime startDate, System.DateTime endDate) {
            // The dates are sent as given, and this method does not check that startDate precedes
            // endDate.
            object[] results = this.Invoke("GetSINAN", new object[] {
                        pkHealthProblem,
                        startDate,
                        endDate});
            // Each element of the returned array is built by XmlSerializer from the response, so
            // only the serializable members of ClassSINAN are filled.
            return ((ClassSINAN[])(results[0]));
        }
        
        public void GetSINANAsync(System.Nullable<System.Guid> pkHealthProblem, System.DateTime startDate, System.DateTime endDate) {
            this.GetSINANAsync(pkHealthProblem, startDate, endDate, null);
        }
        
        /// <summary>
        /// The nullable key is boxed into the argument array, and a null key stays null through to
        /// serialization.
        /// </summary>
        public void GetSINANAsync(System.Nullable<System.Guid> pkHealthProblem, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.GetSINANOperationCompleted == null)) {
                this.GetSINANOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSINANOperationCompleted);
            }
            this.InvokeAsync("GetSINAN", new object[] {
                        pkHealthProblem,
                        startDate,
                        endDate}, this.GetSINANOperationCompleted, userState);
        }
        
        private void OnGetSINANOperationCompleted(object arg) {
            if ((this.GetSINANCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the returned ClassSINAN array in the typed event arguments.
                this.GetSINANCompleted(this, new GetSINANCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Besides two Guid keys and a user name string, a BreakTheGlassAccessDetail object is
        /// serialized into the request through its public members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBaixas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBaixas ObterDSBaixas(System.Guid utente, string utilizador, System.Guid uti, BreakTheGlassAccessDetail btgDetailDetail) {
            // Order matches the signature: utente, utilizador, uti, then btgDetailDetail.
            object[] results = this.Invoke("ObterDSBaixas", new object[] {
                        utente,
                        utilizador,
                        uti,
                        btgDetailDetail});
            // The typed data set is rebuilt on the client from the response XML. Later edits to it
            // stay local until it is sent back, for example through ActualizarBaixas.
            return ((DSBaixas)(results[0]));
        }
        
        public void ObterDSBaixasAsync(System.Guid utente, string utilizador, System.Guid uti, BreakTheGlassAccessDetail btgDetailDetail) {
            this.ObterDSBaixasAsync(utente, utilizador, uti, btgDetailDetail, null);
        }
        
        /// <summary>
        /// All four arguments, including the access-detail object, are held by reference until the
        /// request is serialized.
        /// </summary>
        public void ObterDSBaixasAsync(System.Guid utente, string utilizador, System.Guid uti, BreakTheGlassAccessDetail btgDetailDetail, object userState) {
            if ((this.ObterDSBaixasOperationCompleted == null)) {
                this.ObterDSBaixasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBaixasOperationCompleted);
            }
            this.InvokeAsync("ObterDSBaixas", new object[] {
                        utente,
                        utilizador,
                        uti,
                        btgDetailDetail}, this.ObterDSBaixasOperationCompleted, userState);
        }
        
        private void OnObterDSBaixasOperationCompleted(object arg) {
            if ((this.ObterDSBaixasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the retrieved DSBaixas inside the typed event arguments.
                this.ObterDSBaixasCompleted(this, new ObterDSBaixasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSBaixas data set together with a second, untyped DataSet and returns the
        /// server's integer reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBaixas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarBaixas(DSBaixas alteracoes, System.Data.DataSet dslog) {
            // The DiffGram row states in alteracoes decide what the service treats as added,
            // changed or deleted. Edits accepted with AcceptChanges before this call are not
            // reported as changes.
            object[] results = this.Invoke("ActualizarBaixas", new object[] {
                        alteracoes,
                        dslog});
            // The int is passed back without interpretation, and the service decides what counts
            // as success.
            return ((int)(results[0]));
        }
    }
}
