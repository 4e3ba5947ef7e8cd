namespace GarvaTec.LegacyServices.UrgencyService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public class EmergencyRoomEpisodeBaseInfo {
        
        private int pkField;
        
        private System.Guid pkClinicalEpisodeField;
        
        private System.Guid pkPatientField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
            }
        }
        
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public class PatientsTriagedWaiting {
        
        private System.Nullable<System.Guid> pkField;
        
        private System.Nullable<System.Guid> pkPatientField;
        
        private byte[] patientPhotoField;
        
        private string patientNameField;
        
        private string patientNameAndNPField;
        
        private long patientNPField;
        
        private System.DateTime patientBirthDayField;
        
        private string patientAgeField;
        
        private int patientAgeIntField;
        
        private string patientComplaintField;
        
        private System.Nullable<int> patientPriorityColorField;
        
        private System.Nullable<System.DateTime> remainingTimeField;
        
        private long remainingTimeTicksField;
        
        private int targetTimeInMinutesField;
        
        private System.Nullable<System.DateTime> nextReevaluationField;
        
        private System.Nullable<System.Guid> pkPersonField;
        
        private System.Nullable<System.DateTime> dateFirstMedicalCareField;
        
        private System.Nullable<System.Guid> pkPlaceField;
        
        private System.Nullable<int> pkObservationRoomField;
        
        private string observationRoomNameField;
        
        private string observationRoomBedNameField;
        
        private string observationRoomOrganicUnitNameField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeField;
        
        private string triageFlowChartNameField;
        
        private bool inTriageField;
        
        private string observationsField;
        
        private string discriminatorNameField;
        
        private bool isInPatientField;
        
        private System.Nullable<int> pkTriageProcessField;
        
        private string triageFlowChartAndDiscriminatorField;
        
        private System.Nullable<int> pkCurrentTriagePriorityLevelField;
        
        private System.Nullable<System.DateTime> arrivalTimeField;
        
        private string waitingTimeField;
        
        private System.Nullable<int> orderByFieldField;
        
        private System.Nullable<int> priorityLevelField;
        
        private System.Nullable<System.DateTime> admissionDateField;
        
        private System.Nullable<int> groupedField;
        
        private System.Nullable<int> pkEncounterField;
        
        private System.DateTime appointmentStartField;
        
        private bool isBeingAttendedField;
        
        private string personSpecialtyField;
        
        private System.Nullable<System.DateTime> firstTriageDateField;
        
        private System.Nullable<int> pkPatientM1SysClKeyField;
        
        private System.Nullable<System.Guid> ticketIdField;
        
        private System.Nullable<System.DateTime> dischargeDateField;
        
        private System.Nullable<bool> allPrescriptionsCompletedField;
        
        private System.Nullable<ExamState> radiologyExamsStateField;
        
        private System.Nullable<ExamState> otherExamsStateField;
        
        private System.Nullable<ExamState> labExamsStateField;
        
        private ObservationRoomTriagedPatientState observationRoomStateField;
        
        private string doctorNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PatientPhoto {
            get {
                return this.patientPhotoField;
            }
            set {
                this.patientPhotoField = value;
            }
        }
        
        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
            }
        }
        
        public string PatientNameAndNP {
            get {
                return this.patientNameAndNPField;
            }
            set {
                this.patientNameAndNPField = value;
            }
        }
        
        public long PatientNP {
            get {
                return this.patientNPField;
            }
            set {
                this.patientNPField = value;
            }
        }
        
        public System.DateTime PatientBirthDay {
            get {
                return this.patientBirthDayField;
            }
            set {
                this.patientBirthDayField = value;
            }
        }
        
        public string PatientAge {
            get {
                return this.patientAgeField;
            }
            set {
                this.patientAgeField = value;
            }
        }
        
        public int PatientAgeInt {
            get {
                return this.patientAgeIntField;
            }
            set {
                this.patientAgeIntField = value;
            }
        }
        
        public string PatientComplaint {
            get {
                return this.patientComplaintField;
            }
            set {
                this.patientComplaintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PatientPriorityColor {
            get {
                return this.patientPriorityColorField;
            }
            set {
                this.patientPriorityColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RemainingTime {
            get {
                return this.remainingTimeField;
            }
            set {
                this.remainingTimeField = value;
            }
        }
        
        public long RemainingTimeTicks {
            get {
                return this.remainingTimeTicksField;
            }
            set {
                this.remainingTimeTicksField = value;
            }
        }
        
        public int TargetTimeInMinutes {
            get {
                return this.targetTimeInMinutesField;
            }
            set {
                this.targetTimeInMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NextReevaluation {
            get {
                return this.nextReevaluationField;
            }
            set {
                this.nextReevaluationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateFirstMedicalCare {
            get {
                return this.dateFirstMedicalCareField;
            }
            set {
                this.dateFirstMedicalCareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPlace {
            get {
                return this.pkPlaceField;
            }
            set {
                this.pkPlaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkObservationRoom {
            get {
                return this.pkObservationRoomField;
            }
            set {
                this.pkObservationRoomField = value;
            }
        }
        
        public string ObservationRoomName {
            get {
                return this.observationRoomNameField;
            }
            set {
                this.observationRoomNameField = value;
            }
        }
        
        public string ObservationRoomBedName {
            get {
                return this.observationRoomBedNameField;
            }
            set {
                this.observationRoomBedNameField = value;
            }
        }
        
        public string ObservationRoomOrganicUnitName {
            get {
                return this.observationRoomOrganicUnitNameField;
            }
            set {
                this.observationRoomOrganicUnitNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        public string TriageFlowChartName {
            get {
                return this.triageFlowChartNameField;
            }
            set {
                this.triageFlowChartNameField = value;
            }
        }
        
        public bool InTriage {
            get {
                return this.inTriageField;
            }
            set {
                this.inTriageField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        public string DiscriminatorName {
            get {
                return this.discriminatorNameField;
            }
            set {
                this.discriminatorNameField = value;
            }
        }
        
        public bool isInPatient {
            get {
                return this.isInPatientField;
            }
            set {
                this.isInPatientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriageProcess {
            get {
                return this.pkTriageProcessField;
            }
            set {
                this.pkTriageProcessField = value;
            }
        }
        
        public string TriageFlowChartAndDiscriminator {
            get {
                return this.triageFlowChartAndDiscriminatorField;
            }
            set {
                this.triageFlowChartAndDiscriminatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkCurrentTriagePriorityLevel {
            get {
                return this.pkCurrentTriagePriorityLevelField;
            }
            set {
                this.pkCurrentTriagePriorityLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        public string WaitingTime {
            get {
                return this.waitingTimeField;
            }
            set {
                this.waitingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OrderByField {
            get {
                return this.orderByFieldField;
            }
            set {
                this.orderByFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PriorityLevel {
            get {
                return this.priorityLevelField;
            }
            set {
                this.priorityLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AdmissionDate {
            get {
                return this.admissionDateField;
            }
            set {
                this.admissionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Grouped {
            get {
                return this.groupedField;
            }
            set {
                this.groupedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEncounter {
            get {
                return this.pkEncounterField;
            }
            set {
                this.pkEncounterField = value;
            }
        }
        
        public System.DateTime appointmentStart {
            get {
                return this.appointmentStartField;
            }
            set {
                this.appointmentStartField = value;
            }
        }
        
        public bool IsBeingAttended {
            get {
                return this.isBeingAttendedField;
            }
            set {
                this.isBeingAttendedField = value;
            }
        }
        
        public string PersonSpecialty {
            get {
                return this.personSpecialtyField;
            }
            set {
                this.personSpecialtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FirstTriageDate {
            get {
                return this.firstTriageDateField;
            }
            set {
                this.firstTriageDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPatientM1SysClKey {
            get {
                return this.pkPatientM1SysClKeyField;
            }
            set {
                this.pkPatientM1SysClKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> TicketId {
            get {
                return this.ticketIdField;
            }
            set {
                this.ticketIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DischargeDate {
            get {
                return this.dischargeDateField;
            }
            set {
                this.dischargeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AllPrescriptionsCompleted {
            get {
                return this.allPrescriptionsCompletedField;
            }
            set {
                this.allPrescriptionsCompletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ExamState> RadiologyExamsState {
            get {
                return this.radiologyExamsStateField;
            }
            set {
                this.radiologyExamsStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ExamState> OtherExamsState {
            get {
                return this.otherExamsStateField;
            }
            set {
                this.otherExamsStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ExamState> LabExamsState {
            get {
                return this.labExamsStateField;
            }
            set {
                this.labExamsStateField = value;
            }
        }
        
        public ObservationRoomTriagedPatientState observationRoomState {
            get {
                return this.observationRoomStateField;
            }
            set {
                this.observationRoomStateField = value;
            }
        }
        
        public string DoctorName {
            get {
                return this.doctorNameField;
            }
            set {
                this.doctorNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public class PatientHeaderResult {
        
        private System.Guid pkField;
        
        private byte[] photoField;
        
        private string nameField;
        
        private long processNumberField;
        
        private System.Nullable<System.DateTime> birthDateField;
        
        private string lastComplaintField;
        
        private string lastDiscriminatorField;
        
        private System.Nullable<int> lastPriorityColorField;
        
        private System.Nullable<System.DateTime> lastTriageDateField;
        
        private System.Nullable<System.Guid> lastTriageAuthorField;
        
        private string temperatureField;
        
        private string bloodPressureDiastolicField;
        
        private string bloodPressureSistolicField;
        
        private string heartRateField;
        
        private string heartRatePulseField;
        
        private string respiratoryRateField;
        
        private string pEFRField;
        
        private string oxygenSaturationField;
        
        private string oxygenSaturationMeasurementField;
        
        private string painField;
        
        private string glycaemiaField;
        
        private string glycaemiaUnitsField;
        
        private string glycaemiaInsulinTypeField;
        
        private string glycaemiaDosesField;
        
        private string ketonemiaField;
        
        private string ketonemiaValueField;
        
        private string glasgowScoreField;
        
        private string tRTSField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public long ProcessNumber {
            get {
                return this.processNumberField;
            }
            set {
                this.processNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        public string LastComplaint {
            get {
                return this.lastComplaintField;
            }
            set {
                this.lastComplaintField = value;
            }
        }
        
        public string LastDiscriminator {
            get {
                return this.lastDiscriminatorField;
            }
            set {
                this.lastDiscriminatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LastPriorityColor {
            get {
                return this.lastPriorityColorField;
            }
            set {
                this.lastPriorityColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastTriageDate {
            get {
                return this.lastTriageDateField;
            }
            set {
                this.lastTriageDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> LastTriageAuthor {
            get {
                return this.lastTriageAuthorField;
            }
            set {
                this.lastTriageAuthorField = value;
            }
        }
        
        public string Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        public string BloodPressureDiastolic {
            get {
                return this.bloodPressureDiastolicField;
            }
            set {
                this.bloodPressureDiastolicField = value;
            }
        }
        
        public string BloodPressureSistolic {
            get {
                return this.bloodPressureSistolicField;
            }
            set {
                this.bloodPressureSistolicField = value;
            }
        }
        
        public string HeartRate {
            get {
                return this.heartRateField;
            }
            set {
                this.heartRateField = value;
            }
        }
        
        public string HeartRatePulse {
            get {
                return this.heartRatePulseField;
            }
            set {
                this.heartRatePulseField = value;
            }
        }
        
        public string RespiratoryRate {
            get {
                return this.respiratoryRateField;
            }
            set {
                this.respiratoryRateField = value;
            }
        }
        
        public string PEFR {
            get {
                return this.pEFRField;
            }
            set {
                this.pEFRField = value;
            }
        }
        
        public string OxygenSaturation {
            get {
                return this.oxygenSaturationField;
            }
            set {
                this.oxygenSaturationField = value;
            }
        }
        
        public string OxygenSaturationMeasurement {
            get {
                return this.oxygenSaturationMeasurementField;
            }
            set {
                this.oxygenSaturationMeasurementField = value;
            }
        }
        
        public string Pain {
            get {
                return this.painField;
            }
            set {
                this.painField = value;
            }
        }
        
        public string Glycaemia {
            get {
                return this.glycaemiaField;
            }
            set {
                this.glycaemiaField = value;
            }
        }
        
        public string GlycaemiaUnits {
            get {
                return this.glycaemiaUnitsField;
            }
            set {
                this.glycaemiaUnitsField = value;
            }
        }
        
        public string GlycaemiaInsulinType {
            get {
                return this.glycaemiaInsulinTypeField;
            }
            set {
                this.glycaemiaInsulinTypeField = value;
            }
        }
        
        public string GlycaemiaDoses {
            get {
                return this.glycaemiaDosesField;
            }
            set {
                this.glycaemiaDosesField = value;
            }
        }
        
        public string Ketonemia {
            get {
                return this.ketonemiaField;
            }
            set {
                this.ketonemiaField = value;
            }
        }
        
        public string KetonemiaValue {
            get {
                return this.ketonemiaValueField;
            }
            set {
                this.ketonemiaValueField = value;
            }
        }
        
        public string GlasgowScore {
            get {
                return this.glasgowScoreField;
            }
            set {
                this.glasgowScoreField = value;
            }
        }
        
        public string TRTS {
            get {
                return this.tRTSField;
            }
            set {
                this.tRTSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public class CLI_PLANIFICACAO_PRESCRICOES_ENFERMAGEM_UTENTES {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_prescricaoField;
        
        private System.Nullable<System.Guid> pk_utenteField;
        
        private System.Nullable<System.Guid> pk_utilizador_prescritorField;
        
        private string descricaoField;
        
        private string observacoesField;
        
        private System.Nullable<System.DateTime> data_realizacao_cancelamentoField;
        
        private System.DateTime dataField;
        
        private System.Nullable<System.Guid> pk_local_destinoField;
        
        private System.Nullable<System.Guid> pk_utilizador_realizouField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private string utilizador_insField;
        
        private System.DateTime data_insField;
        
        private short estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private System.Nullable<System.Guid> pk_catalogo_diagnosticoField;
        
        private System.Nullable<System.Guid> pk_catalogo_intervencaoField;
        
        private System.Nullable<System.Guid> pk_catalogo_resultadoField;
        
        private System.Nullable<System.Guid> pk_acto_enfermagemField;
        
        private System.Nullable<long> pk_tipo_intervencao_enfermagemField;
        
        private System.Nullable<long> medicamento_codigo_DCIField;
        
        private System.Nullable<System.Guid> pk_marcacaoField;
        
        private System.Nullable<System.Guid> pk_episodio_fisioterapiaField;
        
        private string observacoes_prescritorField;
        
        private System.Nullable<short> pk_parte_corpoField;
        
        private System.Nullable<System.Guid> pk_agrupadorField;
        
        private System.Nullable<bool> pai_agrupadorField;
        
        private System.Nullable<bool> utente_responsavel_por_pagamentoField;
        
        private System.Nullable<int> pk_entidade_responsavel_por_pagamentoField;
        
        private System.Nullable<System.Guid> pk_plano_saude_responsavel_por_pagamentoField;
        
        private System.Nullable<System.Guid> pk_acidente_trabalhoField;
        
        private System.Nullable<decimal> quantidade_prescricao_internaField;
        
        private System.Nullable<System.Guid> pk_motivo_cancelamento_intervencaoField;
        
        private System.Nullable<System.DateTime> hora_maxima_realizacaoField;
        
        private System.Nullable<bool> prescricao_de_fisioterapiaField;
        
        private string intervencoes_FilhosField;
        
        private string grupos_profissionais_FilhosField;
        
        private string plano_terapeuticoField;
        
        private string duracaoField;
        
        private System.Nullable<System.Guid> pk_planificacao_sosField;
        
        private System.Nullable<int> pk_estado_planificacaoField;
        
        private System.Nullable<bool> sosField;
        
        private bool sys_deletedField;
        
        private CLI_PRESCRICOES_ENFERMAGEM_UTENTES cLI_PRESCRICOES_ENFERMAGEM_UTENTESField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_prescricao {
            get {
                return this.pk_prescricaoField;
            }
            set {
                this.pk_prescricaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utilizador_prescritor {
            get {
                return this.pk_utilizador_prescritorField;
            }
            set {
                this.pk_utilizador_prescritorField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_realizacao_cancelamento {
            get {
                return this.data_realizacao_cancelamentoField;
            }
            set {
                this.data_realizacao_cancelamentoField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_destino {
            get {
                return this.pk_local_destinoField;
            }
            set {
                this.pk_local_destinoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utilizador_realizou {
            get {
                return this.pk_utilizador_realizouField;
            }
            set {
                this.pk_utilizador_realizouField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_internamento {
            get {
                return this.pk_internamentoField;
            }
            set {
                this.pk_internamentoField = value;
            }
        }
        
        public string utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        public System.DateTime data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        public short Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
            }
        }
        
        public string Motivo_invalidacao {
            get {
                return this.motivo_invalidacaoField;
            }
            set {
                this.motivo_invalidacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_catalogo_diagnostico {
            get {
                return this.pk_catalogo_diagnosticoField;
            }
            set {
                this.pk_catalogo_diagnosticoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_catalogo_intervencao {
            get {
                return this.pk_catalogo_intervencaoField;
            }
            set {
                this.pk_catalogo_intervencaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_catalogo_resultado {
            get {
                return this.pk_catalogo_resultadoField;
            }
            set {
                this.pk_catalogo_resultadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_enfermagem {
            get {
                return this.pk_acto_enfermagemField;
            }
            set {
                this.pk_acto_enfermagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Pk_tipo_intervencao_enfermagem {
            get {
                return this.pk_tipo_intervencao_enfermagemField;
            }
            set {
                this.pk_tipo_intervencao_enfermagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Medicamento_codigo_DCI {
            get {
                return this.medicamento_codigo_DCIField;
            }
            set {
                this.medicamento_codigo_DCIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_marcacao {
            get {
                return this.pk_marcacaoField;
            }
            set {
                this.pk_marcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio_fisioterapia {
            get {
                return this.pk_episodio_fisioterapiaField;
            }
            set {
                this.pk_episodio_fisioterapiaField = value;
            }
        }
        
        public string Observacoes_prescritor {
            get {
                return this.observacoes_prescritorField;
            }
            set {
                this.observacoes_prescritorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_parte_corpo {
            get {
                return this.pk_parte_corpoField;
            }
            set {
                this.pk_parte_corpoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_agrupador {
            get {
                return this.pk_agrupadorField;
            }
            set {
                this.pk_agrupadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Pai_agrupador {
            get {
                return this.pai_agrupadorField;
            }
            set {
                this.pai_agrupadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Utente_responsavel_por_pagamento {
            get {
                return this.utente_responsavel_por_pagamentoField;
            }
            set {
                this.utente_responsavel_por_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_entidade_responsavel_por_pagamento {
            get {
                return this.pk_entidade_responsavel_por_pagamentoField;
            }
            set {
                this.pk_entidade_responsavel_por_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_plano_saude_responsavel_por_pagamento {
            get {
                return this.pk_plano_saude_responsavel_por_pagamentoField;
            }
            set {
                this.pk_plano_saude_responsavel_por_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acidente_trabalho {
            get {
                return this.pk_acidente_trabalhoField;
            }
            set {
                this.pk_acidente_trabalhoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Quantidade_prescricao_interna {
            get {
                return this.quantidade_prescricao_internaField;
            }
            set {
                this.quantidade_prescricao_internaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_motivo_cancelamento_intervencao {
            get {
                return this.pk_motivo_cancelamento_intervencaoField;
            }
            set {
                this.pk_motivo_cancelamento_intervencaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_maxima_realizacao {
            get {
                return this.hora_maxima_realizacaoField;
            }
            set {
                this.hora_maxima_realizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Prescricao_de_fisioterapia {
            get {
                return this.prescricao_de_fisioterapiaField;
            }
            set {
                this.prescricao_de_fisioterapiaField = value;
            }
        }
        
        public string Intervencoes_Filhos {
            get {
                return this.intervencoes_FilhosField;
            }
            set {
                this.intervencoes_FilhosField = value;
            }
        }
        
        public string Grupos_profissionais_Filhos {
            get {
                return this.grupos_profissionais_FilhosField;
            }
            set {
                this.grupos_profissionais_FilhosField = value;
            }
        }
        
        public string Plano_terapeutico {
            get {
                return this.plano_terapeuticoField;
            }
            set {
                this.plano_terapeuticoField = value;
            }
        }
        
        public string Duracao {
            get {
                return this.duracaoField;
            }
            set {
                this.duracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_planificacao_sos {
            get {
                return this.pk_planificacao_sosField;
            }
            set {
                this.pk_planificacao_sosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_estado_planificacao {
            get {
                return this.pk_estado_planificacaoField;
            }
            set {
                this.pk_estado_planificacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Sos {
            get {
                return this.sosField;
            }
            set {
                this.sosField = value;
            }
        }
        
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        public CLI_PRESCRICOES_ENFERMAGEM_UTENTES CLI_PRESCRICOES_ENFERMAGEM_UTENTES {
            get {
                return this.cLI_PRESCRICOES_ENFERMAGEM_UTENTESField;
            }
            set {
                this.cLI_PRESCRICOES_ENFERMAGEM_UTENTESField = value;
            }
        }
    }
}
