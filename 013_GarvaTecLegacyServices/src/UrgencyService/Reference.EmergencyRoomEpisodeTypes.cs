namespace GarvaTec.LegacyServices.UrgencyService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeTransferHistory {
        
        private long pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Guid pkWaitingRoomField;
        
        private EmergencyRoomEpisode emergencyRoomEpisodeField;
        
        /// <remarks/>
        public long Pk {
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
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkWaitingRoom {
            get {
                return this.pkWaitingRoomField;
            }
            set {
                this.pkWaitingRoomField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisode EmergencyRoomEpisode {
            get {
                return this.emergencyRoomEpisodeField;
            }
            set {
                this.emergencyRoomEpisodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisode {
        
        private int pkField;
        
        private System.Guid pkClinicalEpisodeField;
        
        private bool inTriageField;
        
        private bool m1SysDeletedField;
        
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
        
        private System.Nullable<long> pkDischargeDestinationField;
        
        private System.Nullable<System.DateTime> nextReevaluationTimeField;
        
        private int pkEncounterField;
        
        private string patientProvenanceField;
        
        private System.Nullable<short> pkEmergencyRoomPatientTransportTypeField;
        
        private System.Nullable<int> pkAdmissionLocalField;
        
        private short pkTriageProtocolField;
        
        private AdmissionWaitingRoom[] admissionWaitingRoomField;
        
        private EmergencyRoomEpisodeContactPerson[] emergencyRoomEpisodeContactPersonsField;
        
        private EmergencyRoomEpisodeTransferHistory[] emergencyRoomEpisodeTransferHistoriesField;
        
        private EntityState stateField;
        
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
        public System.Guid PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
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
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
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
        public string PatientProvenance {
            get {
                return this.patientProvenanceField;
            }
            set {
                this.patientProvenanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkEmergencyRoomPatientTransportType {
            get {
                return this.pkEmergencyRoomPatientTransportTypeField;
            }
            set {
                this.pkEmergencyRoomPatientTransportTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkAdmissionLocal {
            get {
                return this.pkAdmissionLocalField;
            }
            set {
                this.pkAdmissionLocalField = value;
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
        public AdmissionWaitingRoom[] AdmissionWaitingRoom {
            get {
                return this.admissionWaitingRoomField;
            }
            set {
                this.admissionWaitingRoomField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeContactPerson[] EmergencyRoomEpisodeContactPersons {
            get {
                return this.emergencyRoomEpisodeContactPersonsField;
            }
            set {
                this.emergencyRoomEpisodeContactPersonsField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeTransferHistory[] EmergencyRoomEpisodeTransferHistories {
            get {
                return this.emergencyRoomEpisodeTransferHistoriesField;
            }
            set {
                this.emergencyRoomEpisodeTransferHistoriesField = value;
            }
        }
        
        /// <remarks/>
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class AdmissionWaitingRoom {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_marcacaoField;
        
        private System.Nullable<System.Guid> pk_utilizadorField;
        
        private System.Nullable<System.Guid> pk_localField;
        
        private System.Nullable<System.Guid> pk_equipamentoField;
        
        private System.Nullable<short> num_ordemField;
        
        private System.Nullable<System.Guid> pk_utenteField;
        
        private System.DateTime hora_entradaField;
        
        private System.Nullable<byte> ordem_forcadaField;
        
        private System.Nullable<bool> chamadaField;
        
        private System.Nullable<System.Guid> pessoa_chamouField;
        
        private System.Nullable<System.Guid> local_pessoa_chamouField;
        
        private System.Nullable<System.Guid> pk_senha_chamada_utenteField;
        
        private System.Nullable<long> np_utenteField;
        
        private string nomeField;
        
        private System.Nullable<System.Guid> pk_sala_esperaField;
        
        private System.Nullable<System.Guid> pk_organizacaoField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeField;
        
        private EmergencyRoomEpisode emergencyRoomEpisodeField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_marcacao {
            get {
                return this.pk_marcacaoField;
            }
            set {
                this.pk_marcacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utilizador {
            get {
                return this.pk_utilizadorField;
            }
            set {
                this.pk_utilizadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local {
            get {
                return this.pk_localField;
            }
            set {
                this.pk_localField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_equipamento {
            get {
                return this.pk_equipamentoField;
            }
            set {
                this.pk_equipamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Num_ordem {
            get {
                return this.num_ordemField;
            }
            set {
                this.num_ordemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Hora_entrada {
            get {
                return this.hora_entradaField;
            }
            set {
                this.hora_entradaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Ordem_forcada {
            get {
                return this.ordem_forcadaField;
            }
            set {
                this.ordem_forcadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Chamada {
            get {
                return this.chamadaField;
            }
            set {
                this.chamadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pessoa_chamou {
            get {
                return this.pessoa_chamouField;
            }
            set {
                this.pessoa_chamouField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Local_pessoa_chamou {
            get {
                return this.local_pessoa_chamouField;
            }
            set {
                this.local_pessoa_chamouField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_senha_chamada_utente {
            get {
                return this.pk_senha_chamada_utenteField;
            }
            set {
                this.pk_senha_chamada_utenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Np_utente {
            get {
                return this.np_utenteField;
            }
            set {
                this.np_utenteField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_sala_espera {
            get {
                return this.pk_sala_esperaField;
            }
            set {
                this.pk_sala_esperaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisode EmergencyRoomEpisode {
            get {
                return this.emergencyRoomEpisodeField;
            }
            set {
                this.emergencyRoomEpisodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeContactPerson {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private string personNameField;
        
        private string relationWithPatientField;
        
        private string contactInformationField;
        
        private string observationsField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private EntityState stateField;
        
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
        public string PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        /// <remarks/>
        public string RelationWithPatient {
            get {
                return this.relationWithPatientField;
            }
            set {
                this.relationWithPatientField = value;
            }
        }
        
        /// <remarks/>
        public string ContactInformation {
            get {
                return this.contactInformationField;
            }
            set {
                this.contactInformationField = value;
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
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeDischargeData {
        
        private int pkField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private short pkEmergencyRoomEpisodeDischargeTypeField;
        
        private System.DateTime dischargeDateField;
        
        private System.Nullable<long> pkDischargeDestinationField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveField;
        
        private System.Nullable<int> pkDischargdraraTroProblemField;
        
        private string observationsField;
        
        private EntityState stateField;
        
        private bool m1SysDeletedField;
        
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
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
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
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public short PkEmergencyRoomEpisodeDischargeType {
            get {
                return this.pkEmergencyRoomEpisodeDischargeTypeField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeTypeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DischargeDate {
            get {
                return this.dischargeDateField;
            }
            set {
                this.dischargeDateField = value;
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
        public System.Nullable<int> PkDischargdraraTroProblem {
            get {
                return this.pkDischargdraraTroProblemField;
            }
            set {
                this.pkDischargdraraTroProblemField = value;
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
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeDischargeDetail {
        
        private EntityState stateField;
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private string observationsField;
        
        private System.DateTime dateField;
        
        private System.Guid pkPersonField;
        
        private EmergencyRoomEpisodeDischarge emergencyRoomEpisodeField;
        
        private EntityState stateField1;
        
        private EmergencyRoomEpisodeDischargeDetail originalValuesField;
        
        private bool m1SysDeletedField;
        
        /// <remarks/>
        public EntityState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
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
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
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
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeDischarge EmergencyRoomEpisode {
            get {
                return this.emergencyRoomEpisodeField;
            }
            set {
                this.emergencyRoomEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public EntityState State {
            get {
                return this.stateField1;
            }
            set {
                this.stateField1 = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeDischargeDetail originalValues {
            get {
                return this.originalValuesField;
            }
            set {
                this.originalValuesField = value;
            }
        }
        
        /// <remarks/>
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeDischarge {
        
        private EntityState stateField;
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid pkClinicalEpisodeField;
        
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
        
        private string dischargeMotiveDescriptionField;
        
        private System.Nullable<System.DateTime> nextReevaluationTimeField;
        
        private int pkEncounterField;
        
        private System.Nullable<System.Guid> pkDischargdraraTroProblemField;
        
        private bool inTriageField;
        
        private short pkTriageProtocolField;
        
        private EmergencyRoomEpisodeDischargeDetail[] emergencyRoomEpisodeDischargeDetailsField;
        
        private EmergencyRoomEpisodeDischargeData[] emergencyRoomEpisodeDischargeDataField;
        
        private EntityState stateField1;
        
        private EmergencyRoomEpisodeDischarge originalValuesField;
        
        private string nameDischargdraraTroProblemField;
        
        private System.Nullable<System.Guid> pkWaitingRoomField;
        
        private bool m1SysDeletedField;
        
        /// <remarks/>
        public EntityState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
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
        public System.Guid PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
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
        public string DischargeMotiveDescription {
            get {
                return this.dischargeMotiveDescriptionField;
            }
            set {
                this.dischargeMotiveDescriptionField = value;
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
        public EmergencyRoomEpisodeDischargeDetail[] EmergencyRoomEpisodeDischargeDetails {
            get {
                return this.emergencyRoomEpisodeDischargeDetailsField;
            }
            set {
                this.emergencyRoomEpisodeDischargeDetailsField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeDischargeData[] EmergencyRoomEpisodeDischargeData {
            get {
                return this.emergencyRoomEpisodeDischargeDataField;
            }
            set {
                this.emergencyRoomEpisodeDischargeDataField = value;
            }
        }
        
        /// <remarks/>
        public EntityState State {
            get {
                return this.stateField1;
            }
            set {
                this.stateField1 = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeDischarge originalValues {
            get {
                return this.originalValuesField;
            }
            set {
                this.originalValuesField = value;
            }
        }
        
        /// <remarks/>
        public string NameDischargdraraTroProblem {
            get {
                return this.nameDischargdraraTroProblemField;
            }
            set {
                this.nameDischargdraraTroProblemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkWaitingRoom {
            get {
                return this.pkWaitingRoomField;
            }
            set {
                this.pkWaitingRoomField = value;
            }
        }
        
        /// <remarks/>
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
    }
}
