#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the cancellation call without blocking. InvokeAsync finds the SOAP metadata
        /// through the name string "CancelarTarefaInseridaAdministrativo", so that string must
        /// match a method of this class that carries the SOAP attribute. It then serializes the six
        /// values positionally against that method's parameters, so their order here must follow
        /// its signature.
        /// </summary>
        public void CancelarTarefaInseridaAdministrativoAsync(System.Guid tarefa, System.Guid user_origem, System.Guid user_destino, System.Guid pk_utente, System.Guid infoComplementar, System.Guid pk_especialidade, object userState) {
            // The completion delegate is stored in a field and made only on the first async call
            // of this operation on this proxy instance. Later calls reuse it, so every call of
            // this operation comes back through the same handler.
            if ((this.CancelarTarefaInseridaAdministrativoOperationCompleted == null)) {
                this.CancelarTarefaInseridaAdministrativoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarTarefaInseridaAdministrativoOperationCompleted);
            }
            // userState goes unchanged into the completion event. It is also the object that the
            // base CancelAsync uses to pick out one pending call, so a caller who wants to cancel
            // needs a distinct value for each call in flight.
            this.InvokeAsync("CancelarTarefaInseridaAdministrativo", new object[] {
                        tarefa,
                        user_origem,
                        user_destino,
                        pk_utente,
                        infoComplementar,
                        pk_especialidade}, this.CancelarTarefaInseridaAdministrativoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the request finishes. Under the event-based async pattern
        /// it runs on the synchronization context that was current when InvokeAsync started, so a
        /// UI-thread caller gets the event back on its own thread.
        /// </summary>
        private void OnCancelarTarefaInseridaAdministrativoOperationCompleted(object arg) {
            // With no subscriber, the reply and any error it carries are dropped here. Nothing is
            // rethrown, so a failed fire-and-forget call leaves no trace.
            if ((this.CancelarTarefaInseridaAdministrativoCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs as a plain object.
                // The cast gives access to its Results array and status flags.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as they are. Subscribers
                // must check Error and Cancelled before reading any result from the typed
                // arguments.
                this.CancelarTarefaInseridaAdministrativoCompleted(this, new CancelarTarefaInseridaAdministrativoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first string is the SOAPAction for this operation. Literal use with the Wrapped
        /// style puts one element named after the operation in the request namespace, with one
        /// child element per parameter, in the order of the signature below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacaoOnDelete", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferenciacaoOnDelete(DSReferenciacao alteracoes, System.Guid pk, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Blocks the calling thread until the reply arrives. A SOAP fault returned by the
            // service comes out of Invoke as an exception, not as a false return, so false only
            // ever means the service itself answered false.
            object[] results = this.Invoke("ActualizarReferenciacaoOnDelete", new object[] {
                        alteracoes,
                        pk,
                        M1SysClKeyPatient,
                        dslog});
            // The operation's return value is element zero of the results array. Unboxing to bool
            // throws NullReferenceException if that element is null, and InvalidCastException if
            // it holds another type.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Short overload. It passes null as userState, so the completion event cannot tell this
        /// call apart from other calls of the same operation that are in flight, and the call
        /// cannot be cancelled on its own.
        /// </summary>
        public void ActualizarReferenciacaoOnDeleteAsync(DSReferenciacao alteracoes, System.Guid pk, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Delegates to the full overload so the callback setup and the argument order are kept
            // in one place.
            this.ActualizarReferenciacaoOnDeleteAsync(alteracoes, pk, M1SysClKeyPatient, dslog, null);
        }
        
        /// <summary>
        /// The same four values, in the same order as the synchronous version. Only the callback
        /// and userState are added.
        /// </summary>
        public void ActualizarReferenciacaoOnDeleteAsync(DSReferenciacao alteracoes, System.Guid pk, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Same one-time callback setup as the other async operations. Each operation has its
            // own field, so their completion handlers never mix.
            if ((this.ActualizarReferenciacaoOnDeleteOperationCompleted == null)) {
                this.ActualizarReferenciacaoOnDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoOnDeleteOperationCompleted);
            }
            // The array holds references to the DataSets rather than serialized text, so the
            // request is built from their contents as they are when the base class serializes
            // them.
            this.InvokeAsync("ActualizarReferenciacaoOnDelete", new object[] {
                        alteracoes,
                        pk,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarReferenciacaoOnDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion path for the on-delete referral update. It turns the base result into
        /// ActualizarReferenciacaoOnDeleteCompletedEventArgs.
        /// </summary>
        private void OnActualizarReferenciacaoOnDeleteOperationCompleted(object arg) {
            // The null check skips the work when nobody listens. The cast and the allocation below
            // happen only for a subscribed event.
            if ((this.ActualizarReferenciacaoOnDeleteCompleted != null)) {
               System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // sender is this proxy instance, which lets one handler serve several proxies and
                // still know which one finished.
                this.ActualizarReferenciacaoOnDeleteCompleted(this, new ActualizarReferenciacaoOnDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates a referral's result text. It has the same wrapped literal binding and namespace
        /// as the other operations here; only the action string and the element names differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarTextoResultadoReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTextoResultadoReferenciacao(System.Guid pk, string resultado) {
            // The array is untyped, so the compiler does not catch swapped values. Putting
            // resultado before pk would compile and fail only at run time, when the Guid parameter
            // is serialized.
            object[] results = this.Invoke("ActualizarTextoResultadoReferenciacao", new object[] {
                        pk,
                        resultado});
            // Same bool unboxing as the other update calls. A missing return element surfaces here
            // as an exception, not as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Short overload with a null userState, which gives the same loss of call identity as the
        /// other short overloads.
        /// </summary>
        public void ActualizarTextoResultadoReferenciacaoAsync(System.Guid pk, string resultado) {
            this.ActualizarTextoResultadoReferenciacaoAsync(pk, resultado, null);
        }
        
        /// <summary>
        /// Full async overload. A non-null userState lets the caller match this completion to its
        /// request and cancel it.
        /// </summary>
        public void ActualizarTextoResultadoReferenciacaoAsync(System.Guid pk, string resultado, object userState) {
            if ((this.ActualizarTextoResultadoReferenciacaoOperationCompleted == null)) {
                this.ActualizarTextoResultadoReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTextoResultadoReferenciacaoOperationCompleted);
            }
            // The key and the text go in signature order. The string is sent as it is, and no
            // length or content check happens on this side.
            this.InvokeAsync("ActualizarTextoResultadoReferenciacao", new object[] {
                        pk,
                        resultado}, this.ActualizarTextoResultadoReferenciacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarTextoResultadoReferenciacaoCompleted with the forwarded result, error,
        /// cancel flag and user state.
        /// </summary>
        private void OnActualizarTextoResultadoReferenciacaoOperationCompleted(object arg) {
            if ((this.ActualizarTextoResultadoReferenciacaoCompleted != null)) {
               System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTextoResultadoReferenciacaoCompleted(this, new ActualizarTextoResultadoReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to validate a patient's health plan for a given organization. The reply
        /// is a structured validation object rather than a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ValidaPlanoSaudeEmissaoGuiaConsulta", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidacaoPlanoGuiaConsulta ValidaPlanoSaudeEmissaoGuiaConsulta(System.Guid utente, System.Guid organizacao) {
            // Both arguments are Guids. Swapping utente and organizacao compiles and serializes
            // without error, and the wrong keys would simply reach the service.
            object[] results = this.Invoke("ValidaPlanoSaudeEmissaoGuiaConsulta", new object[] {
                        utente,
                        organizacao});
            // A cast to a reference type lets a null reply through as null, without throwing as
            // the bool methods do. Callers must handle a null ValidacaoPlanoGuiaConsulta.
            return ((ValidacaoPlanoGuiaConsulta)(results[0]));
        }
        
        public void ValidaPlanoSaudeEmissaoGuiaConsultaAsync(System.Guid utente, System.Guid organizacao) {
            this.ValidaPlanoSaudeEmissaoGuiaConsultaAsync(utente, organizacao, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern. The result reaches subscribers only through
        /// ValidaPlanoSaudeEmissaoGuiaConsultaCompleted.
        /// </summary>
        public void ValidaPlanoSaudeEmissaoGuiaConsultaAsync(System.Guid utente, System.Guid organizacao, object userState) {
            if ((this.ValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted == null)) {
                this.ValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted);
            }
            this.InvokeAsync("ValidaPlanoSaudeEmissaoGuiaConsulta", new object[] {
                        utente,
                        organizacao}, this.ValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion into ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventArgs for
        /// any subscriber.
        /// </summary>
        private void OnValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted(object arg) {
            if ((this.ValidaPlanoSaudeEmissaoGuiaConsultaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaPlanoSaudeEmissaoGuiaConsultaCompleted(this, new ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a letter-dispatch DataSet. Unlike the other reads here, it passes the inserting
        /// user as an int and adds an isDinamico flag, together with the access-detail object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSCartaEnvio", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCartaEnvio ObterDSCartaEnvio(System.Guid utente, int utilizadorIns, bool isDinamico, BreakTheGlassAccessDetail btgDetail) {
            // Four values in signature order. isDinamico and utilizadorIns are value types, so
            // they are always written into the request, even at false and 0.
            object[] results = this.Invoke("ObterDSCartaEnvio", new object[] {
                        utente,
                        utilizadorIns,
                        isDinamico,
                        btgDetail});
            // The reply is deserialized into a new DSCartaEnvio. A null reply stays null after
            // this cast.
            return ((DSCartaEnvio)(results[0]));
        }
        
        public void ObterDSCartaEnvioAsync(System.Guid utente, int utilizadorIns, bool isDinamico, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSCartaEnvioAsync(utente, utilizadorIns, isDinamico, btgDetail, null);
        }
        
        /// <summary>
        /// userState is appended after btgDetail. The four service arguments keep their order from
        /// the synchronous method.
        /// </summary>
        public void ObterDSCartaEnvioAsync(System.Guid utente, int utilizadorIns, bool isDinamico, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSCartaEnvioOperationCompleted == null)) {
                this.ObterDSCartaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSCartaEnvioOperationCompleted);
            }
            this.InvokeAsync("ObterDSCartaEnvio", new object[] {
                        utente,
                        utilizadorIns,
                        isDinamico,
                        btgDetail}, this.ObterDSCartaEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSCartaEnvioCompleted. The DataSet in the forwarded results is the
        /// deserialized reply.
        /// </summary>
        private void OnObterDSCartaEnvioOperationCompleted(object arg) {
            if ((this.ObterDSCartaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSCartaEnvioCompleted(this, new ObterDSCartaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Marks referral changes as concluded. It takes only the changed DataSet, with no patient
        /// key or log DataSet as the on-delete variant has.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacaoConcluida", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferenciacaoConcluida(DSReferenciacao alteracoes) {
            // The array holds a single element. Even one argument has to be wrapped in an object
            // array for Invoke.
            object[] results = this.Invoke("ActualizarReferenciacaoConcluida", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        public void ActualizarReferenciacaoConcluidaAsync(DSReferenciacao alteracoes) {
            this.ActualizarReferenciacaoConcluidaAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Same pattern with a single service argument plus userState.
        /// </summary>
        public void ActualizarReferenciacaoConcluidaAsync(DSReferenciacao alteracoes, object userState) {
            if ((this.ActualizarReferenciacaoConcluidaOperationCompleted == null)) {
                this.ActualizarReferenciacaoConcluidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoConcluidaOperationCompleted);
            }
            this.InvokeAsync("ActualizarReferenciacaoConcluida", new object[] {
                        alteracoes}, this.ActualizarReferenciacaoConcluidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the concluded-referral update. It forwards the bool reply inside
        /// ActualizarReferenciacaoConcluidaCompletedEventArgs.
        /// </summary>
        private void OnActualizarReferenciacaoConcluidaOperationCompleted(object arg) {
            if ((this.ActualizarReferenciacaoConcluidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarReferenciacaoConcluidaCompleted(this, new ActualizarReferenciacaoConcluidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Links a scheduled contact to a referral guide through two Guid keys: the appointment
        /// first, then the referral.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizaContactoAgendadoReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaContactoAgendadoReferenciacao(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao) {
            // Both values are Guids, so their order cannot be checked at compile time or during
            // serialization. A swap sends the keys to the wrong parameters without any error.
            object[] results = this.Invoke("ActualizaContactoAgendadoReferenciacao", new object[] {
                        PkMarcacao,
                        PkGuiaReferenciacao});
            return ((bool)(results[0]));
        }
        
        public void ActualizaContactoAgendadoReferenciacaoAsync(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao) {
            this.ActualizaContactoAgendadoReferenciacaoAsync(PkMarcacao, PkGuiaReferenciacao, null);
        }
        
        public void ActualizaContactoAgendadoReferenciacaoAsync(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao, object userState) {
            if ((this.ActualizaContactoAgendadoReferenciacaoOperationCompleted == null)) {
                this.ActualizaContactoAgendadoReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaContactoAgendadoReferenciacaoOperationCompleted);
            }
            this.InvokeAsync("ActualizaContactoAgendadoReferenciacao", new object[] {
                        PkMarcacao,
                        PkGuiaReferenciacao}, this.ActualizaContactoAgendadoReferenciacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizaContactoAgendadoReferenciacaoCompleted once the linking call ends.
        /// </summary>
        private void OnActualizaContactoAgendadoReferenciacaoOperationCompleted(object arg) {
            if ((this.ActualizaContactoAgendadoReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaContactoAgendadoReferenciacaoCompleted(this, new ActualizaContactoAgendadoReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=true on the Nullable&lt;Guid&gt; makes a missing PkMarcacaoNova go out as an
        /// element marked xsi:nil instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SetMarcacaoReferenciacaoByMarcacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetMarcacaoReferenciacaoByMarcacao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]System.Nullable<System.Guid> PkMarcacaoNova, System.Guid PkMarcacao) {
            // Boxing a Nullable<Guid> that has no value puts a null reference in the array. A set
            // value is boxed as a plain Guid, and the serializer handles both.
            object[] results = this.Invoke("SetMarcacaoReferenciacaoByMarcacao", new object[] {
                        PkMarcacaoNova,
                        PkMarcacao});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The short overload passes the nullable key through unchanged, so null stays a valid
        /// value on the async path too.
        /// </summary>
        public void SetMarcacaoReferenciacaoByMarcacaoAsync(System.Nullable<System.Guid> PkMarcacaoNova, System.Guid PkMarcacao) {
            this.SetMarcacaoReferenciacaoByMarcacaoAsync(PkMarcacaoNova, PkMarcacao, null);
        }
        
        public void SetMarcacaoReferenciacaoByMarcacaoAsync(System.Nullable<System.Guid> PkMarcacaoNova, System.Guid PkMarcacao, object userState) {
            if ((this.SetMarcacaoReferenciacaoByMarcacaoOperationCompleted == null)) {
                this.SetMarcacaoReferenciacaoByMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMarcacaoReferenciacaoByMarcacaoOperationCompleted);
            }
            // The nullable value keeps its nil handling here because InvokeAsync uses the same
            // parameter metadata as the synchronous call.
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
        /// The fixed-key counterpart of SetMarcacaoReferenciacaoByMarcacao. Both Guids are required
        /// value types here, so neither can be sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SetMarcacaoReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetMarcacaoReferenciacao(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao) {
            // Same two-Guid order as ActualizaContactoAgendadoReferenciacao: appointment key, then
            // referral guide key.
            object[] results = this.Invoke("SetMarcacaoReferenciacao", new object[] {
                        PkMarcacao,
                        PkGuiaReferenciacao});
            return ((bool)(results[0]));
        }
        
        public void SetMarcacaoReferenciacaoAsync(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao) {
            this.SetMarcacaoReferenciacaoAsync(PkMarcacao, PkGuiaReferenciacao, null);
        }
        
        public void SetMarcacaoReferenciacaoAsync(System.Guid PkMarcacao, System.Guid PkGuiaReferenciacao, object userState) {
            if ((this.SetMarcacaoReferenciacaoOperationCompleted == null)) {
                this.SetMarcacaoReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMarcacaoReferenciacaoOperationCompleted);
            }
            this.InvokeAsync("SetMarcacaoReferenciacao", new object[] {
                        PkMarcacao,
                        PkGuiaReferenciacao}, this.SetMarcacaoReferenciacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SetMarcacaoReferenciacao. It raises the event only when a
        /// subscriber is attached.
        /// </summary>
        private void OnSetMarcacaoReferenciacaoOperationCompleted(object arg) {
            if ((this.SetMarcacaoReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMarcacaoReferenciacaoCompleted(this, new SetMarcacaoReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends referral changes with the patient key and returns a DataSet from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizaPropriedadesReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReferenciacao ActualizaPropriedadesReferenciacao(DSReferenciacao alteracoes, int M1SysClKeyPatient) {
            // The returned DataSet is built from the reply, so it is a separate object from
            // alteracoes. Callers wanting the service's version must use the return value, not
            // their argument.
            object[] results = this.Invoke("ActualizaPropriedadesReferenciacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Reference cast, so a null reply comes back as null rather than as an empty
            // DSReferenciacao.
            return ((DSReferenciacao)(results[0]));
        }
        
        public void ActualizaPropriedadesReferenciacaoAsync(DSReferenciacao alteracoes, int M1SysClKeyPatient) {
            this.ActualizaPropriedadesReferenciacaoAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Full async overload. The resulting DataSet reaches the caller only through
        /// ActualizaPropriedadesReferenciacaoCompleted.
        /// </summary>
        public void ActualizaPropriedadesReferenciacaoAsync(DSReferenciacao alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizaPropriedadesReferenciacaoOperationCompleted == null)) {
                this.ActualizaPropriedadesReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPropriedadesReferenciacaoOperationCompleted);
            }
            this.InvokeAsync("ActualizaPropriedadesReferenciacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizaPropriedadesReferenciacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completed call in ActualizaPropriedadesReferenciacaoCompletedEventArgs,
        /// including the returned DataSet inside Results.
        /// </summary>
        private void OnActualizaPropriedadesReferenciacaoOperationCompleted(object arg) {
            if ((this.ActualizaPropriedadesReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaPropriedadesReferenciacaoCompleted(this, new ActualizaPropriedadesReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A read with the patient key, user name and access-detail arguments. ObterCalculosRisco,
        /// ObterCalculosRiscoSimple and ObterMetodosFornecidos follow the same three-argument
        /// shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterMetodosUtilizados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMetodosUtilizados ObterMetodosUtilizados(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The order is patient key, user string, then btgDetail. It must match the signature,
            // as with every Invoke call here.
            object[] results = this.Invoke("ObterMetodosUtilizados", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            return ((DSMetodosUtilizados)(results[0]));
        }
        
        public void ObterMetodosUtilizadosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterMetodosUtilizadosAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the read without blocking. The DataSet arrives only through
        /// ObterMetodosUtilizadosCompleted.
        /// </summary>
        public void ObterMetodosUtilizadosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterMetodosUtilizadosOperationCompleted == null)) {
                this.ObterMetodosUtilizadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMetodosUtilizadosOperationCompleted);
            }
            this.InvokeAsync("ObterMetodosUtilizados", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterMetodosUtilizadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the methods-used read. With no subscriber, the fetched DataSet is
        /// discarded.
        /// </summary>
        private void OnObterMetodosUtilizadosOperationCompleted(object arg) {
            if ((this.ObterMetodosUtilizadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterMetodosUtilizadosCompleted(this, new ObterMetodosUtilizadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves method changes with a patient key and a log DataSet. Unlike the bool updates
        /// above, it returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMetodos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarMetodos(DSMetodosUtilizados alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // The three values follow the signature: changes, patient key, log DataSet.
            object[] results = this.Invoke("ActualizarMetodos", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Unboxing requires an exact int in results[0]. A null or differently typed element
            // throws here instead of producing a default value.
            return ((int)(results[0]));
        }
        
        public void ActualizarMetodosAsync(DSMetodosUtilizados alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarMetodosAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <summary>
        /// Same shape as the synchronous update, plus userState. The int reply is delivered in
        /// ActualizarMetodosCompletedEventArgs.
        /// </summary>
        public void ActualizarMetodosAsync(DSMetodosUtilizados alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarMetodosOperationCompleted == null)) {
                this.ActualizarMetodosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMetodosOperationCompleted);
            }
            this.InvokeAsync("ActualizarMetodos", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarMetodosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarMetodosCompleted and forwards any error so the subscriber can tell a
        /// failed save from a returned int.
        /// </summary>
        private void OnActualizarMetodosOperationCompleted(object arg) {
            if ((this.ActualizarMetodosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarMetodosCompleted(this, new ActualizarMetodosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads risk calculations for a patient. It takes the same arguments as
        /// ObterMetodosUtilizados but returns a DSCalculosRisco.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterCalculosRisco", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCalculosRisco ObterCalculosRisco(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterCalculosRisco", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // Reference cast, so a null reply passes through as null.
            return ((DSCalculosRisco)(results[0]));
        }
        
        public void ObterCalculosRiscoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterCalculosRiscoAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// The async counterpart. Its callback field is separate from the one used by the simple
        /// risk read below.
        /// </summary>
        public void ObterCalculosRiscoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterCalculosRiscoOperationCompleted == null)) {
                this.ObterCalculosRiscoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCalculosRiscoOperationCompleted);
            }
            this.InvokeAsync("ObterCalculosRisco", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterCalculosRiscoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the full risk-calculation read.
        /// </summary>
        private void OnObterCalculosRiscoOperationCompleted(object arg) {
            if ((this.ObterCalculosRiscoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCalculosRiscoCompleted(this, new ObterCalculosRiscoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves risk-calculation changes. Like ActualizarMetodos, it takes a patient key and a log
        /// DataSet and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCalculoRisco", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarCalculoRisco(DSCalculosRisco alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarCalculoRisco", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Exact int unboxing. A null first element throws NullReferenceException rather than
            // giving 0.
            return ((int)(results[0]));
        }
        
        public void ActualizarCalculoRiscoAsync(DSCalculosRisco alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarCalculoRiscoAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <summary>
        /// userState goes last. The three service arguments stay in synchronous order.
        /// </summary>
        public void ActualizarCalculoRiscoAsync(DSCalculosRisco alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarCalculoRiscoOperationCompleted == null)) {
                this.ActualizarCalculoRiscoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCalculoRiscoOperationCompleted);
            }
            this.InvokeAsync("ActualizarCalculoRisco", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarCalculoRiscoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarCalculoRiscoCompleted with the forwarded int result and status flags.
        /// </summary>
        private void OnActualizarCalculoRiscoOperationCompleted(object arg) {
            if ((this.ActualizarCalculoRiscoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCalculoRiscoCompleted(this, new ActualizarCalculoRiscoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The other risk read. It has the same arguments as ObterCalculosRisco but a different
        /// action string and return type, so the two are separate operations on the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterCalculosRiscoSimple", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCalculoRiscoSimple ObterCalculosRiscoSimple(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The order is patient key, user string, btgDetail, the same as every read of this
            // shape in this class.
            object[] results = this.Invoke("ObterCalculosRiscoSimple", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            return ((DSCalculoRiscoSimple)(results[0]));
        }
        
        public void ObterCalculosRiscoSimpleAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterCalculosRiscoSimpleAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the simple risk read. It has its own callback field and event, apart from the
        /// full read.
        /// </summary>
        public void ObterCalculosRiscoSimpleAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterCalculosRiscoSimpleOperationCompleted == null)) {
                this.ObterCalculosRiscoSimpleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCalculosRiscoSimpleOperationCompleted);
            }
            this.InvokeAsync("ObterCalculosRiscoSimple", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterCalculosRiscoSimpleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that forwards the DSCalculoRiscoSimple reply inside the typed event
        /// arguments.
        /// </summary>
        private void OnObterCalculosRiscoSimpleOperationCompleted(object arg) {
            if ((this.ObterCalculosRiscoSimpleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCalculosRiscoSimpleCompleted(this, new ObterCalculosRiscoSimpleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the methods-supplied DataSet with the same three-argument pattern as the other
        /// patient reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterMetodosFornecidos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMetodosFornecidos ObterMetodosFornecidos(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Blocks until the reply arrives. Faults come out of Invoke as exceptions, as with
            // every synchronous call here.
            object[] results = this.Invoke("ObterMetodosFornecidos", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // The DataSet is taken from element zero of the reply. A null result comes back as
            // null.
            return ((DSMetodosFornecidos)(results[0]));
        }    
    }
}

#pragma warning restore 1591
