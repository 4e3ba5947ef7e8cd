/*
 * Client-side SOAP calls for six operations of one remote service, added to a partial proxy class.
 * Each operation has a blocking method and two async overloads. The blocking method packs its
 * arguments into an object array for the inherited Invoke and casts element 0 of the reply. The
 * async overloads go through InvokeAsync, using a per-operation SendOrPostCallback field that is
 * created on first use. That callback routes each finished call to a private handler, which raises
 * the matching Completed event. Every object array must list the arguments in the method's
 * parameter order, and every name string must equal the blocking method's name.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Data;
    using System.Web.Services;
    using System.Xml.Serialization;
    

    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Marks the blocking proxy for this operation. The first argument is the SOAPAction value,
        /// split into two literals that are joined into one constant string. Literal use with
        /// Wrapped style makes the request a single wrapper element named after the operation in
        /// the request namespace, with one child element per parameter in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveMedicamentosPreparacaoTerapeu" +
            "tica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveMedicamentosPreparacaoTerapeutica(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente) {
            // Invoke sends the seven arguments and returns the decoded reply parts as an object
            // array whose element 0 is the operation's return value. The cast throws
            // InvalidCastException if that value is not a DataSet, while a null value comes back
            // as null. Swapping dataInicio and dataFim here would still compile, since both are
            // DateTime, but would send each value under the other's element.
            return ((DataSet)(this.Invoke("DevolveMedicamentosPreparacaoTerapeutica", new object[] {dataInicio,
                        dataFim,
                        uni_organica,
                        area,
                        hora_inicio_turno,
                        hora_fim_turno,
                        pk_utente})[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState. The DataSet is only reachable through the
        /// DevolveMedicamentosPreparacaoTerapeuticaCompleted event, which must have a handler when
        /// the reply arrives or the result is lost.
        /// </summary>
        public void DevolveMedicamentosPreparacaoTerapeuticaAsync(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente) {
            this.DevolveMedicamentosPreparacaoTerapeuticaAsync(dataInicio, dataFim, uni_organica, area, hora_inicio_turno, hora_fim_turno, pk_utente, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. userState is not sent to the server; it travels
        /// unchanged to the completion args, so a caller with several calls in flight can tell them
        /// apart.
        /// </summary>
        public void DevolveMedicamentosPreparacaoTerapeuticaAsync(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente, object userState) {
            // The callback delegate is created only on the first async call and then reused, so
            // every call of this operation on one proxy instance reports through the same private
            // handler.
            if ((this.DevolveMedicamentosPreparacaoTerapeuticaOperationCompleted == null)) {
                this.DevolveMedicamentosPreparacaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveMedicamentosPreparacaoTerapeuticaOperationCompleted);
            }
            // InvokeAsync uses the operation name to find the same SOAP metadata as the blocking
            // method, so this string and the argument order must match that method exactly. The
            // delegate field is passed as the completion callback.
            this.InvokeAsync("DevolveMedicamentosPreparacaoTerapeutica", new object[] {
                        dataInicio,
                        dataFim,
                        uni_organica,
                        area,
                        hora_inicio_turno,
                        hora_fim_turno,
                        pk_utente}, this.DevolveMedicamentosPreparacaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async call of this operation finishes; arg holds the
        /// InvokeCompletedEventArgs of that call, carrying the results array, error, cancel flag
        /// and userState.
        /// </summary>
        private void OnDevolveMedicamentosPreparacaoTerapeuticaOperationCompleted(object arg) {
            // With no subscriber, the reply and any exception it carried are dropped and nothing
            // is raised.
            if ((this.DevolveMedicamentosPreparacaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the operation-specific args type so handlers get a
                // typed result. Error and Cancelled are copied as they arrived, so a handler
                // should check them before reading the result.
                this.DevolveMedicamentosPreparacaoTerapeuticaCompleted(this, new DevolveMedicamentosPreparacaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the medication query, with the SOAPAction again split across two
        /// literals. The nine parameters become nine child elements of the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveUtentesParaPreparacaoTerapeu" +
            "tica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveUtentesParaPreparacaoTerapeutica(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.Guid turno, System.Guid profissional, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, bool apenasUtentesNaoPreparados) {
            // Element 0 of the reply is cast to DataSet, as in the other query.
            // apenasUtentesNaoPreparados is written as the XML text true or false. Because turno
            // and profissional sit between area and the shift times, this array has to keep that
            // exact sequence.
            return ((DataSet)(this.Invoke("DevolveUtentesParaPreparacaoTerapeutica", new object[] {dataInicio,
                        dataFim,
                        uni_organica,
                        area,
                        turno,
                        profissional,
                        hora_inicio_turno,
                        hora_fim_turno,
                        apenasUtentesNaoPreparados})[0]));
        }
        
        /// <summary>
        /// Convenience overload that supplies null as userState; results arrive only through
        /// DevolveUtentesParaPreparacaoTerapeuticaCompleted.
        /// </summary>
        public void DevolveUtentesParaPreparacaoTerapeuticaAsync(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.Guid turno, System.Guid profissional, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, bool apenasUtentesNaoPreparados) {
            this.DevolveUtentesParaPreparacaoTerapeuticaAsync(dataInicio, dataFim, uni_organica, area, turno, profissional, hora_inicio_turno, hora_fim_turno, apenasUtentesNaoPreparados, null);
        }
        
        /// <summary>
        /// Asynchronous form of the patient query, taking the same nine arguments plus userState,
        /// which is handed back unchanged in the completion args.
        /// </summary>
        public void DevolveUtentesParaPreparacaoTerapeuticaAsync(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.Guid turno, System.Guid profissional, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, bool apenasUtentesNaoPreparados, object userState) {
            // One-time, lazy creation of the shared callback for this operation; each later call
            // reuses the stored delegate.
            if ((this.DevolveUtentesParaPreparacaoTerapeuticaOperationCompleted == null)) {
                this.DevolveUtentesParaPreparacaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveUtentesParaPreparacaoTerapeuticaOperationCompleted);
            }
            // The nine values are listed in the blocking method's order. InvokeAsync resolves the
            // operation by this name string, so renaming the blocking method without updating the
            // string breaks the lookup.
            this.InvokeAsync("DevolveUtentesParaPreparacaoTerapeutica", new object[] {
                        dataInicio,
                        dataFim,
                        uni_organica,
                        area,
                        turno,
                        profissional,
                        hora_inicio_turno,
                        hora_fim_turno,
                        apenasUtentesNaoPreparados}, this.DevolveUtentesParaPreparacaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call of the patient query and does nothing unless a handler is
        /// attached.
        /// </summary>
        private void OnDevolveUtentesParaPreparacaoTerapeuticaOperationCompleted(object arg) {
            if ((this.DevolveUtentesParaPreparacaoTerapeuticaCompleted != null)) {
                // The cast holds because the callback is only ever reached from InvokeAsync's
                // completion, which passes an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender. A failed call still reaches the
                // handler through the args instead of throwing here.
                this.DevolveUtentesParaPreparacaoTerapeuticaCompleted(this, new DevolveUtentesParaPreparacaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the step operation. Its one parameter is sent as a wrapped element and,
        /// being ref, is also read back from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolvePlanificacoesPlanoCuidadosNex" +
            "tStep", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DevolvePlanificacoesPlanoCuidadosNextStep(ref DsPlanificacoesPlanoCuidadosQueryManagerServer manager) {
            // The manager object is serialized as the single request part. The reply's element 0
            // is the server's copy of it after the step.
            object[] results = this.Invoke("DevolvePlanificacoesPlanoCuidadosNextStep", new object[] {
                        manager});
            // Overwrites the caller's variable with the deserialized reply. Afterwards, manager
            // refers to the returned instance, and any other reference the caller kept to the old
            // object does not see the server's changes.
            manager = ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. With no ref here, the updated manager comes back only through
        /// DevolvePlanificacoesPlanoCuidadosNextStepCompleted.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosNextStepAsync(DsPlanificacoesPlanoCuidadosQueryManagerServer manager) {
            this.DevolvePlanificacoesPlanoCuidadosNextStepAsync(manager, null);
        }
        
        /// <summary>
        /// Takes manager by value, so the caller's variable is never updated; the new state must be
        /// read from the completion args.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosNextStepAsync(DsPlanificacoesPlanoCuidadosQueryManagerServer manager, object userState) {
            // One delegate per operation, created on first use and kept for later calls.
            if ((this.DevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted);
            }
            // The single-element array carries the manager as it stands at the moment of the call.
            this.InvokeAsync("DevolvePlanificacoesPlanoCuidadosNextStep", new object[] {
                        manager}, this.DevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards a finished step call to DevolvePlanificacoesPlanoCuidadosNextStepCompleted, but
        /// only when a handler listens.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPlanoCuidadosNextStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array handed to the typed args holds the returned manager at element
                // 0.
                this.DevolvePlanificacoesPlanoCuidadosNextStepCompleted(this, new DevolvePlanificacoesPlanoCuidadosNextStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for a query that returns a manager object rather than a DataSet; the SOAPAction
        /// is split across two literals. The four nullable parameters carry XmlElement
        /// IsNullable=true, so a null is still sent as an element marked xsi:nil="true" instead of
        /// being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolvePlanificacoesPlanoCuidadosIn" +
            "Steps", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsPlanificacoesPlanoCuidadosQueryManagerServer DevolvePlanificacoesPlanoCuidadosInSteps(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PKUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> currentEmergencyEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            // Twenty-seven arguments in declaration order. Neighbours often share a type, such as
            // the eight Guid keys from pkGrupoProfissional to pkPessoa and the two DateTime pairs,
            // so a misplaced entry compiles yet sends values under the wrong element names.
            // listaEstados is written as one element holding an item per short.
            object[] results = this.Invoke("DevolvePlanificacoesPlanoCuidadosInSteps", new object[] {
                        SOS,
                        nursingCarePlanArea,
                        pkSala,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkOrganizacao,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        pkProfissional,
                        pkGrupoIntervencao,
                        pkPessoa,
                        tipoSala,
                        btgDetail,
                        beginDate,
                        endDate,
                        planAgendaSelecionada,
                        impressao,
                        usarHoraPesquisaDatas,
                        planificacaoDoUtente,
                        PKUtente,
                        currentEmergencyEpisodeId,
                        clinicalEpisodeId,
                        oncologicalProtocolId});
            // Element 0 of the reply is cast to the manager type. This is the same type
            // DevolvePlanificacoesPlanoCuidadosNextStep takes by ref, so the returned object can
            // be passed on to that method.
            return ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the manager query. Its nullable parameters lack the
        /// IsNullable attribute, but their encoding follows the blocking method's metadata, found
        /// by name.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosInStepsAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, System.Nullable<System.Guid> PKUtente, System.Nullable<int> currentEmergencyEpisodeId, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId) {
            this.DevolvePlanificacoesPlanoCuidadosInStepsAsync(SOS, nursingCarePlanArea, pkSala, listaEstados, horaInicioTurno, horaFimTurno, aplicacaoFiltros, pkGrupoProfissional, pkOrganizacao, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, pkProfissional, pkGrupoIntervencao, pkPessoa, tipoSala, btgDetail, beginDate, endDate, planAgendaSelecionada, impressao, usarHoraPesquisaDatas, planificacaoDoUtente, PKUtente, currentEmergencyEpisodeId, clinicalEpisodeId, oncologicalProtocolId, null);
        }
        
        /// <summary>
        /// Async form with userState appended after the twenty-seven arguments; userState is not
        /// sent, only returned in the completion args.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosInStepsAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, System.Nullable<System.Guid> PKUtente, System.Nullable<int> currentEmergencyEpisodeId, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId, object userState) {
            // Created once, then reused by later calls on the same proxy.
            if ((this.DevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted);
            }
            // The same twenty-seven values in the same order as the blocking call; an extra or
            // missing entry would not match the operation's parameter list.
            this.InvokeAsync("DevolvePlanificacoesPlanoCuidadosInSteps", new object[] {
                        SOS,
                        nursingCarePlanArea,
                        pkSala,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkOrganizacao,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        pkProfissional,
                        pkGrupoIntervencao,
                        pkPessoa,
                        tipoSala,
                        btgDetail,
                        beginDate,
                        endDate,
                        planAgendaSelecionada,
                        impressao,
                        usarHoraPesquisaDatas,
                        planificacaoDoUtente,
                        PKUtente,
                        currentEmergencyEpisodeId,
                        clinicalEpisodeId,
                        oncologicalProtocolId}, this.DevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands a finished manager query to DevolvePlanificacoesPlanoCuidadosInStepsCompleted;
        /// with no subscriber, nothing happens.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPlanoCuidadosInStepsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed along for the handler to act on; the manager
                // object sits at element 0 of Results.
                this.DevolvePlanificacoesPlanoCuidadosInStepsCompleted(this, new DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the variant that adds usaCircuitoMedicamento, inpatientsList and
        /// includeSOSPrint to the parameters of DevolvePlanificacoesPlanoCuidadosInSteps. The
        /// SOAPAction is again split across two literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolvePlanificacoesPlanoCuidadosCo" +
            "mCircuitoMedicamentoInSteps", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsPlanificacoesPlanoCuidadosQueryManagerServer DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInSteps(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PKUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> currentEmergencyEpisodeId, System.Guid[] inpatientsList, bool includeSOSPrint, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            // Thirty arguments. usaCircuitoMedicamento goes after pkPessoa and before tipoSala,
            // and inpatientsList and includeSOSPrint go between currentEmergencyEpisodeId and
            // clinicalEpisodeId, matching the signature. inpatientsList is written as one element
            // with an item per Guid.
            object[] results = this.Invoke("DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInSteps", new object[] {
                        SOS,
                        nursingCarePlanArea,
                        pkSala,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkOrganizacao,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        pkProfissional,
                        pkGrupoIntervencao,
                        pkPessoa,
                        usaCircuitoMedicamento,
                        tipoSala,
                        btgDetail,
                        beginDate,
                        endDate,
                        planAgendaSelecionada,
                        impressao,
                        usarHoraPesquisaDatas,
                        planificacaoDoUtente,
                        PKUtente,
                        currentEmergencyEpisodeId,
                        inpatientsList,
                        includeSOSPrint,
                        clinicalEpisodeId,
                        oncologicalProtocolId});
            // Returns the same manager type as the plain InSteps query, cast from element 0 of the
            // reply.
            return ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards all thirty arguments with a null userState.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, System.Nullable<System.Guid> PKUtente, System.Nullable<int> currentEmergencyEpisodeId, System.Guid[] inpatientsList, bool includeSOSPrint, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId) {
            this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsAsync(SOS, nursingCarePlanArea, pkSala, listaEstados, horaInicioTurno, horaFimTurno, aplicacaoFiltros, pkGrupoProfissional, pkOrganizacao, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, pkProfissional, pkGrupoIntervencao, pkPessoa, usaCircuitoMedicamento, tipoSala, btgDetail, beginDate, endDate, planAgendaSelecionada, impressao, usarHoraPesquisaDatas, planificacaoDoUtente, PKUtente, currentEmergencyEpisodeId, inpatientsList, includeSOSPrint, clinicalEpisodeId, oncologicalProtocolId, null);
        }
        
        /// <summary>
        /// Async form. As in the other async overloads, the nullable parameters carry no XmlElement
        /// attribute, and their encoding comes from the blocking method found by name.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, System.Nullable<System.Guid> PKUtente, System.Nullable<int> currentEmergencyEpisodeId, System.Guid[] inpatientsList, bool includeSOSPrint, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId, object userState) {
            // This operation has its own delegate field, separate from the plain InSteps one, so
            // each operation completes through its own handler.
            if ((this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted);
            }
            // The thirty values follow the blocking method's order, with this operation's delegate
            // as callback.
            this.InvokeAsync("DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInSteps", new object[] {
                        SOS,
                        nursingCarePlanArea,
                        pkSala,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkOrganizacao,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        pkProfissional,
                        pkGrupoIntervencao,
                        pkPessoa,
                        usaCircuitoMedicamento,
                        tipoSala,
                        btgDetail,
                        beginDate,
                        endDate,
                        planAgendaSelecionada,
                        impressao,
                        usarHoraPesquisaDatas,
                        planificacaoDoUtente,
                        PKUtente,
                        currentEmergencyEpisodeId,
                        inpatientsList,
                        includeSOSPrint,
                        clinicalEpisodeId,
                        oncologicalProtocolId}, this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompleted for each
        /// finished call that has a subscriber.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancel flag and userState are copied into the typed args without
                // inspection.
                this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompleted(this, new DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the query that returns a DsPlanificacoesPlanoCuidados directly instead of a
        /// manager; here the SOAPAction fits in one literal. Unlike the InSteps queries, it takes
        /// opcaoFiltroAnteriores and opcaoFiltroFuturas and has no beginDate, endDate or PKUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolvePlanificacoesPlanoCuidados", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsPlanificacoesPlanoCuidados DevolvePlanificacoesPlanoCuidados(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, BreakTheGlassAccessDetail btgDetail, short tipoSala, bool impressao, bool usarHoraPesquisaDatas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            // Twenty-three arguments. btgDetail comes before tipoSala here, the reverse of the
            // InSteps queries. opcaoFiltroAnteriores, opcaoFiltroFuturas and aplicacaoFiltros are
            // three shorts in a row, so a slip among them compiles but sends each value under
            // another name.
            object[] results = this.Invoke("DevolvePlanificacoesPlanoCuidados", new object[] {
                        SOS,
                        nursingCarePlanArea,
                        pkSala,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        opcaoFiltroAnteriores,
                        opcaoFiltroFuturas,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkOrganizacao,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        pkProfissional,
                        pkGrupoIntervencao,
                        pkPessoa,
                        btgDetail,
                        tipoSala,
                        impressao,
                        usarHoraPesquisaDatas,
                        clinicalEpisodeId,
                        oncologicalProtocolId});
            // Element 0 is cast to DsPlanificacoesPlanoCuidados; a null reply yields null.
            return ((DsPlanificacoesPlanoCuidados)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload; the data set reaches the caller only through
        /// DevolvePlanificacoesPlanoCuidadosCompleted.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, BreakTheGlassAccessDetail btgDetail, short tipoSala, bool impressao, bool usarHoraPesquisaDatas, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId) {
            this.DevolvePlanificacoesPlanoCuidadosAsync(SOS, nursingCarePlanArea, pkSala, listaEstados, horaInicioTurno, horaFimTurno, opcaoFiltroAnteriores, opcaoFiltroFuturas, aplicacaoFiltros, pkGrupoProfissional, pkOrganizacao, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, pkProfissional, pkGrupoIntervencao, pkPessoa, btgDetail, tipoSala, impressao, usarHoraPesquisaDatas, clinicalEpisodeId, oncologicalProtocolId, null);
        }
        
        /// <summary>
        /// Async form with userState last; userState stays on the client and is returned with the
        /// completion args.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, BreakTheGlassAccessDetail btgDetail, short tipoSala, bool impressao, bool usarHoraPesquisaDatas, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId, object userState) {
            // The first call creates the delegate and later calls reuse it.
            if ((this.DevolvePlanificacoesPlanoCuidadosOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosOperationCompleted);
            }
            // The same twenty-three values in the same order as the blocking call, with this
            // operation's delegate as callback.
            this.InvokeAsync("DevolvePlanificacoesPlanoCuidados", new object[] {
                        SOS,
                        nursingCarePlanArea,
                        pkSala,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        opcaoFiltroAnteriores,
                        opcaoFiltroFuturas,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkOrganizacao,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        pkProfissional,
                        pkGrupoIntervencao,
                        pkPessoa,
                        btgDetail,
                        tipoSala,
                        impressao,
                        usarHoraPesquisaDatas,
                        clinicalEpisodeId,
                        oncologicalProtocolId}, this.DevolvePlanificacoesPlanoCuidadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the data set query; it skips everything when no handler listens.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the results array, whose element 0 holds the data set,
                // together with the error, cancellation flag and userState.
                this.DevolvePlanificacoesPlanoCuidadosCompleted(this, new DevolvePlanificacoesPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
