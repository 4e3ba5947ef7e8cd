using System;
namespace GarvaTec.LegacyServices.UrgencyService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/urgency/")]
    public partial class EmergencyRoomEpisodePTLS {
        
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
        
        private short pkTriageProtocolField;
        
        private EmergencyRoomEpisodeTransferHistoryPTLS[] emergencyRoomEpisodeTransferHistoryField;
        
        private PatientInTriagePTLS[] patientInTriagePTLSField;
        
        private TriageProcessPTLS[] triageProcessField;

        private EmergencyRoomEpisodeVitalSignsRecordLinkPTLS[] emergencyRoomEpisodeVitalSignsRecordLinkField;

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
        public string DischargeMotiveDescription {
            get {
                return this.dischargeMotiveDescriptionField;
            }
            set {
                this.dischargeMotiveDescriptionField = value;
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
        public EmergencyRoomEpisodeTransferHistoryPTLS[] EmergencyRoomEpisodeTransferHistory {
            get {
                return this.emergencyRoomEpisodeTransferHistoryField;
            }
            set {
                this.emergencyRoomEpisodeTransferHistoryField = value;
            }
        }
        
        /// <remarks/>
        public PatientInTriagePTLS[] PatientInTriagePTLS {
            get {
                return this.patientInTriagePTLSField;
            }
            set {
                this.patientInTriagePTLSField = value;
            }
        }
        
        /// <remarks/>
        public TriageProcessPTLS[] TriageProcess {
            get {
                return this.triageProcessField;
            }
            set {
                this.triageProcessField = value;
            }
        }

        /// <remarks/>
        public EmergencyRoomEpisodeVitalSignsRecordLinkPTLS[] EmergencyRoomEpisodeVitalSignsRecordLink {
            get {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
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
}
