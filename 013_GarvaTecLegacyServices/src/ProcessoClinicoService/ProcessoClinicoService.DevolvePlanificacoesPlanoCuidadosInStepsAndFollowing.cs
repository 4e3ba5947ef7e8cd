/*
 * Client-side SOAP proxy methods for a clinical-process web service that fetch care-plan
 * schedules, care-plan patient filters and a nursing prescription's episode reference. Each remote
 * operation has a blocking method that calls Invoke and casts the first result. It also has a pair
 * of Async overloads that start InvokeAsync, and a private callback that turns the completion data
 * into a typed event. The Async overloads lazily create one SendOrPostCallback per operation in a
 * field and reuse it on later calls. The event for that operation is raised only if a handler is
 * attached. Invoke and InvokeAsync locate the SOAP metadata by operation name, so the attributed
 * blocking method defines the wire format for both paths.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;



    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the NextStep operation. InvokeAsync calls it, and it receives
        /// the InvokeCompletedEventArgs as a plain object that must be cast back.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted(object arg) {
            // When no handler is attached, the outcome, including any error, is discarded; the
            // null check also keeps a null delegate from being invoked.
            if ((this.DevolvePlanificacoesPlanoCuidadosNextStepCompleted != null)) {
                // The cast holds because InvokeAsync always passes its InvokeCompletedEventArgs to
                // the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args, so the handler can match the completion to the userState it passed when
                // starting the call.
                this.DevolvePlanificacoesPlanoCuidadosNextStepCompleted(this, new DevolvePlanificacoesPlanoCuidadosNextStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal binding with wrapped parameters: the request body is one element named
        /// after the operation, in the request namespace, holding one child per parameter in
        /// declaration order. The SoAction string is split into two concatenated literals that form
        /// a single constant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesPlanoCuidadosInSteps" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        
        public DsPlanificacoesPlanoCuidadosQueryManagerServer DevolvePlanificacoesPlanoCuidadosInSteps(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PKUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> currentEmergencyEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            // Invoke blocks until the response arrives or the client Timeout elapses. A SOAP fault
            // surfaces as a SoapException and a transport failure as a WebException, and neither
            // is caught here. The array order must match the parameter order of this method's
            // signature, because each value is serialized by position. The four nullable
            // parameters are marked IsNullable, so a null value is sent as an explicit nil element
            // instead of being left out.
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
            // Element 0 of the result array holds the return value; later elements would carry out
            // parameters, and this operation has none. A response of any other type makes the cast
            // throw InvalidCastException.
            return ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. A caller using it cannot tell
        /// concurrent completions of this operation apart by state.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosInStepsAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, System.Nullable<System.Guid> PKUtente, System.Nullable<int> currentEmergencyEpisodeId, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId) {
            // Forwards every argument unchanged and in the same order to the overload that takes a
            // userState.
            this.DevolvePlanificacoesPlanoCuidadosInStepsAsync(SOS, nursingCarePlanArea, pkSala, listaEstados, horaInicioTurno, horaFimTurno, aplicacaoFiltros, pkGrupoProfissional, pkOrganizacao, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, pkProfissional, pkGrupoIntervencao, pkPessoa, tipoSala, btgDetail, beginDate, endDate, planAgendaSelecionada, impressao, usarHoraPesquisaDatas, planificacaoDoUtente, PKUtente, currentEmergencyEpisodeId, clinicalEpisodeId, oncologicalProtocolId, null);
        }
        
        /// <summary>
        /// Starts the InSteps query without blocking. The result arrives only through the
        /// DevolvePlanificacoesPlanoCuidadosInStepsCompleted event, and errors arrive there too
        /// instead of being thrown here. The completion is marshalled to the synchronization
        /// context that was current when this method was called.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosInStepsAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, System.Nullable<System.Guid> PKUtente, System.Nullable<int> currentEmergencyEpisodeId, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId, object userState) {
            // The callback delegate is created on first use and then kept in the field, so later
            // calls reuse the same instance.
            if ((this.DevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted == null)) {
                // The delegate targets the private handler below, which turns the raw completion
                // object into the typed event.
                this.DevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted);
            }
            // This overload has no SOAP attributes of its own. Using the same operation name makes
            // InvokeAsync serialize with the blocking method's metadata, including its IsNullable
            // settings, and this array must keep that method's parameter order.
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
        /// Receives the completion of the InSteps call started above and forwards it to subscribers
        /// of its Completed event.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted(object arg) {
            // Without a subscriber the returned dataset is dropped, and so is any exception
            // carried in Error.
            if ((this.DevolvePlanificacoesPlanoCuidadosInStepsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array in
                // DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventArgs, whose result, like
                // the blocking method's, is element 0.
                this.DevolvePlanificacoesPlanoCuidadosInStepsCompleted(this, new DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations; the SoapAction is assembled from two string
        /// literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesPlanoCuidadosComCi" +
            "rcuitoMedicamentoInSteps", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        
        public DsPlanificacoesPlanoCuidadosQueryManagerServer DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInSteps(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PKUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> currentEmergencyEpisodeId, System.Guid[] inpatientsList, bool includeSOSPrint, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            // Compared with the plain InSteps call, the list adds usaCircuitoMedicamento after
            // pkPessoa and inpatientsList plus includeSOSPrint after currentEmergencyEpisodeId.
            // The other values keep their relative order. The two array parameters carry no
            // IsNullable attribute, unlike the four nullable ones.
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
            // Returns the same dataset type as the plain InSteps call, taken from element 0 of the
            // response.
            return ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding all thirty values unchanged in signature
        /// order.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, System.Nullable<System.Guid> PKUtente, System.Nullable<int> currentEmergencyEpisodeId, System.Guid[] inpatientsList, bool includeSOSPrint, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId) {
            this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsAsync(SOS, nursingCarePlanArea, pkSala, listaEstados, horaInicioTurno, horaFimTurno, aplicacaoFiltros, pkGrupoProfissional, pkOrganizacao, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, pkProfissional, pkGrupoIntervencao, pkPessoa, usaCircuitoMedicamento, tipoSala, btgDetail, beginDate, endDate, planAgendaSelecionada, impressao, usarHoraPesquisaDatas, planificacaoDoUtente, PKUtente, currentEmergencyEpisodeId, inpatientsList, includeSOSPrint, clinicalEpisodeId, oncologicalProtocolId, null);
        }
        
        /// <summary>
        /// Asynchronous form of the medication-circuit InSteps query. The outcome, error or
        /// cancellation is delivered only through
        /// DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompleted.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, System.DateTime beginDate, System.DateTime endDate, bool planAgendaSelecionada, bool impressao, bool usarHoraPesquisaDatas, bool planificacaoDoUtente, System.Nullable<System.Guid> PKUtente, System.Nullable<int> currentEmergencyEpisodeId, System.Guid[] inpatientsList, bool includeSOSPrint, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId, object userState) {
            // The delegate is created lazily once per client instance, in the same pattern as the
            // other operations.
            if ((this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted);
            }
            // The operation name has to match the blocking method exactly so that its SOAP
            // attributes are found; the array order mirrors that method's signature.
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
        /// Relays the completion of the medication-circuit InSteps call to its typed event.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built from the same four fields as the other completion
                // handlers, so every Completed event exposes the same error, cancellation and
                // userState data.
                this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompleted(this, new DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Non-step variant of the care-plan query. It returns DsPlanificacoesPlanoCuidados rather
        /// than the QueryManagerServer dataset. It takes opcaoFiltroAnteriores and
        /// opcaoFiltroFuturas, and it has no date range, patient or emergency-episode parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesPlanoCuidados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsPlanificacoesPlanoCuidados DevolvePlanificacoesPlanoCuidados(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, BreakTheGlassAccessDetail btgDetail, short tipoSala, bool impressao, bool usarHoraPesquisaDatas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            // In this list btgDetail comes before tipoSala, while the medication-circuit variant
            // sends tipoSala first. Positional serialization means the two arrays cannot be
            // swapped or copied between methods without reordering them.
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
            // Element 0 is cast to the typed care-plan dataset. An unexpected response type raises
            // InvalidCastException to the caller.
            return ((DsPlanificacoesPlanoCuidados)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it supplies null and delegates to the full overload.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, BreakTheGlassAccessDetail btgDetail, short tipoSala, bool impressao, bool usarHoraPesquisaDatas, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId) {
            this.DevolvePlanificacoesPlanoCuidadosAsync(SOS, nursingCarePlanArea, pkSala, listaEstados, horaInicioTurno, horaFimTurno, opcaoFiltroAnteriores, opcaoFiltroFuturas, aplicacaoFiltros, pkGrupoProfissional, pkOrganizacao, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, pkProfissional, pkGrupoIntervencao, pkPessoa, btgDetail, tipoSala, impressao, usarHoraPesquisaDatas, clinicalEpisodeId, oncologicalProtocolId, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of DevolvePlanificacoesPlanoCuidados. It returns at once, and
        /// the dataset is later delivered through DevolvePlanificacoesPlanoCuidadosCompleted.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, BreakTheGlassAccessDetail btgDetail, short tipoSala, bool impressao, bool usarHoraPesquisaDatas, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId, object userState) {
            if ((this.DevolvePlanificacoesPlanoCuidadosOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosOperationCompleted);
            }
            // The argument order is copied from the blocking method, with btgDetail before
            // tipoSala, because InvokeAsync serializes with that method's metadata.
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
        /// Receives the completion of DevolvePlanificacoesPlanoCuidadosAsync and raises the typed
        /// event only when a handler exists.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesPlanoCuidadosCompleted(this, new DevolvePlanificacoesPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Medication-circuit form of the non-step query; the SoapAction is again built from two
        /// concatenated literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesPlanoCuidadosComCi" +
            "rcuitoMedicamento", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsPlanificacoesPlanoCuidados DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamento(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, bool impressao, bool usarHoraPesquisaDatas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            // The list is the plain query's list with usaCircuitoMedicamento inserted after
            // pkPessoa, and with tipoSala placed before btgDetail.
            object[] results = this.Invoke("DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamento", new object[] {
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
                        usaCircuitoMedicamento,
                        tipoSala,
                        btgDetail,
                        impressao,
                        usarHoraPesquisaDatas,
                        clinicalEpisodeId,
                        oncologicalProtocolId});
            // Returns the same DsPlanificacoesPlanoCuidados type as the plain non-step query.
            return ((DsPlanificacoesPlanoCuidados)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState; all twenty-four values are forwarded in order.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, bool impressao, bool usarHoraPesquisaDatas, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId) {
            this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoAsync(SOS, nursingCarePlanArea, pkSala, listaEstados, horaInicioTurno, horaFimTurno, opcaoFiltroAnteriores, opcaoFiltroFuturas, aplicacaoFiltros, pkGrupoProfissional, pkOrganizacao, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, pkProfissional, pkGrupoIntervencao, pkPessoa, usaCircuitoMedicamento, tipoSala, btgDetail, impressao, usarHoraPesquisaDatas, clinicalEpisodeId, oncologicalProtocolId, null);
        }
        
        /// <summary>
        /// Starts the medication-circuit non-step query without blocking; completion is reported on
        /// DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompleted.
        /// </summary>
        public void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, bool impressao, bool usarHoraPesquisaDatas, System.Nullable<System.Guid> clinicalEpisodeId, System.Nullable<int> oncologicalProtocolId, object userState) {
            if ((this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted);
            }
            // The name and argument order must match the blocking method above so that
            // serialization uses its attributes.
            this.InvokeAsync("DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamento", new object[] {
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
                        usaCircuitoMedicamento,
                        tipoSala,
                        btgDetail,
                        impressao,
                        usarHoraPesquisaDatas,
                        clinicalEpisodeId,
                        oncologicalProtocolId}, this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data of the medication-circuit non-step query to its typed event
        /// when a handler is attached.
        /// </summary>
        private void OnDevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompleted(this, new DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an untyped DataSet, so callers must know the table and column names the service
        /// sends. The pks string is sent as given, and this method does not parse or check it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetCarePlanPatientsFilter", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCarePlanPatientsFilter(string pks, bool hospitalization, bool urgency, bool dayHospital, System.Guid areaId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> currentInpatientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> searchDate) {
            // currentInpatientId and searchDate are IsNullable, so passing null sends a nil
            // element. areaId is a non-nullable Guid and is always sent.
            object[] results = this.Invoke("GetCarePlanPatientsFilter", new object[] {
                        pks,
                        hospitalization,
                        urgency,
                        dayHospital,
                        areaId,
                        currentInpatientId,
                        searchDate});
            // Element 0 is cast to DataSet, the only return value in the response.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState on to the full overload.
        /// </summary>
        public void GetCarePlanPatientsFilterAsync(string pks, bool hospitalization, bool urgency, bool dayHospital, System.Guid areaId, System.Nullable<System.Guid> currentInpatientId, System.Nullable<System.DateTime> searchDate) {
            this.GetCarePlanPatientsFilterAsync(pks, hospitalization, urgency, dayHospital, areaId, currentInpatientId, searchDate, null);
        }
        
        /// <summary>
        /// Non-blocking filter query; the DataSet arrives through
        /// GetCarePlanPatientsFilterCompleted, along with any error.
        /// </summary>
        public void GetCarePlanPatientsFilterAsync(string pks, bool hospitalization, bool urgency, bool dayHospital, System.Guid areaId, System.Nullable<System.Guid> currentInpatientId, System.Nullable<System.DateTime> searchDate, object userState) {
            if ((this.GetCarePlanPatientsFilterOperationCompleted == null)) {
                this.GetCarePlanPatientsFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarePlanPatientsFilterOperationCompleted);
            }
            // This argument order must stay aligned with GetCarePlanPatientsFilter, whose
            // attributes define how each value is serialized.
            this.InvokeAsync("GetCarePlanPatientsFilter", new object[] {
                        pks,
                        hospitalization,
                        urgency,
                        dayHospital,
                        areaId,
                        currentInpatientId,
                        searchDate}, this.GetCarePlanPatientsFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion of the patient-filter call into
        /// GetCarePlanPatientsFilterCompletedEventArgs and raises the event if a handler exists.
        /// </summary>
        private void OnGetCarePlanPatientsFilterOperationCompleted(object arg) {
            if ((this.GetCarePlanPatientsFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarePlanPatientsFilterCompleted(this, new GetCarePlanPatientsFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up a clinical episode reference from a nursing prescription id. Only the blocking
        /// form appears in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientNursingPrescriptionEpisodeByEncoun" +
            "ter", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalEpisodeReference GetPatientNursingPrescriptionEpisodeByEncounter(System.Guid nursingPrescriptionId)
        {
            // The one Guid is wrapped in a single-element array, and the call blocks like the
            // other synchronous methods.
            object[] results = this.Invoke("GetPatientNursingPrescriptionEpisodeByEncounter", new object[] {
                        nursingPrescriptionId});
            // Element 0 is cast to ClinicalEpisodeReference and returned to the caller.
            return ((ClinicalEpisodeReference)(results[0]));
        }
    }
}
