namespace GarvaTec.LegacyServices.UrgencyService {
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class CLI_PRESCRICOES_ENFERMAGEM_UTENTES {
        
        private System.Guid pkField;
        
        private string composicao_descricaoField;
        
        private System.Nullable<System.DateTime> dataField;
        
        private System.Nullable<long> pk_tipo_intervencao_enfermagemField;
        
        private string utilizador_insField;
        
        private System.DateTime data_insField;
        
        private short estado_infoField;
        
        private System.Guid pk_utenteField;
        
        private string nome_produtoField;
        
        private string descricao_posologiaField;
        
        private System.Nullable<long> duracao_tratamento_num_diasField;
        
        private System.Nullable<System.DateTime> apartirDeField;
        
        private System.Nullable<System.DateTime> deAteDataField;
        
        private string descricaoField;
        
        private PatientNursingPrescriptionEmergencyRoomEpisodeLink[] patientNursingPrescriptionEmergencyRoomEpisodeLinkField;
        
        private PatientNursingPrescriptionNursingInterventionTypeLink[] patientNursingPrescriptionNursingInterventionTypeLinkField;
        
        private CLI_PLANIFICACAO_PRESCRICOES_ENFERMAGEM_UTENTES[] cLI_PLANIFICACAO_PRESCRICOES_ENFERMAGEM_UTENTESField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        /// <remarks/>
        public string Composicao_descricao {
            get {
                return this.composicao_descricaoField;
            }
            set {
                this.composicao_descricaoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Pk_tipo_intervencao_enfermagem {
            get {
                return this.pk_tipo_intervencao_enfermagemField;
            }
            set {
                this.pk_tipo_intervencao_enfermagemField = value;
            }
        }
        
        /// <remarks/>
        public string utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        /// <remarks/>
        public short Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        /// <remarks/>
        public string Nome_produto {
            get {
                return this.nome_produtoField;
            }
            set {
                this.nome_produtoField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao_posologia {
            get {
                return this.descricao_posologiaField;
            }
            set {
                this.descricao_posologiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Duracao_tratamento_num_dias {
            get {
                return this.duracao_tratamento_num_diasField;
            }
            set {
                this.duracao_tratamento_num_diasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ApartirDe {
            get {
                return this.apartirDeField;
            }
            set {
                this.apartirDeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> deAteData {
            get {
                return this.deAteDataField;
            }
            set {
                this.deAteDataField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public PatientNursingPrescriptionEmergencyRoomEpisodeLink[] PatientNursingPrescriptionEmergencyRoomEpisodeLink {
            get {
                return this.patientNursingPrescriptionEmergencyRoomEpisodeLinkField;
            }
            set {
                this.patientNursingPrescriptionEmergencyRoomEpisodeLinkField = value;
            }
        }
        
        /// <remarks/>
        public PatientNursingPrescriptionNursingInterventionTypeLink[] PatientNursingPrescriptionNursingInterventionTypeLink {
            get {
                return this.patientNursingPrescriptionNursingInterventionTypeLinkField;
            }
            set {
                this.patientNursingPrescriptionNursingInterventionTypeLinkField = value;
            }
        }
        
        /// <remarks/>
        public CLI_PLANIFICACAO_PRESCRICOES_ENFERMAGEM_UTENTES[] CLI_PLANIFICACAO_PRESCRICOES_ENFERMAGEM_UTENTES {
            get {
                return this.cLI_PLANIFICACAO_PRESCRICOES_ENFERMAGEM_UTENTESField;
            }
            set {
                this.cLI_PLANIFICACAO_PRESCRICOES_ENFERMAGEM_UTENTESField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class PatientNursingPrescriptionEmergencyRoomEpisodeLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.Guid pkPatientNursingPrescriptionField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private EmergencyRoomEpisodeClinicalSummary emergencyRoomEpisodeClinicalSummaryField;
        
        private CLI_PRESCRICOES_ENFERMAGEM_UTENTES cLI_PRESCRICOES_ENFERMAGEM_UTENTESField;
        
        /// <remarks/>
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkPatientNursingPrescription {
            get {
                return this.pkPatientNursingPrescriptionField;
            }
            set {
                this.pkPatientNursingPrescriptionField = value;
            }
        }
        
        /// <remarks/>
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeClinicalSummary EmergencyRoomEpisodeClinicalSummary {
            get {
                return this.emergencyRoomEpisodeClinicalSummaryField;
            }
            set {
                this.emergencyRoomEpisodeClinicalSummaryField = value;
            }
        }
        
        /// <remarks/>
        public CLI_PRESCRICOES_ENFERMAGEM_UTENTES CLI_PRESCRICOES_ENFERMAGEM_UTENTES {
            get {
                return this.cLI_PRESCRICOES_ENFERMAGEM_UTENTESField;
            }
            set {
                this.cLI_PRESCRICOES_ENFERMAGEM_UTENTESField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class EmergencyRoomEpisodeClinicalSummary {
        
        private System.Guid pkEncounterGuidField;
        
        private PatientClinicalSummaryInpatient patientClinicalSummaryInpatientField;
        
        private PatientClinicalSummaryCirurgies[] listPatientClinicalSummaryCirurgiesField;
        
        private PatientNursingPrescriptions[] listPatientNursingPrescriptionsField;
        
        private PatientPrescriptions[] listPatientPrescriptionsField;
        
        private TrtsObject[] listTrtsObjectField;
        
        private CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary[] cLI_AVALIACOES_SINAIS_VITAISField;
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int m1SysRecordStateField;
        
        private System.Nullable<System.Guid> m1SysPkRecordStateMotiveField;
        
        private System.Guid pkPatientField;
        
        private System.Nullable<System.Guid> pkPersonField;
        
        private System.DateTime arrivalDateField;
        
        private System.Nullable<int> pkCurrentTriagePriorityLevelField;
        
        private string observationsField;
        
        private bool episodeIsClosedField;
        
        private System.Nullable<System.DateTime> dateFirstMedicalCareField;
        
        private System.Nullable<System.DateTime> dischargeDateField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveField;
        
        private System.Nullable<short> pkEmergencyRoomEpisodeDischargeTypeField;
        
        private System.Nullable<long> pkDischargeDestinationField;
        
        private System.Nullable<System.DateTime> nextReevaluationTimeField;
        
        private int pkEncounterField;
        
        private System.Nullable<System.Guid> pkDischargdraraTroProblemField;
        
        private bool inTriageField;
        
        private short pkTriageProtocolField;
        
        private string currentFlowChartDiscriminatorField;
        
        private System.Guid pkLastTriageM1SysInsertUserField;
        
        private System.Nullable<System.Guid> pkFirstMedicalCareHistoryPersonField;
        
        private int pkLastTriageProcessField;
        
        private Episode episodeField;
        
        private EmergencyRoomEpisodeContactPersonClinicalSummary[] emergencyRoomEpisodeContactPersonClinicalSummaryField;
        
        private EmergencyRoomEpisodeDischargeClinicalSummary[] emergencyRoomEpisodeDischargeClinicalSummaryField;
        
        private EmergencyRoomEpisodeDischargeDetailClinicalSummary[] emergencyRoomEpisodeDischargeDetailClinicalSummaryField;
        
        private EmergencyRoomEpisodeMedicalCareHistoryClinicalSummary[] emergencyRoomEpisodeMedicalCareHistoryClinicalSummaryField;
        
        private EmergencyRoomEpisodeTransferHistoryClinicalSummary[] emergencyRoomEpisodeTransferHistoryClinicalSummaryField;
        
        private TriageProcessClinicalSummary[] triageProcessClinicalSummaryField;
        
        private EmergencyRoomEpisodeInpatientEpisodeLink[] emergencyRoomEpisodeInpatientEpisodeLinksField;
        
        private EmergencyRoomEpisodeSurgeryLink[] emergencyRoomEpisodeSurgeryLinksField;
        
        private PatientNursingPrescriptionEmergencyRoomEpisodeLink[] patientNursingPrescriptionEmergencyRoomEpisodeLinkField;
        
        private EmergencyRoomEpisodeVitalSignsRecordLink_ClinicalSummary[] emergencyRoomEpisodeVitalSignsRecordLinkField;
        
        /// <remarks/>
        public System.Guid PkEncounterGuid {
            get {
                return this.pkEncounterGuidField;
            }
            set {
                this.pkEncounterGuidField = value;
            }
        }
        
        /// <remarks/>
        public PatientClinicalSummaryInpatient patientClinicalSummaryInpatient {
            get {
                return this.patientClinicalSummaryInpatientField;
            }
            set {
                this.patientClinicalSummaryInpatientField = value;
            }
        }
        
        /// <remarks/>
        public PatientClinicalSummaryCirurgies[] listPatientClinicalSummaryCirurgies {
            get {
                return this.listPatientClinicalSummaryCirurgiesField;
            }
            set {
                this.listPatientClinicalSummaryCirurgiesField = value;
            }
        }
        
        /// <remarks/>
        public PatientNursingPrescriptions[] listPatientNursingPrescriptions {
            get {
                return this.listPatientNursingPrescriptionsField;
            }
            set {
                this.listPatientNursingPrescriptionsField = value;
            }
        }
        
        /// <remarks/>
        public PatientPrescriptions[] listPatientPrescriptions {
            get {
                return this.listPatientPrescriptionsField;
            }
            set {
                this.listPatientPrescriptionsField = value;
            }
        }
        
        /// <remarks/>
        public TrtsObject[] listTrtsObject {
            get {
                return this.listTrtsObjectField;
            }
            set {
                this.listTrtsObjectField = value;
            }
        }
        
        /// <remarks/>
        public CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary[] CLI_AVALIACOES_SINAIS_VITAIS {
            get {
                return this.cLI_AVALIACOES_SINAIS_VITAISField;
            }
            set {
                this.cLI_AVALIACOES_SINAIS_VITAISField = value;
            }
        }
        
        /// <remarks/>
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        /// <remarks/>
        public int M1SysRecordState {
            get {
                return this.m1SysRecordStateField;
            }
            set {
                this.m1SysRecordStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> M1SysPkRecordStateMotive {
            get {
                return this.m1SysPkRecordStateMotiveField;
            }
            set {
                this.m1SysPkRecordStateMotiveField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkCurrentTriagePriorityLevel {
            get {
                return this.pkCurrentTriagePriorityLevelField;
            }
            set {
                this.pkCurrentTriagePriorityLevelField = value;
            }
        }
        
        /// <remarks/>
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        /// <remarks/>
        public bool EpisodeIsClosed {
            get {
                return this.episodeIsClosedField;
            }
            set {
                this.episodeIsClosedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateFirstMedicalCare {
            get {
                return this.dateFirstMedicalCareField;
            }
            set {
                this.dateFirstMedicalCareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DischargeDate {
            get {
                return this.dischargeDateField;
            }
            set {
                this.dischargeDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEmergencyRoomEpisodeDischargeMotive {
            get {
                return this.pkEmergencyRoomEpisodeDischargeMotiveField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeMotiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkEmergencyRoomEpisodeDischargeType {
            get {
                return this.pkEmergencyRoomEpisodeDischargeTypeField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkDischargeDestination {
            get {
                return this.pkDischargeDestinationField;
            }
            set {
                this.pkDischargeDestinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NextReevaluationTime {
            get {
                return this.nextReevaluationTimeField;
            }
            set {
                this.nextReevaluationTimeField = value;
            }
        }
        
        /// <remarks/>
        public int PkEncounter {
            get {
                return this.pkEncounterField;
            }
            set {
                this.pkEncounterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkDischargdraraTroProblem {
            get {
                return this.pkDischargdraraTroProblemField;
            }
            set {
                this.pkDischargdraraTroProblemField = value;
            }
        }
        
        /// <remarks/>
        public bool InTriage {
            get {
                return this.inTriageField;
            }
            set {
                this.inTriageField = value;
            }
        }
        
        /// <remarks/>
        public short PkTriageProtocol {
            get {
                return this.pkTriageProtocolField;
            }
            set {
                this.pkTriageProtocolField = value;
            }
        }
        
        /// <remarks/>
        public string CurrentFlowChartDiscriminator {
            get {
                return this.currentFlowChartDiscriminatorField;
            }
            set {
                this.currentFlowChartDiscriminatorField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkLastTriageM1SysInsertUser {
            get {
                return this.pkLastTriageM1SysInsertUserField;
            }
            set {
                this.pkLastTriageM1SysInsertUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkFirstMedicalCareHistoryPerson {
            get {
                return this.pkFirstMedicalCareHistoryPersonField;
            }
            set {
                this.pkFirstMedicalCareHistoryPersonField = value;
            }
        }
        
        /// <remarks/>
        public int pkLastTriageProcess {
            get {
                return this.pkLastTriageProcessField;
            }
            set {
                this.pkLastTriageProcessField = value;
            }
        }
        
        /// <remarks/>
        public Episode episode {
            get {
                return this.episodeField;
            }
            set {
                this.episodeField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeContactPersonClinicalSummary[] EmergencyRoomEpisodeContactPersonClinicalSummary {
            get {
                return this.emergencyRoomEpisodeContactPersonClinicalSummaryField;
            }
            set {
                this.emergencyRoomEpisodeContactPersonClinicalSummaryField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeDischargeClinicalSummary[] EmergencyRoomEpisodeDischargeClinicalSummary {
            get {
                return this.emergencyRoomEpisodeDischargeClinicalSummaryField;
            }
            set {
                this.emergencyRoomEpisodeDischargeClinicalSummaryField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeDischargeDetailClinicalSummary[] EmergencyRoomEpisodeDischargeDetailClinicalSummary {
            get {
                return this.emergencyRoomEpisodeDischargeDetailClinicalSummaryField;
            }
            set {
                this.emergencyRoomEpisodeDischargeDetailClinicalSummaryField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeMedicalCareHistoryClinicalSummary[] EmergencyRoomEpisodeMedicalCareHistoryClinicalSummary {
            get {
                return this.emergencyRoomEpisodeMedicalCareHistoryClinicalSummaryField;
            }
            set {
                this.emergencyRoomEpisodeMedicalCareHistoryClinicalSummaryField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeTransferHistoryClinicalSummary[] EmergencyRoomEpisodeTransferHistoryClinicalSummary {
            get {
                return this.emergencyRoomEpisodeTransferHistoryClinicalSummaryField;
            }
            set {
                this.emergencyRoomEpisodeTransferHistoryClinicalSummaryField = value;
            }
        }
        
        /// <remarks/>
        public TriageProcessClinicalSummary[] TriageProcessClinicalSummary {
            get {
                return this.triageProcessClinicalSummaryField;
            }
            set {
                this.triageProcessClinicalSummaryField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeInpatientEpisodeLink[] EmergencyRoomEpisodeInpatientEpisodeLinks {
            get {
                return this.emergencyRoomEpisodeInpatientEpisodeLinksField;
            }
            set {
                this.emergencyRoomEpisodeInpatientEpisodeLinksField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeSurgeryLink[] EmergencyRoomEpisodeSurgeryLinks {
            get {
                return this.emergencyRoomEpisodeSurgeryLinksField;
            }
            set {
                this.emergencyRoomEpisodeSurgeryLinksField = value;
            }
        }
        
        /// <remarks/>
        public PatientNursingPrescriptionEmergencyRoomEpisodeLink[] PatientNursingPrescriptionEmergencyRoomEpisodeLink {
            get {
                return this.patientNursingPrescriptionEmergencyRoomEpisodeLinkField;
            }
            set {
                this.patientNursingPrescriptionEmergencyRoomEpisodeLinkField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeVitalSignsRecordLink_ClinicalSummary[] EmergencyRoomEpisodeVitalSignsRecordLink {
            get {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class PatientClinicalSummaryInpatient {
        
        private System.Nullable<System.Guid> pkField;
        
        private System.Nullable<System.DateTime> beginDateField;
        
        private System.Nullable<System.DateTime> dismissDateField;
        
        private System.Nullable<System.Guid> pkOrganizationField;
        
        private System.Nullable<System.Guid> pkOrganicUnitField;
        
        private System.Nullable<System.Guid> pkRoomField;
        
        private System.Nullable<System.Guid> pkBedField;
        
        private System.Nullable<long> pkDismissDestinationField;
        
        private System.Nullable<long> pkDismissMotiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> beginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dismissDate {
            get {
                return this.dismissDateField;
            }
            set {
                this.dismissDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkRoom {
            get {
                return this.pkRoomField;
            }
            set {
                this.pkRoomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkBed {
            get {
                return this.pkBedField;
            }
            set {
                this.pkBedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> pkDismissDestination {
            get {
                return this.pkDismissDestinationField;
            }
            set {
                this.pkDismissDestinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> pkDismissMotive {
            get {
                return this.pkDismissMotiveField;
            }
            set {
                this.pkDismissMotiveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class PatientClinicalSummaryCirurgies {
        
        private System.Nullable<System.Guid> pkField;
        
        private System.Nullable<System.DateTime> dateField;
        
        private System.Nullable<System.Guid> pkSurgeonField;
        
        private System.Nullable<System.Guid> pkAnesthetistField;
        
        private System.Nullable<System.Guid> pkCirurgicThecnicField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkSurgeon {
            get {
                return this.pkSurgeonField;
            }
            set {
                this.pkSurgeonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkAnesthetist {
            get {
                return this.pkAnesthetistField;
            }
            set {
                this.pkAnesthetistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkCirurgicThecnic {
            get {
                return this.pkCirurgicThecnicField;
            }
            set {
                this.pkCirurgicThecnicField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class PatientNursingPrescriptions {
        
        private System.Nullable<System.Guid> pkField;
        
        private System.Nullable<System.DateTime> dateField;
        
        private string descricaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class PatientPrescriptions {
        
        private System.Nullable<System.Guid> pkField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private string descriptionField;
        
        private string description_posologyField;
        
        private bool isInternalPrescriptionField;
        
        private string utilizador_insField;
        
        private System.Nullable<System.DateTime> data_insField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string description_posology {
            get {
                return this.description_posologyField;
            }
            set {
                this.description_posologyField = value;
            }
        }
        
        /// <remarks/>
        public bool isInternalPrescription {
            get {
                return this.isInternalPrescriptionField;
            }
            set {
                this.isInternalPrescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class TrtsObject {
        
        private System.DateTime dateField;
        
        private int glasgowScoreField;
        
        private int systolicBloodPressureField;
        
        private int respiratoryRateField;
        
        private int trtsScoreField;
        
        /// <remarks/>
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        public int glasgowScore {
            get {
                return this.glasgowScoreField;
            }
            set {
                this.glasgowScoreField = value;
            }
        }
        
        /// <remarks/>
        public int systolicBloodPressure {
            get {
                return this.systolicBloodPressureField;
            }
            set {
                this.systolicBloodPressureField = value;
            }
        }
        
        /// <remarks/>
        public int respiratoryRate {
            get {
                return this.respiratoryRateField;
            }
            set {
                this.respiratoryRateField = value;
            }
        }
        
        /// <remarks/>
        public int trtsScore {
            get {
                return this.trtsScoreField;
            }
            set {
                this.trtsScoreField = value;
            }
        }
    }
}
