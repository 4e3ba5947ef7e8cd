/*
 * Client proxy that turns method calls into SOAP document/literal requests in the processoclinico
 * namespace and turns the replies back into .NET values: typed DataSets, response objects,
 * booleans and integers. Every remote operation has three forms: a blocking method that packs its
 * arguments into an object array for Invoke and casts the first result, an Async overload without
 * userState that forwards null, and an Async overload that lazily creates a SendOrPostCallback
 * field and passes it to InvokeAsync. When an asynchronous call finishes, the matching private
 * On...OperationCompleted handler unwraps InvokeCompletedEventArgs and raises the public Completed
 * event with a typed event-args object. CancelAsync forwards to the base class, and a private
 * helper tests whether a URL names localhost on a port of 1024 or above.
 */
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// SOAPAction and namespaces must match what the server's WSDL declares, or the server will
        /// not route the request. Wrapped literal style puts the arguments inside an element named
        /// after the operation, and each parameter name becomes an XML element name. Renaming
        /// PkPatologiaUtente therefore changes the message on the wire, not just the C# signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ExistemRegistosAssociadosAoProblemaSau" +
            "de", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistemRegistosAssociadosAoProblemaSaude(System.Guid PkPatologiaUtente) {
            // Invoke finds the operation's metadata by this method name, so the string must stay
            // identical to the C# method name. The object array must list the arguments in the
            // same order as the parameters. A SOAP fault from the server surfaces here as an
            // exception instead of a return value.
            object[] results = this.Invoke("ExistemRegistosAssociadosAoProblemaSaude", new object[] {
                        PkPatologiaUtente});
            // results[0] holds the deserialized return value. Unboxing it to bool throws if the
            // reply carried no value, because a null object cannot be unboxed to a value type.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so this call has no caller-supplied token that CancelAsync
        /// could later be given to pick it out.
        /// </summary>
        public void ExistemRegistosAssociadosAoProblemaSaudeAsync(System.Guid PkPatologiaUtente) {
            this.ExistemRegistosAssociadosAoProblemaSaudeAsync(PkPatologiaUtente, null);
        }
        
        /// <summary>
        /// Returns immediately; the answer arrives later through
        /// ExistemRegistosAssociadosAoProblemaSaudeCompleted. userState travels with the call and
        /// comes back on the event args, letting a caller tell apart several outstanding requests.
        /// </summary>
        public void ExistemRegistosAssociadosAoProblemaSaudeAsync(System.Guid PkPatologiaUtente, object userState) {
            // The callback delegate is built once on first use and then reused by every later
            // async call of this operation, so no new delegate is allocated per request.
            if ((this.ExistemRegistosAssociadosAoProblemaSaudeOperationCompleted == null)) {
                this.ExistemRegistosAssociadosAoProblemaSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistemRegistosAssociadosAoProblemaSaudeOperationCompleted);
            }
            // InvokeAsync sends the request on a background path and later posts the callback
            // through the synchronization context captured at the call. In a UI application, that
            // usually means the completion handler runs on the calling UI thread.
            this.InvokeAsync("ExistemRegistosAssociadosAoProblemaSaude", new object[] {
                        PkPatologiaUtente}, this.ExistemRegistosAssociadosAoProblemaSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for InvokeAsync. arg is the base class's InvokeCompletedEventArgs,
        /// which carries results, any error, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnExistemRegistosAssociadosAoProblemaSaudeOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped silently. Errors
            // from async calls are never thrown and only reach a handler through the Error
            // property.
            if ((this.ExistemRegistosAssociadosAoProblemaSaudeCompleted != null)) {
                // This cast relies on InvokeAsync always passing InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is wrapped in a typed args class. Reading its result
                // property is expected to rethrow a stored Error or report cancellation instead of
                // returning a value.
                this.ExistemRegistosAssociadosAoProblemaSaudeCompleted(this, new ExistemRegistosAssociadosAoProblemaSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped literal binding again: the six parameter names below become element names inside
        /// the request wrapper, so they and their order must match the server contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPatologiasProfissionaisUtent" +
            "es", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizaPatologiasReturn ActualizarPatologiasProfissionaisUtentes(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            // The two typed DataSets and the plain DataSet are serialized to XML by the SOAP layer
            // alongside the Guids and flags. A large DataSet makes the request grow accordingly.
            object[] results = this.Invoke("ActualizarPatologiasProfissionaisUtentes", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog});
            // The reply is deserialized into an ActualizaPatologiasReturn instance. A null reply
            // casts to null here rather than throwing, unlike the bool and int operations.
            return ((ActualizaPatologiasReturn)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards every argument unchanged plus a null userState.
        /// </summary>
        public void ActualizarPatologiasProfissionaisUtentesAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog) {
            this.ActualizarPatologiasProfissionaisUtentesAsync(alteracoes, VerificarProtocolosAssociarUtente, pkUtente, pkPatologia, sexoUtente, dslog, null);
        }
        
        /// <summary>
        /// The seven-argument form is where the callback is prepared and the request is queued. The
        /// caller must keep the DataSets unchanged until completion, because serialization may
        /// happen after this method returns.
        /// </summary>
        public void ActualizarPatologiasProfissionaisUtentesAsync(DSPatologiasUtente alteracoes, bool VerificarProtocolosAssociarUtente, System.Guid pkUtente, System.Guid pkPatologia, bool sexoUtente, System.Data.DataSet dslog, object userState) {
            // Same lazy, one-time creation of the completion delegate as the other operations. The
            // field is shared by all concurrent calls of this operation.
            if ((this.ActualizarPatologiasProfissionaisUtentesOperationCompleted == null)) {
                this.ActualizarPatologiasProfissionaisUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPatologiasProfissionaisUtentesOperationCompleted);
            }
            // Argument order here must mirror the blocking version exactly, because both are
            // matched to the same operation metadata by position.
            this.InvokeAsync("ActualizarPatologiasProfissionaisUtentes", new object[] {
                        alteracoes,
                        VerificarProtocolosAssociarUtente,
                        pkUtente,
                        pkPatologia,
                        sexoUtente,
                        dslog}, this.ActualizarPatologiasProfissionaisUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarPatologiasProfissionaisUtentesCompleted only when a handler is
        /// attached. The typed args exposes the ActualizaPatologiasReturn from Results[0].
        /// </summary>
        private void OnActualizarPatologiasProfissionaisUtentesOperationCompleted(object arg) {
            if ((this.ActualizarPatologiasProfissionaisUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPatologiasProfissionaisUtentesCompleted(this, new ActualizarPatologiasProfissionaisUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless operation: the request wrapper element has no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDsPatologiasDeclaracaoObrigatori" +
            "a", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasObrigatorias ObterDsPatologiasDeclaracaoObrigatoria() {
            // An empty array, not null, is passed so that Invoke sees zero arguments for an
            // operation declared with none.
            object[] results = this.Invoke("ObterDsPatologiasDeclaracaoObrigatoria", new object[0]);
            // Returns a DSPatologiasObrigatorias typed DataSet rebuilt from the reply XML, or null
            // when the reply has no value.
            return ((DSPatologiasObrigatorias)(results[0]));
        }
        
        /// <summary>
        /// Starts the parameterless fetch with no userState token.
        /// </summary>
        public void ObterDsPatologiasDeclaracaoObrigatoriaAsync() {
            this.ObterDsPatologiasDeclaracaoObrigatoriaAsync(null);
        }
        
        /// <summary>
        /// The callback field is created on first use and reused afterward.
        /// </summary>
        public void ObterDsPatologiasDeclaracaoObrigatoriaAsync(object userState) {
            if ((this.ObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted == null)) {
                this.ObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted);
            }
            // Same empty argument array as the blocking call, followed by the completion delegate
            // and the caller's token.
            this.InvokeAsync("ObterDsPatologiasDeclaracaoObrigatoria", new object[0], this.ObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completed result to ObterDsPatologiasDeclaracaoObrigatoriaCompleted, if
        /// anyone listens, through its typed args class.
        /// </summary>
        private void OnObterDsPatologiasDeclaracaoObrigatoriaOperationCompleted(object arg) {
            if ((this.ObterDsPatologiasDeclaracaoObrigatoriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDsPatologiasDeclaracaoObrigatoriaCompleted(this, new ObterDsPatologiasDeclaracaoObrigatoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the parameterless fetch above, this operation takes one Guid. Its reply type is
        /// the same DSPatologiasObrigatorias DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosPatologiaDeclaracaoObrigato" +
            "ria", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasObrigatorias ObterDadosPatologiaDeclaracaoObrigatoria(System.Guid pkPatologia) {
            // The Guid is serialized in its standard text form. Guid.Empty is sent like any other
            // value, and the client does nothing special with it.
            object[] results = this.Invoke("ObterDadosPatologiaDeclaracaoObrigatoria", new object[] {
                        pkPatologia});
            // The cast yields null if the server returns an empty element.
            return ((DSPatologiasObrigatorias)(results[0]));
        }
        
        /// <summary>
        /// Overload without a token, forwarding pkPatologia and null.
        /// </summary>
        public void ObterDadosPatologiaDeclaracaoObrigatoriaAsync(System.Guid pkPatologia) {
            this.ObterDadosPatologiaDeclaracaoObrigatoriaAsync(pkPatologia, null);
        }
        
        /// <summary>
        /// Lazily wires OnObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted as the
        /// callback, then starts the call with the single Guid argument.
        /// </summary>
        public void ObterDadosPatologiaDeclaracaoObrigatoriaAsync(System.Guid pkPatologia, object userState) {
            if ((this.ObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted == null)) {
                this.ObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted);
            }
            this.InvokeAsync("ObterDadosPatologiaDeclaracaoObrigatoria", new object[] {
                        pkPatologia}, this.ObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventArgs and
        /// raises the event only when it has subscribers.
        /// </summary>
        private void OnObterDadosPatologiaDeclaracaoObrigatoriaOperationCompleted(object arg) {
            if ((this.ObterDadosPatologiaDeclaracaoObrigatoriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosPatologiaDeclaracaoObrigatoriaCompleted(this, new ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes back the same DataSet type that the two fetch operations above return, so a caller
        /// can edit a fetched set and submit it here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSPatologiasDeclaracaoObrigat" +
            "oria", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPatologiasDeclaracaoObrigatoria(DSPatologiasObrigatorias ds) {
            // The whole DataSet is serialized into the request. Its size, not just the edited
            // rows, determines the message size unless the caller trims it first.
            object[] results = this.Invoke("ActualizarDSPatologiasDeclaracaoObrigatoria", new object[] {
                        ds});
            // Boolean reply; unboxing throws if the server sent no value.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPatologiasDeclaracaoObrigatoriaAsync(DSPatologiasObrigatorias ds) {
            this.ActualizarDSPatologiasDeclaracaoObrigatoriaAsync(ds, null);
        }
        
        /// <summary>
        /// The DataSet reference is captured in the argument array, so changes made to it before
        /// the request is serialized may end up in the message.
        /// </summary>
        public void ActualizarDSPatologiasDeclaracaoObrigatoriaAsync(DSPatologiasObrigatorias ds, object userState) {
            if ((this.ActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted == null)) {
                this.ActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPatologiasDeclaracaoObrigatoria", new object[] {
                        ds}, this.ActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSPatologiasDeclaracaoObrigatoriaCompleted with the boolean result, any
        /// error and the cancelled flag.
        /// </summary>
        private void OnActualizarDSPatologiasDeclaracaoObrigatoriaOperationCompleted(object arg) {
            if ((this.ActualizarDSPatologiasDeclaracaoObrigatoriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPatologiasDeclaracaoObrigatoriaCompleted(this, new ActualizarDSPatologiasDeclaracaoObrigatoriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction fits on one line here. It must still equal the server's declared action
        /// exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAlergiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlergias ObterDSAlergiasUtentes(System.Guid utente, string utilizador) {
            // Sends the patient Guid and the utilizador string. A null string is serialized by the
            // SOAP layer as an absent or nil element rather than failing on the client.
            object[] results = this.Invoke("ObterDSAlergiasUtentes", new object[] {
                        utente,
                        utilizador});
            // Returns a DSAlergias typed DataSet; the same type is later passed back to
            // ActualizarAlergiasUtentes.
            return ((DSAlergias)(results[0]));
        }
        
        public void ObterDSAlergiasUtentesAsync(System.Guid utente, string utilizador) {
            this.ObterDSAlergiasUtentesAsync(utente, utilizador, null);
        }
        
        /// <summary>
        /// Prepares the shared completion delegate once and queues the two-argument request.
        /// </summary>
        public void ObterDSAlergiasUtentesAsync(System.Guid utente, string utilizador, object userState) {
            if ((this.ObterDSAlergiasUtentesOperationCompleted == null)) {
                this.ObterDSAlergiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlergiasUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSAlergiasUtentes", new object[] {
                        utente,
                        utilizador}, this.ObterDSAlergiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the DSAlergias result to ObterDSAlergiasUtentesCompleted subscribers. Nothing
        /// happens when there are none.
        /// </summary>
        private void OnObterDSAlergiasUtentesOperationCompleted(object arg) {
            if ((this.ObterDSAlergiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAlergiasUtentesCompleted(this, new ObterDSAlergiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same reply type as ObterDSAlergiasUtentes but a different SOAPAction and one extra
        /// parameter, so the two are separate server operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/NewObterDSAlergiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlergias NewObterDSAlergiasUtentes(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // btgAccessDetail is the third element in the wrapper. If it is null, the element is
            // sent empty or omitted, and the server decides how to treat that.
            object[] results = this.Invoke("NewObterDSAlergiasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail});
            return ((DSAlergias)(results[0]));
        }
        
        /// <summary>
        /// Token-less overload forwarding all three arguments.
        /// </summary>
        public void NewObterDSAlergiasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.NewObterDSAlergiasUtentesAsync(utente, utilizador, btgAccessDetail, null);
        }
        
        /// <summary>
        /// Lazily assigns NewObterDSAlergiasUtentesOperationCompleted before starting the call, so
        /// the base class always receives a non-null callback.
        /// </summary>
        public void NewObterDSAlergiasUtentesAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.NewObterDSAlergiasUtentesOperationCompleted == null)) {
                this.NewObterDSAlergiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewObterDSAlergiasUtentesOperationCompleted);
            }
            this.InvokeAsync("NewObterDSAlergiasUtentes", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}, this.NewObterDSAlergiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises NewObterDSAlergiasUtentesCompleted. That event is separate from the one for
        /// ObterDSAlergiasUtentes, so handlers for one never see the other's replies.
        /// </summary>
        private void OnNewObterDSAlergiasUtentesOperationCompleted(object arg) {
            if ((this.NewObterDSAlergiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewObterDSAlergiasUtentesCompleted(this, new NewObterDSAlergiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third allergy read operation: besides the patient and user it takes a record key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAlergiasUtentesByPk", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlergias ObterDSAlergiasUtentesByPk(System.Guid utente, string utilizador, System.Guid pk) {
            // Order matters: utente, utilizador, pk. Swapping the two Guids would still compile
            // but would send each value under the other element name.
            object[] results = this.Invoke("ObterDSAlergiasUtentesByPk", new object[] {
                        utente,
                        utilizador,
                        pk});
            // Returns DSAlergias.
            return ((DSAlergias)(results[0]));
        }
        
        public void ObterDSAlergiasUtentesByPkAsync(System.Guid utente, string utilizador, System.Guid pk) {
            this.ObterDSAlergiasUtentesByPkAsync(utente, utilizador, pk, null);
        }
        
        /// <summary>
        /// Starts the keyed read asynchronously after ensuring the callback delegate exists.
        /// </summary>
        public void ObterDSAlergiasUtentesByPkAsync(System.Guid utente, string utilizador, System.Guid pk, object userState) {
            if ((this.ObterDSAlergiasUtentesByPkOperationCompleted == null)) {
                this.ObterDSAlergiasUtentesByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlergiasUtentesByPkOperationCompleted);
            }
            this.InvokeAsync("ObterDSAlergiasUtentesByPk", new object[] {
                        utente,
                        utilizador,
                        pk}, this.ObterDSAlergiasUtentesByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished keyed read to ObterDSAlergiasUtentesByPkCompleted through its typed
        /// args.
        /// </summary>
        private void OnObterDSAlergiasUtentesByPkOperationCompleted(object arg) {
            if ((this.ObterDSAlergiasUtentesByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAlergiasUtentesByPkCompleted(this, new ObterDSAlergiasUtentesByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation whose reply is an integer rather than a DataSet or flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAlergiasUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarAlergiasUtentes(DSAlergias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // Sends the edited DSAlergias, the patient key and a separate DataSet; both DataSets
            // go into the same request body.
            object[] results = this.Invoke("ActualizarAlergiasUtentes", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // Unboxes the integer reply. A missing value throws here, while the async path
            // surfaces the same problem through the event args instead.
            return ((int)(results[0]));
        }
        
        public void ActualizarAlergiasUtentesAsync(DSAlergias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            this.ActualizarAlergiasUtentesAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <summary>
        /// Queues the three-argument write after the one-time callback setup.
        /// </summary>
        public void ActualizarAlergiasUtentesAsync(DSAlergias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarAlergiasUtentesOperationCompleted == null)) {
                this.ActualizarAlergiasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAlergiasUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarAlergiasUtentes", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarAlergiasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarAlergiasUtentesCompleted; callers must read the integer through the
        /// typed args after checking Error and Cancelled.
        /// </summary>
        private void OnActualizarAlergiasUtentesOperationCompleted(object arg) {
            if ((this.ActualizarAlergiasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarAlergiasUtentesCompleted(this, new ActualizarAlergiasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split with a trailing empty literal; the concatenated value is what
        /// gets sent. Keep it and the method name in step with the server's WSDL.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSActovalraLiosRastreioOncologico" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSActovalraLiosRastreioOncologicoResponse ObterDSActovalraLiosRastreioOncologico(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three arguments in wrapper order: utente, utilizador, btgDetail.
            object[] results = this.Invoke("ObterDSActovalraLiosRastreioOncologico", new object[] {
                        utente,
                        utilizador,
                        btgDetail});
            // The reply is an ObterDSActovalraLiosRastreioOncologicoResponse object rather than a
            // bare DataSet.
            return ((ObterDSActovalraLiosRastreioOncologicoResponse)(results[0]));
        }
        
        public void ObterDSActovalraLiosRastreioOncologicoAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSActovalraLiosRastreioOncologicoAsync(utente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// One-time delegate creation followed by the asynchronous request with the caller's token.
        /// </summary>
        public void ObterDSActovalraLiosRastreioOncologicoAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSActovalraLiosRastreioOncologicoOperationCompleted == null)) {
                this.ObterDSActovalraLiosRastreioOncologicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSActovalraLiosRastreioOncologicoOperationCompleted);
            }
            this.InvokeAsync("ObterDSActovalraLiosRastreioOncologico", new object[] {
                        utente,
                        utilizador,
                        btgDetail}, this.ObterDSActovalraLiosRastreioOncologicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result object to ObterDSActovalraLiosRastreioOncologicoCompleted
        /// subscribers.
        /// </summary>
        private void OnObterDSActovalraLiosRastreioOncologicoOperationCompleted(object arg) {
            if ((this.ObterDSActovalraLiosRastreioOncologicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSActovalraLiosRastreioOncologicoCompleted(this, new ObterDSActovalraLiosRastreioOncologicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write counterpart of the read above: it takes a DSActovalraLiosRastreioOncologico
        /// DataSet plus a second DataSet and a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSActovalraLiosRastreioOncolo" +
            "gico", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSActovalraLiosRastreioOncologico(DSActovalraLiosRastreioOncologico alteracoes, System.Data.DataSet dslog, string sqlUsername) {
            // Argument order here is alteracoes, dslog, sqlUsername, which differs from
            // ActualizarAlergiasUtentes, where the key comes before dslog. Callers should not
            // assume a shared layout.
            object[] results = this.Invoke("ActualizarDSActovalraLiosRastreioOncologico", new object[] {
                        alteracoes,
                        dslog,
                        sqlUsername});
            // Integer reply, unboxed directly.
            return ((int)(results[0]));
        }
        
        public void ActualizarDSActovalraLiosRastreioOncologicoAsync(DSActovalraLiosRastreioOncologico alteracoes, System.Data.DataSet dslog, string sqlUsername) {
            this.ActualizarDSActovalraLiosRastreioOncologicoAsync(alteracoes, dslog, sqlUsername, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate, then sends the same three values as the blocking
        /// form.
        /// </summary>
        public void ActualizarDSActovalraLiosRastreioOncologicoAsync(DSActovalraLiosRastreioOncologico alteracoes, System.Data.DataSet dslog, string sqlUsername, object userState) {
            if ((this.ActualizarDSActovalraLiosRastreioOncologicoOperationCompleted == null)) {
                this.ActualizarDSActovalraLiosRastreioOncologicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosRastreioOncologicoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSActovalraLiosRastreioOncologico", new object[] {
                        alteracoes,
                        dslog,
                        sqlUsername}, this.ActualizarDSActovalraLiosRastreioOncologicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSActovalraLiosRastreioOncologicoCompleted with the integer result
        /// wrapped in its typed args.
        /// </summary>
        private void OnActualizarDSActovalraLiosRastreioOncologicoOperationCompleted(object arg) {
            if ((this.ActualizarDSActovalraLiosRastreioOncologicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActovalraLiosRastreioOncologicoCompleted(this, new ActualizarDSActovalraLiosRastreioOncologicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation returning a DSBiometriasRastreioOncologico DataSet directly, not through
        /// a response wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBiometriasRastreioOncologico", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasRastreioOncologico ObterDSBiometriasRastreioOncologico(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Same three-argument layout as the other btgDetail reads above.
            object[] results = this.Invoke("ObterDSBiometriasRastreioOncologico", new object[] {
                        utente,
                        utilizador,
                        btgDetail});
            // The cast returns null if the reply element was empty.
            return ((DSBiometriasRastreioOncologico)(results[0]));
        }
        
        public void ObterDSBiometriasRastreioOncologicoAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSBiometriasRastreioOncologicoAsync(utente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the read asynchronously after making sure the callback field is set.
        /// </summary>
        public void ObterDSBiometriasRastreioOncologicoAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSBiometriasRastreioOncologicoOperationCompleted == null)) {
                this.ObterDSBiometriasRastreioOncologicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasRastreioOncologicoOperationCompleted);
            }
            this.InvokeAsync("ObterDSBiometriasRastreioOncologico", new object[] {
                        utente,
                        utilizador,
                        btgDetail}, this.ObterDSBiometriasRastreioOncologicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the DataSet to ObterDSBiometriasRastreioOncologicoCompleted listeners.
        /// </summary>
        private void OnObterDSBiometriasRastreioOncologicoOperationCompleted(object arg) {
            if ((this.ObterDSBiometriasRastreioOncologicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBiometriasRastreioOncologicoCompleted(this, new ObterDSBiometriasRastreioOncologicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation taking only the DataSet; no log DataSet or user is sent with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSBiometriasRastreioOncologic" +
            "o", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSBiometriasRastreioOncologico(DSBiometriasRastreioOncologico alteracoes) {
            // A single-element argument array; the wrapper contains just alteracoes.
            object[] results = this.Invoke("ActualizarDSBiometriasRastreioOncologico", new object[] {
                        alteracoes});
            // Integer reply, unboxed; a missing value throws.
            return ((int)(results[0]));
        }
        
        public void ActualizarDSBiometriasRastreioOncologicoAsync(DSBiometriasRastreioOncologico alteracoes) {
            this.ActualizarDSBiometriasRastreioOncologicoAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Prepares the callback once and queues the single-argument write.
        /// </summary>
        public void ActualizarDSBiometriasRastreioOncologicoAsync(DSBiometriasRastreioOncologico alteracoes, object userState) {
            if ((this.ActualizarDSBiometriasRastreioOncologicoOperationCompleted == null)) {
                this.ActualizarDSBiometriasRastreioOncologicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSBiometriasRastreioOncologicoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSBiometriasRastreioOncologico", new object[] {
                        alteracoes}, this.ActualizarDSBiometriasRastreioOncologicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSBiometriasRastreioOncologicoCompleted with the integer outcome.
        /// </summary>
        private void OnActualizarDSBiometriasRastreioOncologicoOperationCompleted(object arg) {
            if ((this.ActualizarDSBiometriasRastreioOncologicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSBiometriasRastreioOncologicoCompleted(this, new ActualizarDSBiometriasRastreioOncologicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array parameter; in wrapped literal style the array becomes a sequence of child
        /// elements under the loadInvalidRecordsDetails element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEstadiamentos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSEstadiamentosResponse ObterDSEstadiamentos(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails) {
            // A null array and an empty array may serialize differently, and the server sees
            // whichever the caller passes.
            object[] results = this.Invoke("ObterDSEstadiamentos", new object[] {
                        utente,
                        utilizador,
                        btgDetail,
                        loadInvalidRecordsDetails});
            // The reply is deserialized into ObterDSEstadiamentosResponse.
            return ((ObterDSEstadiamentosResponse)(results[0]));
        }
        
        /// <summary>
        /// Token-less overload forwarding all four arguments and null.
        /// </summary>
        public void ObterDSEstadiamentosAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails) {
            this.ObterDSEstadiamentosAsync(utente, utilizador, btgDetail, loadInvalidRecordsDetails, null);
        }
        
        /// <summary>
        /// The array reference is captured at this point, so changing its elements before the
        /// request is written may change what is sent.
        /// </summary>
        public void ObterDSEstadiamentosAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails, object userState) {
            if ((this.ObterDSEstadiamentosOperationCompleted == null)) {
                this.ObterDSEstadiamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEstadiamentosOperationCompleted);
            }
            // The four arguments must stay in this order to line up with the operation's parameter
            // metadata.
            this.InvokeAsync("ObterDSEstadiamentos", new object[] {
                        utente,
                        utilizador,
                        btgDetail,
                        loadInvalidRecordsDetails}, this.ObterDSEstadiamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the stagings read; like the others, it does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnObterDSEstadiamentosOperationCompleted(object arg) {
            if ((this.ObterDSEstadiamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in
                // ObterDSEstadiamentosCompletedEventArgs for subscribers.
                this.ObterDSEstadiamentosCompleted(this, new ObterDSEstadiamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Hides the base method with the same signature. Pass the same userState object given to
        /// an Async call to cancel that call, whose Completed event then reports Cancelled.
        /// </summary>
        public new void CancelAsync(object userState) {
            // All cancellation logic lives in the base class; this method adds nothing.
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Returns true only for an absolute URL whose host is textually localhost, in any letter
        /// case, and whose port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings are rejected first because constructing a Uri from them would
            // throw.
            if (((url == null) 
                        || (url == string.Empty))) {
                // An absent URL counts as not local.
                return false;
            }
            // A relative or malformed URL throws UriFormatException here rather than returning
            // false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                // Both conditions held: localhost by name on a non-privileged port.
                return true;
            }
            // Any other host, or a port below 1024, lands here.
            return false;
        }
    }
}

#pragma warning restore 1591
