namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    using GarvaTec.Network.Wse.Client;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesPlanoCuidadosComCircui" +
            "toMedicamento", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsPlanificacoesPlanoCuidados DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamento(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, bool impressao, bool usarHoraPesquisaDatas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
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
            return ((DsPlanificacoesPlanoCuidados)(results[0]));
        }
        
        public void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, bool impressao, bool usarHoraPesquisaDatas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoAsync(SOS, nursingCarePlanArea, pkSala, listaEstados, horaInicioTurno, horaFimTurno, opcaoFiltroAnteriores, opcaoFiltroFuturas, aplicacaoFiltros, pkGrupoProfissional, pkOrganizacao, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, pkProfissional, pkGrupoIntervencao, pkPessoa, usaCircuitoMedicamento, tipoSala, btgDetail, impressao, usarHoraPesquisaDatas, clinicalEpisodeId, oncologicalProtocolId, null);
        }
        
        public void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoAsync(bool SOS, NursingCarePlanArea nursingCarePlanArea, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid pkProfissional, System.Guid pkGrupoIntervencao, System.Guid pkPessoa, bool usaCircuitoMedicamento, short tipoSala, BreakTheGlassAccessDetail btgDetail, bool impressao, bool usarHoraPesquisaDatas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> clinicalEpisodeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId, object userState) {
            if ((this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted);
            }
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
        
        private void OnDevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompleted(this, new DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetCarePlanPatientsFilter", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCarePlanPatientsFilter(string pks, bool hospitalization, bool urgency, bool dayHospital, System.Guid areaId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> currentInpatientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> searchDate) {
            object[] results = this.Invoke("GetCarePlanPatientsFilter", new object[] {
                        pks,
                        hospitalization,
                        urgency,
                        dayHospital,
                        areaId,
                        currentInpatientId,
                        searchDate});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetCarePlanPatientsFilterAsync(string pks, bool hospitalization, bool urgency, bool dayHospital, System.Guid areaId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> currentInpatientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> searchDate) {
            this.GetCarePlanPatientsFilterAsync(pks, hospitalization, urgency, dayHospital, areaId, currentInpatientId, searchDate, null);
        }
        
        public void GetCarePlanPatientsFilterAsync(string pks, bool hospitalization, bool urgency, bool dayHospital, System.Guid areaId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> currentInpatientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> searchDate, object userState) {
            if ((this.GetCarePlanPatientsFilterOperationCompleted == null)) {
                this.GetCarePlanPatientsFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarePlanPatientsFilterOperationCompleted);
            }
            this.InvokeAsync("GetCarePlanPatientsFilter", new object[] {
                        pks,
                        hospitalization,
                        urgency,
                        dayHospital,
                        areaId,
                        currentInpatientId,
                        searchDate}, this.GetCarePlanPatientsFilterOperationCompleted, userState);
        }
        
        private void OnGetCarePlanPatientsFilterOperationCompleted(object arg) {
            if ((this.GetCarePlanPatientsFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarePlanPatientsFilterCompleted(this, new GetCarePlanPatientsFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientNursingPrescriptionEpisodeByEnc" +
            "ounter", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalEpisodeReference GetPatientNursingPrescriptionEpisodeByEncounter(System.Guid nursingPrescriptionId) {
            object[] results = this.Invoke("GetPatientNursingPrescriptionEpisodeByEncounter", new object[] {
                        nursingPrescriptionId});
            return ((ClinicalEpisodeReference)(results[0]));
        }
        
        public void GetPatientNursingPrescriptionEpisodeByEncounterAsync(System.Guid nursingPrescriptionId) {
            this.GetPatientNursingPrescriptionEpisodeByEncounterAsync(nursingPrescriptionId, null);
        }
        
        public void GetPatientNursingPrescriptionEpisodeByEncounterAsync(System.Guid nursingPrescriptionId, object userState) {
            if ((this.GetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted == null)) {
                this.GetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted);
            }
            this.InvokeAsync("GetPatientNursingPrescriptionEpisodeByEncounter", new object[] {
                        nursingPrescriptionId}, this.GetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted, userState);
        }
        
        private void OnGetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted(object arg) {
            if ((this.GetPatientNursingPrescriptionEpisodeByEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientNursingPrescriptionEpisodeByEncounterCompleted(this, new GetPatientNursingPrescriptionEpisodeByEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPrescriptionClinicalEpisodeInfo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalEpisode GetPrescriptionClinicalEpisodeInfo(System.Guid prescriptionId) {
            object[] results = this.Invoke("GetPrescriptionClinicalEpisodeInfo", new object[] {
                        prescriptionId});
            return ((ClinicalEpisode)(results[0]));
        }
        
        public void GetPrescriptionClinicalEpisodeInfoAsync(System.Guid prescriptionId) {
            this.GetPrescriptionClinicalEpisodeInfoAsync(prescriptionId, null);
        }
        
        public void GetPrescriptionClinicalEpisodeInfoAsync(System.Guid prescriptionId, object userState) {
            if ((this.GetPrescriptionClinicalEpisodeInfoOperationCompleted == null)) {
                this.GetPrescriptionClinicalEpisodeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionClinicalEpisodeInfoOperationCompleted);
            }
            this.InvokeAsync("GetPrescriptionClinicalEpisodeInfo", new object[] {
                        prescriptionId}, this.GetPrescriptionClinicalEpisodeInfoOperationCompleted, userState);
        }
        
        private void OnGetPrescriptionClinicalEpisodeInfoOperationCompleted(object arg) {
            if ((this.GetPrescriptionClinicalEpisodeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrescriptionClinicalEpisodeInfoCompleted(this, new GetPrescriptionClinicalEpisodeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/totalIntervencoesSOS", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet totalIntervencoesSOS(NursingCarePlanArea nursingCarePlanArea, System.Guid areaId, System.Guid pkInternamento, short tipoSala, int PkEmergencyRoomEpisode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            object[] results = this.Invoke("totalIntervencoesSOS", new object[] {
                        nursingCarePlanArea,
                        areaId,
                        pkInternamento,
                        tipoSala,
                        PkEmergencyRoomEpisode,
                        patientId,
                        oncologicalProtocolId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void totalIntervencoesSOSAsync(NursingCarePlanArea nursingCarePlanArea, System.Guid areaId, System.Guid pkInternamento, short tipoSala, int PkEmergencyRoomEpisode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            this.totalIntervencoesSOSAsync(nursingCarePlanArea, areaId, pkInternamento, tipoSala, PkEmergencyRoomEpisode, patientId, oncologicalProtocolId, null);
        }
        
        public void totalIntervencoesSOSAsync(NursingCarePlanArea nursingCarePlanArea, System.Guid areaId, System.Guid pkInternamento, short tipoSala, int PkEmergencyRoomEpisode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId, object userState) {
            if ((this.totalIntervencoesSOSOperationCompleted == null)) {
                this.totalIntervencoesSOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OntotalIntervencoesSOSOperationCompleted);
            }
            this.InvokeAsync("totalIntervencoesSOS", new object[] {
                        nursingCarePlanArea,
                        areaId,
                        pkInternamento,
                        tipoSala,
                        PkEmergencyRoomEpisode,
                        patientId,
                        oncologicalProtocolId}, this.totalIntervencoesSOSOperationCompleted, userState);
        }
        
        private void OntotalIntervencoesSOSOperationCompleted(object arg) {
            if ((this.totalIntervencoesSOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.totalIntervencoesSOSCompleted(this, new totalIntervencoesSOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveInfoTooltipAmbulatorio", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoToolTipPlanoCuidados[] DevolveInfoTooltipAmbulatorio(System.Guid[] listPrescricoes, System.DateTime data) {
            object[] results = this.Invoke("DevolveInfoTooltipAmbulatorio", new object[] {
                        listPrescricoes,
                        data});
            return ((InfoToolTipPlanoCuidados[])(results[0]));
        }
        
        public void DevolveInfoTooltipAmbulatorioAsync(System.Guid[] listPrescricoes, System.DateTime data) {
            this.DevolveInfoTooltipAmbulatorioAsync(listPrescricoes, data, null);
        }
        
        public void DevolveInfoTooltipAmbulatorioAsync(System.Guid[] listPrescricoes, System.DateTime data, object userState) {
            if ((this.DevolveInfoTooltipAmbulatorioOperationCompleted == null)) {
                this.DevolveInfoTooltipAmbulatorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInfoTooltipAmbulatorioOperationCompleted);
            }
            this.InvokeAsync("DevolveInfoTooltipAmbulatorio", new object[] {
                        listPrescricoes,
                        data}, this.DevolveInfoTooltipAmbulatorioOperationCompleted, userState);
        }
        
        private void OnDevolveInfoTooltipAmbulatorioOperationCompleted(object arg) {
            if ((this.DevolveInfoTooltipAmbulatorioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveInfoTooltipAmbulatorioCompleted(this, new DevolveInfoTooltipAmbulatorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveRecolhaProdutosAnalise", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecolhaProdutosAnalise[] DevolveRecolhaProdutosAnalise(System.Guid[] listPrescricoes) {
            object[] results = this.Invoke("DevolveRecolhaProdutosAnalise", new object[] {
                        listPrescricoes});
            return ((RecolhaProdutosAnalise[])(results[0]));
        }
        
        public void DevolveRecolhaProdutosAnaliseAsync(System.Guid[] listPrescricoes) {
            this.DevolveRecolhaProdutosAnaliseAsync(listPrescricoes, null);
        }
        
        public void DevolveRecolhaProdutosAnaliseAsync(System.Guid[] listPrescricoes, object userState) {
            if ((this.DevolveRecolhaProdutosAnaliseOperationCompleted == null)) {
                this.DevolveRecolhaProdutosAnaliseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveRecolhaProdutosAnaliseOperationCompleted);
            }
            this.InvokeAsync("DevolveRecolhaProdutosAnalise", new object[] {
                        listPrescricoes}, this.DevolveRecolhaProdutosAnaliseOperationCompleted, userState);
        }
        
        private void OnDevolveRecolhaProdutosAnaliseOperationCompleted(object arg) {
            if ((this.DevolveRecolhaProdutosAnaliseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveRecolhaProdutosAnaliseCompleted(this, new DevolveRecolhaProdutosAnaliseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ValidateTherapeuticAttitude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TherapeuticAttitudeValidationResult ValidateTherapeuticAttitude(TherapeuticAttitudeParams therapeuticAttitudeParams) {
            object[] results = this.Invoke("ValidateTherapeuticAttitude", new object[] {
                        therapeuticAttitudeParams});
            return ((TherapeuticAttitudeValidationResult)(results[0]));
        }
        
        public void ValidateTherapeuticAttitudeAsync(TherapeuticAttitudeParams therapeuticAttitudeParams) {
            this.ValidateTherapeuticAttitudeAsync(therapeuticAttitudeParams, null);
        }
        
        public void ValidateTherapeuticAttitudeAsync(TherapeuticAttitudeParams therapeuticAttitudeParams, object userState) {
            if ((this.ValidateTherapeuticAttitudeOperationCompleted == null)) {
                this.ValidateTherapeuticAttitudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateTherapeuticAttitudeOperationCompleted);
            }
            this.InvokeAsync("ValidateTherapeuticAttitude", new object[] {
                        therapeuticAttitudeParams}, this.ValidateTherapeuticAttitudeOperationCompleted, userState);
        }
        
        private void OnValidateTherapeuticAttitudeOperationCompleted(object arg) {
            if ((this.ValidateTherapeuticAttitudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateTherapeuticAttitudeCompleted(this, new ValidateTherapeuticAttitudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetCancelationTextToCarePlan", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCancelationTextToCarePlanResult GetCancelationTextToCarePlan(System.Guid pkSchedule) {
            object[] results = this.Invoke("GetCancelationTextToCarePlan", new object[] {
                        pkSchedule});
            return ((GetCancelationTextToCarePlanResult)(results[0]));
        }
        
        public void GetCancelationTextToCarePlanAsync(System.Guid pkSchedule) {
            this.GetCancelationTextToCarePlanAsync(pkSchedule, null);
        }
        
        public void GetCancelationTextToCarePlanAsync(System.Guid pkSchedule, object userState) {
            if ((this.GetCancelationTextToCarePlanOperationCompleted == null)) {
                this.GetCancelationTextToCarePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCancelationTextToCarePlanOperationCompleted);
            }
            this.InvokeAsync("GetCancelationTextToCarePlan", new object[] {
                        pkSchedule}, this.GetCancelationTextToCarePlanOperationCompleted, userState);
        }
        
        private void OnGetCancelationTextToCarePlanOperationCompleted(object arg) {
            if ((this.GetCancelationTextToCarePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCancelationTextToCarePlanCompleted(this, new GetCancelationTextToCarePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ChangeInterventionTimeList", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeInterventionTimeList(ChangeInterventionTimeData[] listInterventions, System.Guid PkPrescription) {
            object[] results = this.Invoke("ChangeInterventionTimeList", new object[] {
                        listInterventions,
                        PkPrescription});
            return ((bool)(results[0]));
        }
        
        public void ChangeInterventionTimeListAsync(ChangeInterventionTimeData[] listInterventions, System.Guid PkPrescription) {
            this.ChangeInterventionTimeListAsync(listInterventions, PkPrescription, null);
        }
        
        public void ChangeInterventionTimeListAsync(ChangeInterventionTimeData[] listInterventions, System.Guid PkPrescription, object userState) {
            if ((this.ChangeInterventionTimeListOperationCompleted == null)) {
                this.ChangeInterventionTimeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeInterventionTimeListOperationCompleted);
            }
            this.InvokeAsync("ChangeInterventionTimeList", new object[] {
                        listInterventions,
                        PkPrescription}, this.ChangeInterventionTimeListOperationCompleted, userState);
        }
        
        private void OnChangeInterventionTimeListOperationCompleted(object arg) {
            if ((this.ChangeInterventionTimeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeInterventionTimeListCompleted(this, new ChangeInterventionTimeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ChangeInterventionTime", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeInterventionTime(System.Guid[] interventionList, System.Guid[] interventionListGroup, System.DateTime originalDate, System.DateTime proposedDate) {
            object[] results = this.Invoke("ChangeInterventionTime", new object[] {
                        interventionList,
                        interventionListGroup,
                        originalDate,
                        proposedDate});
            return ((bool)(results[0]));
        }
        
        public void ChangeInterventionTimeAsync(System.Guid[] interventionList, System.Guid[] interventionListGroup, System.DateTime originalDate, System.DateTime proposedDate) {
            this.ChangeInterventionTimeAsync(interventionList, interventionListGroup, originalDate, proposedDate, null);
        }
        
        public void ChangeInterventionTimeAsync(System.Guid[] interventionList, System.Guid[] interventionListGroup, System.DateTime originalDate, System.DateTime proposedDate, object userState) {
            if ((this.ChangeInterventionTimeOperationCompleted == null)) {
                this.ChangeInterventionTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeInterventionTimeOperationCompleted);
            }
            this.InvokeAsync("ChangeInterventionTime", new object[] {
                        interventionList,
                        interventionListGroup,
                        originalDate,
                        proposedDate}, this.ChangeInterventionTimeOperationCompleted, userState);
        }
        
        private void OnChangeInterventionTimeOperationCompleted(object arg) {
            if ((this.ChangeInterventionTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeInterventionTimeCompleted(this, new ChangeInterventionTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSFiltroPlanoCuidados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFiltroPlanoCuidados ObterDSFiltroPlanoCuidados(short AreaM1, System.Guid PkUtilizador, System.Guid PkOrganizacao) {
            object[] results = this.Invoke("ObterDSFiltroPlanoCuidados", new object[] {
                        AreaM1,
                        PkUtilizador,
                        PkOrganizacao});
            return ((DSFiltroPlanoCuidados)(results[0]));
        }
        
        public void ObterDSFiltroPlanoCuidadosAsync(short AreaM1, System.Guid PkUtilizador, System.Guid PkOrganizacao) {
            this.ObterDSFiltroPlanoCuidadosAsync(AreaM1, PkUtilizador, PkOrganizacao, null);
        }
        
        public void ObterDSFiltroPlanoCuidadosAsync(short AreaM1, System.Guid PkUtilizador, System.Guid PkOrganizacao, object userState) {
            if ((this.ObterDSFiltroPlanoCuidadosOperationCompleted == null)) {
                this.ObterDSFiltroPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFiltroPlanoCuidadosOperationCompleted);
            }
            this.InvokeAsync("ObterDSFiltroPlanoCuidados", new object[] {
                        AreaM1,
                        PkUtilizador,
                        PkOrganizacao}, this.ObterDSFiltroPlanoCuidadosOperationCompleted, userState);
        }
        
        private void OnObterDSFiltroPlanoCuidadosOperationCompleted(object arg) {
            if ((this.ObterDSFiltroPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFiltroPlanoCuidadosCompleted(this, new ObterDSFiltroPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
