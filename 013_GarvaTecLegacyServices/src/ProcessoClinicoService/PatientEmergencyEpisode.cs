using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class PatientEmergencyEpisode : PatientClinicalEpisode {
        
        private int pkEmergencyEpisodeField;
        
        private byte[] m1SysRowVersionEmergencyField;
        
        private int pkEncounterField;
        
        private System.Nullable<System.Guid> pkPersonField;
        
        private System.Nullable<System.Guid> m1SysPkRecordStateMotiveField;
        
        private System.DateTime arrivalDateField;
        
        private System.Nullable<System.DateTime> dischargeDateField;
        
        private bool episodeIsClosedField;
        
        private System.Nullable<int> pkAdmissionLocalField;
        
        private System.Nullable<short> pkEmergencyRoomPatientTransportTypeField;
        
        private string patientProvenanceField;
        
        private bool inTriageField;
        
        private System.Nullable<System.DateTime> dateFirstMedicalCareField;
        
        private System.Nullable<System.DateTime> nextReevaluationTimeField;
        
        private System.Nullable<int> pkCurrentTriagePriorityLevelField;
        
        private string observationsField;
        
        private string dischargeMotiveDescriptionField;
        
        private System.Nullable<long> pkDischargeDestinationField;
        
        private System.Nullable<System.Guid> pkDischargdraraTroProblemField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveField;
        
        private System.Nullable<short> pkEmergencyRoomEpisodeDischargeTypeField;
        
        private short pkTriageProtocolField;
        
        public int PkEmergencyEpisode {
            get {
                return this.pkEmergencyEpisodeField;
            }
            set {
                this.pkEmergencyEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersionEmergency {
            get {
                return this.m1SysRowVersionEmergencyField;
            }
            set {
                this.m1SysRowVersionEmergencyField = value;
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
        public System.Nullable<System.Guid> PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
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
        
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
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
        
        public bool EpisodeIsClosed {
            get {
                return this.episodeIsClosedField;
            }
            set {
                this.episodeIsClosedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkAdmissionLocal {
            get {
                return this.pkAdmissionLocalField;
            }
            set {
                this.pkAdmissionLocalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkEmergencyRoomPatientTransportType {
            get {
                return this.pkEmergencyRoomPatientTransportTypeField;
            }
            set {
                this.pkEmergencyRoomPatientTransportTypeField = value;
            }
        }
        
        public string PatientProvenance {
            get {
                return this.patientProvenanceField;
            }
            set {
                this.patientProvenanceField = value;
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
        public System.Nullable<System.DateTime> DateFirstMedicalCare {
            get {
                return this.dateFirstMedicalCareField;
            }
            set {
                this.dateFirstMedicalCareField = value;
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
        
        public string DischargeMotiveDescription {
            get {
                return this.dischargeMotiveDescriptionField;
            }
            set {
                this.dischargeMotiveDescriptionField = value;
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
        public System.Nullable<System.Guid> PkDischargdraraTroProblem {
            get {
                return this.pkDischargdraraTroProblemField;
            }
            set {
                this.pkDischargdraraTroProblemField = value;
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
        
        public short PkTriageProtocol {
            get {
                return this.pkTriageProtocolField;
            }
            set {
                this.pkTriageProtocolField = value;
            }
        }
    }
}
