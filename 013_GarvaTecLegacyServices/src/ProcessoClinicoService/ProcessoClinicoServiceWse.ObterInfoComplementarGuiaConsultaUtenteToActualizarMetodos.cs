#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Completion callback for ObterDadosEntidadeGuiaConsultaUtente asynchronous calls. If
        /// nothing is subscribed to the Completed event, the outcome is dropped without any notice,
        /// and that includes an error.
        /// </summary>
        private void OnObterDadosEntidadeGuiaConsultaUtenteOperationCompleted(object arg) {
            if ((this.ObterDadosEntidadeGuiaConsultaUtenteCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback its
                // InvokeCompletedEventArgs; passing this method anywhere else as a
                // SendOrPostCallback would make the cast fail.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, and the sender
                // is this proxy, so a single handler attached to several proxies can tell them
                // apart.
                this.ObterDadosEntidadeGuiaConsultaUtenteCompleted(this, new ObterDadosEntidadeGuiaConsultaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Literal use with the Wrapped style puts utente and numeroGuia as child elements of a
        /// wrapper element in the request namespace. The proxy looks up this attribute through the
        /// method whose name matches the string given to Invoke and InvokeAsync, so that string and
        /// the method name must stay equal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterInfoComplementarGuiaConsultaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoComplementarGuiaConsulta ObterInfoComplementarGuiaConsultaUtente(System.Guid utente, long numeroGuia) {
            // Blocks until the reply arrives; a SOAP fault or transport failure comes out as an
            // exception here, not as a return value. The array must follow the parameter order of
            // this method, because values are matched to parameters by position.
            object[] results = this.Invoke("ObterInfoComplementarGuiaConsultaUtente", new object[] {
                        utente,
                        numeroGuia});
            // results[0] is the operation's return value, which comes first in the array the
            // protocol returns.
            return ((InfoComplementarGuiaConsulta)(results[0]));
        }
        
        /// <remarks/>
        public void ObterInfoComplementarGuiaConsultaUtenteAsync(System.Guid utente, long numeroGuia) {
            // With a null userState, the Completed handler cannot tell overlapping calls of this
            // operation apart.
            this.ObterInfoComplementarGuiaConsultaUtenteAsync(utente, numeroGuia, null);
        }
        
        /// <remarks/>
        public void ObterInfoComplementarGuiaConsultaUtenteAsync(System.Guid utente, long numeroGuia, object userState) {
            // The callback is created the first time any asynchronous call of this operation is
            // made and is then kept in the field, so later calls reuse the same delegate instance.
            if ((this.ObterInfoComplementarGuiaConsultaUtenteOperationCompleted == null)) {
                this.ObterInfoComplementarGuiaConsultaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInfoComplementarGuiaConsultaUtenteOperationCompleted);
            }
            // Returns at once. The protocol later posts the completion to the synchronization
            // context captured at this call, so in a UI application the Completed event is raised
            // on the UI thread.
            this.InvokeAsync("ObterInfoComplementarGuiaConsultaUtente", new object[] {
                        utente,
                        numeroGuia}, this.ObterInfoComplementarGuiaConsultaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterInfoComplementarGuiaConsultaUtente; as with the other
        /// handlers, a missing subscriber means the reply is discarded.
        /// </summary>
        private void OnObterInfoComplementarGuiaConsultaUtenteOperationCompleted(object arg) {
            if ((this.ObterInfoComplementarGuiaConsultaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw results array, so the
                // InfoComplementarGuiaConsulta value reaches the handler through them rather than
                // through a return value.
                this.ObterInfoComplementarGuiaConsultaUtenteCompleted(this, new ObterInfoComplementarGuiaConsultaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkTarefa is an out parameter. The response carries it after the return value, and the
        /// request does not include it, which is why only four values are sent below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacaoAdministrativo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ActualizarReferenciacaoAdministrativo(DSReferenciacao alteracoes, long npUtente, string nomeUtente, bool referenciado_SNS, out System.Guid pkTarefa) {
            // alteracoes, npUtente, nomeUtente and referenciado_SNS go in signature order. A null
            // nomeUtente is left out of the request rather than sent as an empty element, because
            // the parameter has no IsNullable setting.
            object[] results = this.Invoke("ActualizarReferenciacaoAdministrativo", new object[] {
                        alteracoes,
                        npUtente,
                        nomeUtente,
                        referenciado_SNS});
            // Out values follow the return value in the results array, so results[0] is the long
            // result and results[1] the task Guid. Unboxing to Guid throws if that slot is null.
            // C# also requires pkTarefa to be assigned before the method returns, which this line
            // does first.
            pkTarefa = ((System.Guid)(results[1]));
            // If the service gives back a value that is not a long, this unboxing throws
            // InvalidCastException rather than converting it.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoAdministrativoAsync(DSReferenciacao alteracoes, long npUtente, string nomeUtente, bool referenciado_SNS) {
            // The asynchronous form has no out parameter, so the task Guid comes back only in the
            // completion results passed to ActualizarReferenciacaoAdministrativoCompleted.
            this.ActualizarReferenciacaoAdministrativoAsync(alteracoes, npUtente, nomeUtente, referenciado_SNS, null);
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoAdministrativoAsync(DSReferenciacao alteracoes, long npUtente, string nomeUtente, bool referenciado_SNS, object userState) {
            // Same lazy creation as the other starters: after the first asynchronous call the
            // field is never null again, so this test only allocates once.
            if ((this.ActualizarReferenciacaoAdministrativoOperationCompleted == null)) {
                this.ActualizarReferenciacaoAdministrativoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoAdministrativoOperationCompleted);
            }
            // InvokeAsync returns before the request body is necessarily written, so leaving
            // alteracoes unchanged until the Completed event fires avoids depending on when the
            // DataSet is serialized.
            this.InvokeAsync("ActualizarReferenciacaoAdministrativo", new object[] {
                        alteracoes,
                        npUtente,
                        nomeUtente,
                        referenciado_SNS}, this.ActualizarReferenciacaoAdministrativoOperationCompleted, userState);
        }
        
        private void OnActualizarReferenciacaoAdministrativoOperationCompleted(object arg) {
            // Without a subscriber, both the returned long and the task Guid are lost for
            // asynchronous callers.
            if ((this.ActualizarReferenciacaoAdministrativoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarReferenciacaoAdministrativoCompleted(this, new ActualizarReferenciacaoAdministrativoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All six arguments are Guid values, so none can be null. Guid.Empty is sent as an
        /// ordinary value, and only the service decides what it means.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CancelarTarefaInseridaAdministrativo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelarTarefaInseridaAdministrativo(System.Guid tarefa, System.Guid user_origem, System.Guid user_destino, System.Guid pk_utente, System.Guid infoComplementar, System.Guid pk_especialidade) {
            // Six parameters of one type mean a swapped argument still compiles. The array must
            // keep the signature order, since the names in the request come from the method's
            // parameters by position.
            object[] results = this.Invoke("CancelarTarefaInseridaAdministrativo", new object[] {
                        tarefa,
                        user_origem,
                        user_destino,
                        pk_utente,
                        infoComplementar,
                        pk_especialidade});
            // Unboxing results[0] to bool throws a NullReferenceException if the reply carries no
            // value, instead of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarTarefaInseridaAdministrativoAsync(System.Guid tarefa, System.Guid user_origem, System.Guid user_destino, System.Guid pk_utente, System.Guid infoComplementar, System.Guid pk_especialidade) {
            // Forwards to the overload with a null userState, as the other single-call overloads
            // do.
            this.CancelarTarefaInseridaAdministrativoAsync(tarefa, user_origem, user_destino, pk_utente, infoComplementar, pk_especialidade, null);
        }
        
        /// <remarks/>
        public void CancelarTarefaInseridaAdministrativoAsync(System.Guid tarefa, System.Guid user_origem, System.Guid user_destino, System.Guid pk_utente, System.Guid infoComplementar, System.Guid pk_especialidade, object userState) {
            if ((this.CancelarTarefaInseridaAdministrativoOperationCompleted == null)) {
                // The field only needs to be filled before InvokeAsync, because the same delegate
                // serves every later cancellation call made through this proxy.
                this.CancelarTarefaInseridaAdministrativoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarTarefaInseridaAdministrativoOperationCompleted);
            }
            this.InvokeAsync("CancelarTarefaInseridaAdministrativo", new object[] {
                        tarefa,
                        user_origem,
                        user_destino,
                        pk_utente,
                        infoComplementar,
                        pk_especialidade}, this.CancelarTarefaInseridaAdministrativoOperationCompleted, userState);
        }
        
        private void OnCancelarTarefaInseridaAdministrativoOperationCompleted(object arg) {
            // The field is tested again at completion time, so a handler removed after the call
            // started receives nothing.
            if ((this.CancelarTarefaInseridaAdministrativoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarTarefaInseridaAdministrativoCompleted(this, new CancelarTarefaInseridaAdministrativoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal wrapped style again. The DataSet parameters alteracoes and dslog are serialized
        /// with an inline schema followed by their data, so large data sets make large requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacaoOnDelete", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferenciacaoOnDelete(DSReferenciacao alteracoes, System.Guid pk, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // M1SysClKeyPatient is an int, so it is always sent; pk, which is a Guid, likewise
            // cannot be null.
            object[] results = this.Invoke("ActualizarReferenciacaoOnDelete", new object[] {
                        alteracoes,
                        pk,
                        M1SysClKeyPatient,
                        dslog});
            // A true or false answer comes from the service. A fault raises an exception from
            // Invoke, so false here is a reply and not a transport failure.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoOnDeleteAsync(DSReferenciacao alteracoes, System.Guid pk, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Forwards to the full overload with a null userState.
            this.ActualizarReferenciacaoOnDeleteAsync(alteracoes, pk, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoOnDeleteAsync(DSReferenciacao alteracoes, System.Guid pk, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarReferenciacaoOnDeleteOperationCompleted == null)) {
                this.ActualizarReferenciacaoOnDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoOnDeleteOperationCompleted);
            }
            // Both DataSets travel in the same request, so alteracoes and dslog must stay
            // untouched until the Completed event reports the outcome.
            this.InvokeAsync("ActualizarReferenciacaoOnDelete", new object[] {
                        alteracoes,
                        pk,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarReferenciacaoOnDeleteOperationCompleted, userState);
        }
        
        private void OnActualizarReferenciacaoOnDeleteOperationCompleted(object arg) {
            // If no handler is attached, the bool reply and any error from this delete update are
            // dropped.
            if ((this.ActualizarReferenciacaoOnDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarReferenciacaoOnDeleteCompleted(this, new ActualizarReferenciacaoOnDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// resultado has no IsNullable setting, so a null string is left out of the request while
        /// an empty string is sent as an empty element; the service sees these two cases
        /// differently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarTextoResultadoReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTextoResultadoReferenciacao(System.Guid pk, string resultado) {
            object[] results = this.Invoke("ActualizarTextoResultadoReferenciacao", new object[] {
                        pk,
                        resultado});
            // Same bool unboxing rule as the other flag-returning operations: a missing value
            // throws instead of giving false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarTextoResultadoReferenciacaoAsync(System.Guid pk, string resultado) {
            this.ActualizarTextoResultadoReferenciacaoAsync(pk, resultado, null);
        }
        
        /// <remarks/>
        public void ActualizarTextoResultadoReferenciacaoAsync(System.Guid pk, string resultado, object userState) {
            // Lazily creates the ActualizarTextoResultadoReferenciacao callback on first use.
            if ((this.ActualizarTextoResultadoReferenciacaoOperationCompleted == null)) {
                this.ActualizarTextoResultadoReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTextoResultadoReferenciacaoOperationCompleted);
            }
            // pk and resultado are matched to the wrapper elements by position, following the
            // synchronous signature.
            this.InvokeAsync("ActualizarTextoResultadoReferenciacao", new object[] {
                        pk,
                        resultado}, this.ActualizarTextoResultadoReferenciacaoOperationCompleted, userState);
        }
        
        private void OnActualizarTextoResultadoReferenciacaoOperationCompleted(object arg) {
            if ((this.ActualizarTextoResultadoReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTextoResultadoReferenciacaoCompleted(this, new ActualizarTextoResultadoReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two Guid identifiers and receives a ValidacaoPlanoGuiaConsulta object that the XML
        /// serializer builds from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ValidaPlanoSaudeEmissaoGuiaConsulta", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidacaoPlanoGuiaConsulta ValidaPlanoSaudeEmissaoGuiaConsulta(System.Guid utente, System.Guid organizacao) {
            object[] results = this.Invoke("ValidaPlanoSaudeEmissaoGuiaConsulta", new object[] {
                        utente,
                        organizacao});
            // The reply element is deserialized into a new ValidacaoPlanoGuiaConsulta instance on
            // each call; nothing is cached between calls.
            return ((ValidacaoPlanoGuiaConsulta)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaPlanoSaudeEmissaoGuiaConsultaAsync(System.Guid utente, System.Guid organizacao) {
            this.ValidaPlanoSaudeEmissaoGuiaConsultaAsync(utente, organizacao, null);
        }
        
        /// <remarks/>
        public void ValidaPlanoSaudeEmissaoGuiaConsultaAsync(System.Guid utente, System.Guid organizacao, object userState) {
            // The callback is created once per proxy, so every ValidaPlanoSaudeEmissaoGuiaConsulta
            // call on this proxy reports through the same handler method.
            if ((this.ValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted == null)) {
                this.ValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted);
            }
            this.InvokeAsync("ValidaPlanoSaudeEmissaoGuiaConsulta", new object[] {
                        utente,
                        organizacao}, this.ValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted, userState);
        }
        
        private void OnValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted(object arg) {
            if ((this.ValidaPlanoSaudeEmissaoGuiaConsultaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaPlanoSaudeEmissaoGuiaConsultaCompleted(this, new ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// btgDetail is an object argument. A null value is omitted from the request, and otherwise
        /// its public serializable members are written out as child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSCartaEnvio", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCartaEnvio ObterDSCartaEnvio(System.Guid utente, int utilizadorIns, bool isDinamico, BreakTheGlassAccessDetail btgDetail) {
            // utilizadorIns and isDinamico are value types and are always sent. Only btgDetail can
            // be absent.
            object[] results = this.Invoke("ObterDSCartaEnvio", new object[] {
                        utente,
                        utilizadorIns,
                        isDinamico,
                        btgDetail});
            // The DSCartaEnvio data set is rebuilt from the reply's schema and data, so the caller
            // receives a new instance each time.
            return ((DSCartaEnvio)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSCartaEnvioAsync(System.Guid utente, int utilizadorIns, bool isDinamico, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSCartaEnvioAsync(utente, utilizadorIns, isDinamico, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSCartaEnvioAsync(System.Guid utente, int utilizadorIns, bool isDinamico, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSCartaEnvioOperationCompleted == null)) {
                this.ObterDSCartaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSCartaEnvioOperationCompleted);
            }
            // The asynchronous request carries the same four arguments in the same order as the
            // blocking form.
            this.InvokeAsync("ObterDSCartaEnvio", new object[] {
                        utente,
                        utilizadorIns,
                        isDinamico,
                        btgDetail}, this.ObterDSCartaEnvioOperationCompleted, userState);
        }
        
        private void OnObterDSCartaEnvioOperationCompleted(object arg) {
            if ((this.ObterDSCartaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSCartaEnvioCompleted(this, new ObterDSCartaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only parameter is a DSReferenciacao, sent with its schema and data inside the
        /// wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacaoConcluida", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferenciacaoConcluida(DSReferenciacao alteracoes) {
            object[] results = this.Invoke("ActualizarReferenciacaoConcluida", new object[] {
                        alteracoes});
            // Unboxing to bool throws if the reply has no value, as in the other flag operations.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoConcluidaAsync(DSReferenciacao alteracoes) {
            this.ActualizarReferenciacaoConcluidaAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoConcluidaAsync(DSReferenciacao alteracoes, object userState) {
            // The callback field is created on the first asynchronous call of this operation and
            // reused after that.
            if ((this.ActualizarReferenciacaoConcluidaOperationCompleted == null)) {
                this.ActualizarReferenciacaoConcluidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoConcluidaOperationCompleted);
            }
            this.InvokeAsync("ActualizarReferenciacaoConcluida", new object[] {
                        alteracoes}, this.ActualizarReferenciacaoConcluidaOperationCompleted, userState);
        }
        
        private void OnActualizarReferenciacaoConcluidaOperationCompleted(object arg) {
            if ((this.ActualizarReferenciacaoConcluidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarReferenciacaoConcluidaCompleted(this, new ActualizarReferenciacaoConcluidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two Guid keys and returns a flag. Neither key can be null, so Guid.Empty is the
        /// only way to send a blank key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizaContactoAgendadoReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaContactoAgendadoReferenciacao(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao) {
            // Both keys have the same type, so the order PkMarcacao then PkGuiaReferenciacao must
            // match the signature or the service receives them swapped.
            object[] results = this.Invoke("ActualizaContactoAgendadoReferenciacao", new object[] {
                        PkMarcacao,
                        PkGuiaReferenciacao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaContactoAgendadoReferenciacaoAsync(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao) {
            this.ActualizaContactoAgendadoReferenciacaoAsync(PkMarcacao, PkGuiaReferenciacao, null);
        }
        
        /// <remarks/>
        public void ActualizaContactoAgendadoReferenciacaoAsync(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao, object userState) {
            if ((this.ActualizaContactoAgendadoReferenciacaoOperationCompleted == null)) {
                this.ActualizaContactoAgendadoReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaContactoAgendadoReferenciacaoOperationCompleted);
            }
            // The same positional rule applies to the asynchronous request array.
            this.InvokeAsync("ActualizaContactoAgendadoReferenciacao", new object[] {
                        PkMarcacao,
                        PkGuiaReferenciacao}, this.ActualizaContactoAgendadoReferenciacaoOperationCompleted, userState);
        }
        
        private void OnActualizaContactoAgendadoReferenciacaoOperationCompleted(object arg) {
            if ((this.ActualizaContactoAgendadoReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaContactoAgendadoReferenciacaoCompleted(this, new ActualizaContactoAgendadoReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null PkMarcacaoNova is sent as an element marked xsi:nil instead
        /// of being left out. The service can therefore tell an explicit null apart from a missing
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SetMarcacaoReferenciacaoByMarcacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetMarcacaoReferenciacaoByMarcacao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkMarcacaoNova, System.Guid PkMarcacao) {
            // A Nullable Guid without a value is boxed as null in this array, and the serializer
            // turns that null into the nil element set up by the attribute above.
            object[] results = this.Invoke("SetMarcacaoReferenciacaoByMarcacao", new object[] {
                        PkMarcacaoNova,
                        PkMarcacao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetMarcacaoReferenciacaoByMarcacaoAsync(Nullable<System.Guid> PkMarcacaoNova, System.Guid PkMarcacao) {
            this.SetMarcacaoReferenciacaoByMarcacaoAsync(PkMarcacaoNova, PkMarcacao, null);
        }
        
        /// <remarks/>
        public void SetMarcacaoReferenciacaoByMarcacaoAsync(Nullable<System.Guid> PkMarcacaoNova, System.Guid PkMarcacao, object userState) {
            if ((this.SetMarcacaoReferenciacaoByMarcacaoOperationCompleted == null)) {
                this.SetMarcacaoReferenciacaoByMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMarcacaoReferenciacaoByMarcacaoOperationCompleted);
            }
            // PkMarcacaoNova may be null here, while PkMarcacao is a plain Guid and is always
            // present in the request.
            this.InvokeAsync("SetMarcacaoReferenciacaoByMarcacao", new object[] {
                        PkMarcacaoNova,
                        PkMarcacao}, this.SetMarcacaoReferenciacaoByMarcacaoOperationCompleted, userState);
        }
        
        private void OnSetMarcacaoReferenciacaoByMarcacaoOperationCompleted(object arg) {
            if ((this.SetMarcacaoReferenciacaoByMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMarcacaoReferenciacaoByMarcacaoCompleted(this, new SetMarcacaoReferenciacaoByMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as ActualizaContactoAgendadoReferenciacao, a marcacao key followed
        /// by a referenciacao key, but it is sent under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SetMarcacaoReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetMarcacaoReferenciacao(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao) {
            object[] results = this.Invoke("SetMarcacaoReferenciacao", new object[] {
                        PkMarcacao,
                        PkGuiaReferenciacao});
            // A missing reply value makes this unboxing throw rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetMarcacaoReferenciacaoAsync(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao) {
            this.SetMarcacaoReferenciacaoAsync(PkMarcacao, PkGuiaReferenciacao, null);
        }
        
        /// <remarks/>
        public void SetMarcacaoReferenciacaoAsync(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao, object userState) {
            // Lazily creates the SetMarcacaoReferenciacao callback so that repeated asynchronous
            // calls share one delegate.
            if ((this.SetMarcacaoReferenciacaoOperationCompleted == null)) {
                this.SetMarcacaoReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMarcacaoReferenciacaoOperationCompleted);
            }
            this.InvokeAsync("SetMarcacaoReferenciacao", new object[] {
                        PkMarcacao,
                        PkGuiaReferenciacao}, this.SetMarcacaoReferenciacaoOperationCompleted, userState);
        }
        
        private void OnSetMarcacaoReferenciacaoOperationCompleted(object arg) {
            if ((this.SetMarcacaoReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMarcacaoReferenciacaoCompleted(this, new SetMarcacaoReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other referenciacao updates, this one returns a DSReferenciacao built from
        /// the reply. It is a new instance, not alteracoes updated in place, so callers must use
        /// the returned set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizaPropriedadesReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReferenciacao ActualizaPropriedadesReferenciacao(DSReferenciacao alteracoes, int M1SysClKeyPatient) {
            object[] results = this.Invoke("ActualizaPropriedadesReferenciacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // The cast passes on the deserialized data set; any object of another type in
            // results[0] would throw InvalidCastException here.
            return ((DSReferenciacao)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaPropriedadesReferenciacaoAsync(DSReferenciacao alteracoes, int M1SysClKeyPatient) {
            this.ActualizaPropriedadesReferenciacaoAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizaPropriedadesReferenciacaoAsync(DSReferenciacao alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizaPropriedadesReferenciacaoOperationCompleted == null)) {
                this.ActualizaPropriedadesReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPropriedadesReferenciacaoOperationCompleted);
            }
            // M1SysClKeyPatient is an int and always goes in the request. alteracoes is left out
            // if it is null, because it has no IsNullable setting.
            this.InvokeAsync("ActualizaPropriedadesReferenciacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizaPropriedadesReferenciacaoOperationCompleted, userState);
        }
        
        private void OnActualizaPropriedadesReferenciacaoOperationCompleted(object arg) {
            if ((this.ActualizaPropriedadesReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned data set reaches asynchronous callers only through the typed event
                // args, and only if a handler is subscribed.
                this.ActualizaPropriedadesReferenciacaoCompleted(this, new ActualizaPropriedadesReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads data for one patient Guid. A null utilizador string or a null btgDetail is left
        /// out of the request rather than sent empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterMetodosUtilizados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMetodosUtilizados ObterMetodosUtilizados(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterMetodosUtilizados", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // The reply is deserialized into a fresh DSMetodosUtilizados each time this is called.
            return ((DSMetodosUtilizados)(results[0]));
        }
        
        /// <remarks/>
        public void ObterMetodosUtilizadosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterMetodosUtilizadosAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterMetodosUtilizadosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterMetodosUtilizadosOperationCompleted == null)) {
                this.ObterMetodosUtilizadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMetodosUtilizadosOperationCompleted);
            }
            // The three values keep the order of the blocking method's signature.
            this.InvokeAsync("ObterMetodosUtilizados", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterMetodosUtilizadosOperationCompleted, userState);
        }
        
        private void OnObterMetodosUtilizadosOperationCompleted(object arg) {
            if ((this.ObterMetodosUtilizadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterMetodosUtilizadosCompleted(this, new ObterMetodosUtilizadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the changed DSMetodosUtilizados together with the patient key and a log DataSet,
        /// and returns an int from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMetodos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarMetodos(DSMetodosUtilizados alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarMetodos", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Unboxing to int needs an int in results[0]: a null throws NullReferenceException,
            // and a long or other numeric type throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarMetodosAsync(DSMetodosUtilizados alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Forwards with a null userState, so completions of overlapping ActualizarMetodos
            // calls carry no state to tell them apart.
            this.ActualizarMetodosAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarMetodosAsync(DSMetodosUtilizados alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarMetodosOperationCompleted == null)) {
                this.ActualizarMetodosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMetodosOperationCompleted);
            }
            // alteracoes and dslog are serialized from the caller's objects, so they should stay
            // unchanged until ActualizarMetodosCompleted fires.
            this.InvokeAsync("ActualizarMetodos", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarMetodosOperationCompleted, userState);
        }
        
        private void OnActualizarMetodosOperationCompleted(object arg) {
            // The subscriber check is the last step of every asynchronous call in this class; the
            // int result reaches callers only if a handler is attached.
            if ((this.ActualizarMetodosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarMetodosCompleted(this, new ActualizarMetodosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
