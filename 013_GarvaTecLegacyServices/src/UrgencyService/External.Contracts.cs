#pragma warning disable 1591

namespace GarvaTec.LegacyServices.UrgencyService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class EmergencyRoomEpisode_PTLS_DischargePatient {
        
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
        
        private System.Nullable<long> pkDischargeDestinationField;
        
        private System.Nullable<System.DateTime> nextReevaluationTimeField;
        
        private int pkEncounterField;
        
        private System.Nullable<System.Guid> pkDischargdraraTroProblemField;
        
        private bool inTriageField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveField;
        
        private System.Nullable<short> pkEmergencyRoomEpisodeDischargeTypeField;
        
        private string dischargeMotiveDescriptionField;
        
        private EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient[] emergencyRoomEpisodeDischargeDetailField;
        
        private EmergencyRoomEpisodeTransferHistory_PTLS_DischargePatient[] emergencyRoomEpisodeTransferHistoryField;
        
        private Episode_DischargePatient[] episodeField;
        
        private EntityState stateField;

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }

        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        public int M1SysRecordState {
            get {
                return this.m1SysRecordStateField;
            }
            set {
                this.m1SysRecordStateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> M1SysPkRecordStateMotive {
            get {
                return this.m1SysPkRecordStateMotiveField;
            }
            set {
                this.m1SysPkRecordStateMotiveField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }

        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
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

        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }

        public bool EpisodeIsClosed {
            get {
                return this.episodeIsClosedField;
            }
            set {
                this.episodeIsClosedField = value;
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
        public System.Nullable<System.DateTime> DischargeDate {
            get {
                return this.dischargeDateField;
            }
            set {
                this.dischargeDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkDischargeDestination {
            get {
                return this.pkDischargeDestinationField;
            }
            set {
                this.pkDischargeDestinationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NextReevaluationTime {
            get {
                return this.nextReevaluationTimeField;
            }
            set {
                this.nextReevaluationTimeField = value;
            }
        }

        public int PkEncounter {
            get {
                return this.pkEncounterField;
            }
            set {
                this.pkEncounterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkDischargdraraTroProblem {
            get {
                return this.pkDischargdraraTroProblemField;
            }
            set {
                this.pkDischargdraraTroProblemField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEmergencyRoomEpisodeDischargeMotive {
            get {
                return this.pkEmergencyRoomEpisodeDischargeMotiveField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeMotiveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkEmergencyRoomEpisodeDischargeType {
            get {
                return this.pkEmergencyRoomEpisodeDischargeTypeField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeTypeField = value;
            }
        }

        public string DischargeMotiveDescription {
            get {
                return this.dischargeMotiveDescriptionField;
            }
            set {
                this.dischargeMotiveDescriptionField = value;
            }
        }

        public EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient[] EmergencyRoomEpisodeDischargeDetail {
            get {
                return this.emergencyRoomEpisodeDischargeDetailField;
            }
            set {
                this.emergencyRoomEpisodeDischargeDetailField = value;
            }
        }

        public EmergencyRoomEpisodeTransferHistory_PTLS_DischargePatient[] EmergencyRoomEpisodeTransferHistory {
            get {
                return this.emergencyRoomEpisodeTransferHistoryField;
            }
            set {
                this.emergencyRoomEpisodeTransferHistoryField = value;
            }
        }

        public Episode_DischargePatient[] Episode {
            get {
                return this.episodeField;
            }
            set {
                this.episodeField = value;
            }
        }

        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient {
        
        private int pkField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private string observationsField;
        
        private System.DateTime dateField;
        
        private System.Guid pkPersonField;
        
        private EmergencyRoomEpisode_PTLS_DischargePatient emergencyRoomEpisodeField;

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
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

        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        public System.Guid PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }

        public EmergencyRoomEpisode_PTLS_DischargePatient EmergencyRoomEpisode {
            get {
                return this.emergencyRoomEpisodeField;
            }
            set {
                this.emergencyRoomEpisodeField = value;
            }
        }
        
        private EntityState stateField;
        
        private bool editableField;
        
        private bool isRecordFromTableField;
        
        private string patientNameField;
        
        private PTLSReportDischargeData pTLSReportDischargeDataField;

        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public bool Editable {
            get {
                return this.editableField;
            }
            set {
                this.editableField = value;
            }
        }

        public bool IsRecordFromTable {
            get {
                return this.isRecordFromTableField;
            }
            set {
                this.isRecordFromTableField = value;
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

        public PTLSReportDischargeData pTLSReportDischargeData {
            get {
                return this.pTLSReportDischargeDataField;
            }
            set {
                this.pTLSReportDischargeDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class EmergencyRoomEpisodeTransferHistory_PTLS_DischargePatient {
        
        private long pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Guid pkWaitingRoomField;
        
        private EmergencyRoomEpisode_PTLS_DischargePatient emergencyRoomEpisodeField;
        
        private EntityState stateField;

        public long Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }

        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }

        public System.Guid PkWaitingRoom {
            get {
                return this.pkWaitingRoomField;
            }
            set {
                this.pkWaitingRoomField = value;
            }
        }

        public EmergencyRoomEpisode_PTLS_DischargePatient EmergencyRoomEpisode {
            get {
                return this.emergencyRoomEpisodeField;
            }
            set {
                this.emergencyRoomEpisodeField = value;
            }
        }

        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class EpisodeCustomFormLink_DischargePatient {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private int pkCustomFormField;
        
        private int pkEpisodeField;
        
        private Episode_DischargePatient episodeField;
        
        private EntityState stateField;

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }

        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }

        public int PkCustomForm {
            get {
                return this.pkCustomFormField;
            }
            set {
                this.pkCustomFormField = value;
            }
        }

        public int PkEpisode {
            get {
                return this.pkEpisodeField;
            }
            set {
                this.pkEpisodeField = value;
            }
        }

        public Episode_DischargePatient Episode {
            get {
                return this.episodeField;
            }
            set {
                this.episodeField = value;
            }
        }

        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class TriageAuditPrintAuditDetails {
        
        private string observationsField;
        
        private string numEpisodioField;
        
        private string numQuadroField;
        
        private bool flowchartField;
        
        private bool discriminatorField;
        
        private bool priorityField;
        
        private bool painRulerField;
        
        private bool documentationField;
        
        private int numEpisodeIntField;

        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }

        public string NumEpisodio {
            get {
                return this.numEpisodioField;
            }
            set {
                this.numEpisodioField = value;
            }
        }

        public string NumQuadro {
            get {
                return this.numQuadroField;
            }
            set {
                this.numQuadroField = value;
            }
        }

        public bool Flowchart {
            get {
                return this.flowchartField;
            }
            set {
                this.flowchartField = value;
            }
        }

        public bool Discriminator {
            get {
                return this.discriminatorField;
            }
            set {
                this.discriminatorField = value;
            }
        }

        public bool Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }

        public bool PainRuler {
            get {
                return this.painRulerField;
            }
            set {
                this.painRulerField = value;
            }
        }

        public bool Documentation {
            get {
                return this.documentationField;
            }
            set {
                this.documentationField = value;
            }
        }

        public int NumEpisodeInt {
            get {
                return this.numEpisodeIntField;
            }
            set {
                this.numEpisodeIntField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class TriageAuditPrintAuditedPerson {
        
        private long idField;
        
        private string nameField;
        
        private string numberField;
        
        private string organizationField;
        
        private decimal conformityPercentageField;
        
        private TriageAuditPrintAuditDetails[] auditDetailsField;

        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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

        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
            }
        }

        public decimal ConformityPercentage {
            get {
                return this.conformityPercentageField;
            }
            set {
                this.conformityPercentageField = value;
            }
        }

        public TriageAuditPrintAuditDetails[] AuditDetails {
            get {
                return this.auditDetailsField;
            }
            set {
                this.auditDetailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class TriageAuditPrintAuditor {
        
        private string nameField;
        
        private string idGPTField;
        
        private string numberField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string IdGPT {
            get {
                return this.idGPTField;
            }
            set {
                this.idGPTField = value;
            }
        }

        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class TriageAuditPrint {
        
        private TriageAuditPrintAuditor[] auditorsField;
        
        private TriageAuditPrintAuditedPerson[] auditedPersonsField;
        
        private System.DateTime auditDateField;
        
        private System.DateTime auditInsertDateField;

        public TriageAuditPrintAuditor[] Auditors {
            get {
                return this.auditorsField;
            }
            set {
                this.auditorsField = value;
            }
        }

        public TriageAuditPrintAuditedPerson[] AuditedPersons {
            get {
                return this.auditedPersonsField;
            }
            set {
                this.auditedPersonsField = value;
            }
        }

        public System.DateTime AuditDate {
            get {
                return this.auditDateField;
            }
            set {
                this.auditDateField = value;
            }
        }

        public System.DateTime AuditInsertDate {
            get {
                return this.auditInsertDateField;
            }
            set {
                this.auditInsertDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class EmergencyRoomEpisodeVitalSignsRecordLinkForms {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Guid pkVitalSignsRecordField;
        
        private System.Nullable<int> pkTriageProcessField;

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }

        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }

        public System.Guid PkVitalSignsRecord {
            get {
                return this.pkVitalSignsRecordField;
            }
            set {
                this.pkVitalSignsRecordField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class ManchesterManualFile {
        
        private System.Guid pkField;
        
        private string nome_FicheiroField;
        
        private byte[] anexoField;

        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public string Nome_Ficheiro {
            get {
                return this.nome_FicheiroField;
            }
            set {
                this.nome_FicheiroField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Anexo {
            get {
                return this.anexoField;
            }
            set {
                this.anexoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class PatientsEpisodeOpen {
        
        private System.Nullable<int> pkField;
        
        private System.Nullable<System.Guid> pkPatientField;
        
        private string patientNameField;
        
        private System.Nullable<long> patientProcessNumberField;
        
        private string patientComplaintField;
        
        private System.Nullable<System.Guid> pkPersonField;
        
        private string triageFlowChartNameField;
        
        private bool transferPatientField;
        
        private int episodeStateField;
        
        private string refuseMotiveField;
        
        private System.Nullable<System.Guid> pkPersonDestinationField;
        
        private System.Nullable<System.Guid> pkUserDestinationField;
        
        private System.Nullable<int> pkMedicalHistoryField;
        
        private bool hasPendingTransferField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk {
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

        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PatientProcessNumber {
            get {
                return this.patientProcessNumberField;
            }
            set {
                this.patientProcessNumberField = value;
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
        public System.Nullable<System.Guid> PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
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

        public bool TransferPatient {
            get {
                return this.transferPatientField;
            }
            set {
                this.transferPatientField = value;
            }
        }

        public int EpisodeState {
            get {
                return this.episodeStateField;
            }
            set {
                this.episodeStateField = value;
            }
        }

        public string RefuseMotive {
            get {
                return this.refuseMotiveField;
            }
            set {
                this.refuseMotiveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPersonDestination {
            get {
                return this.pkPersonDestinationField;
            }
            set {
                this.pkPersonDestinationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkUserDestination {
            get {
                return this.pkUserDestinationField;
            }
            set {
                this.pkUserDestinationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkMedicalHistory {
            get {
                return this.pkMedicalHistoryField;
            }
            set {
                this.pkMedicalHistoryField = value;
            }
        }

        public bool HasPendingTransfer {
            get {
                return this.hasPendingTransferField;
            }
            set {
                this.hasPendingTransferField = value;
            }
        }
    }
}

#pragma warning restore 1591
