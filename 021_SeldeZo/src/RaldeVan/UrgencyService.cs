namespace RaldeVan
{
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmergencyRoomEpisode", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService")]
    public class EmergencyRoomEpisode {
        
        private AdmissionWaitingRoom[] admissionWaitingRoomFieldField;
        
        private System.DateTime arrivalDateFieldField;
        
        private System.Nullable<System.DateTime> dateFirstMedicalCareFieldField;
        
        private System.Nullable<System.DateTime> dischargeDateFieldField;
        
        private EmergencyRoomEpisodeContactPerson[] emergencyRoomEpisodeContactPersonsFieldField;
        
        private EmergencyRoomEpisodeTransferHistory[] emergencyRoomEpisodeTransferHistoriesFieldField;
        
        private bool episodeIsClosedFieldField;
        
        private bool inTriageFieldField;
        
        private bool m1SysDeletedFieldField;
        
        private System.DateTime m1SysInsertDateFieldField;
        
        private System.Guid m1SysInsertUserFieldField;
        
        private System.Nullable<System.Guid> m1SysPkRecordStateMotiveFieldField;
        
        private int m1SysRecordStateFieldField;
        
        private byte[] m1SysRowVersionFieldField;
        
        private System.Nullable<System.DateTime> nextReevaluationTimeFieldField;
        
        private string observationsFieldField;
        
        private string patientProvenanceFieldField;
        
        private System.Nullable<int> pkAdmissionLocalFieldField;
        
        private System.Guid pkClinicalEpisodeFieldField;
        
        private System.Nullable<int> pkCurrentTriagePriorityLevelFieldField;
        
        private System.Nullable<long> pkDischargeDestinationFieldField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveFieldField;
        
        private System.Nullable<short> pkEmergencyRoomPatientTransportTypeFieldField;
        
        private int pkEncounterFieldField;
        
        private int pkFieldField;
        
        private System.Guid pkPatientFieldField;
        
        private System.Nullable<System.Guid> pkPersonFieldField;
        
        private short pkTriageProtocolFieldField;
        
        private EntityState stateFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AdmissionWaitingRoom[] admissionWaitingRoomField {
            get {
                return this.admissionWaitingRoomFieldField;
            }
            set {
                this.admissionWaitingRoomFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime arrivalDateField {
            get {
                return this.arrivalDateFieldField;
            }
            set {
                this.arrivalDateFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> dateFirstMedicalCareField {
            get {
                return this.dateFirstMedicalCareFieldField;
            }
            set {
                this.dateFirstMedicalCareFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> dischargeDateField {
            get {
                return this.dischargeDateFieldField;
            }
            set {
                this.dischargeDateFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisodeContactPerson[] emergencyRoomEpisodeContactPersonsField {
            get {
                return this.emergencyRoomEpisodeContactPersonsFieldField;
            }
            set {
                this.emergencyRoomEpisodeContactPersonsFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisodeTransferHistory[] emergencyRoomEpisodeTransferHistoriesField {
            get {
                return this.emergencyRoomEpisodeTransferHistoriesFieldField;
            }
            set {
                this.emergencyRoomEpisodeTransferHistoriesFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool episodeIsClosedField {
            get {
                return this.episodeIsClosedFieldField;
            }
            set {
                this.episodeIsClosedFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool inTriageField {
            get {
                return this.inTriageFieldField;
            }
            set {
                this.inTriageFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool m1SysDeletedField {
            get {
                return this.m1SysDeletedFieldField;
            }
            set {
                this.m1SysDeletedFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime m1SysInsertDateField {
            get {
                return this.m1SysInsertDateFieldField;
            }
            set {
                this.m1SysInsertDateFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid m1SysInsertUserField {
            get {
                return this.m1SysInsertUserFieldField;
            }
            set {
                this.m1SysInsertUserFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> m1SysPkRecordStateMotiveField {
            get {
                return this.m1SysPkRecordStateMotiveFieldField;
            }
            set {
                this.m1SysPkRecordStateMotiveFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int m1SysRecordStateField {
            get {
                return this.m1SysRecordStateFieldField;
            }
            set {
                this.m1SysRecordStateFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] m1SysRowVersionField {
            get {
                return this.m1SysRowVersionFieldField;
            }
            set {
                this.m1SysRowVersionFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> nextReevaluationTimeField {
            get {
                return this.nextReevaluationTimeFieldField;
            }
            set {
                this.nextReevaluationTimeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string observationsField {
            get {
                return this.observationsFieldField;
            }
            set {
                this.observationsFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string patientProvenanceField {
            get {
                return this.patientProvenanceFieldField;
            }
            set {
                this.patientProvenanceFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkAdmissionLocalField {
            get {
                return this.pkAdmissionLocalFieldField;
            }
            set {
                this.pkAdmissionLocalFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkClinicalEpisodeField {
            get {
                return this.pkClinicalEpisodeFieldField;
            }
            set {
                this.pkClinicalEpisodeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkCurrentTriagePriorityLevelField {
            get {
                return this.pkCurrentTriagePriorityLevelFieldField;
            }
            set {
                this.pkCurrentTriagePriorityLevelFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<long> pkDischargeDestinationField {
            get {
                return this.pkDischargeDestinationFieldField;
            }
            set {
                this.pkDischargeDestinationFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveField {
            get {
                return this.pkEmergencyRoomEpisodeDischargeMotiveFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeMotiveFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<short> pkEmergencyRoomPatientTransportTypeField {
            get {
                return this.pkEmergencyRoomPatientTransportTypeFieldField;
            }
            set {
                this.pkEmergencyRoomPatientTransportTypeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkEncounterField {
            get {
                return this.pkEncounterFieldField;
            }
            set {
                this.pkEncounterFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkPatientField {
            get {
                return this.pkPatientFieldField;
            }
            set {
                this.pkPatientFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkPersonField {
            get {
                return this.pkPersonFieldField;
            }
            set {
                this.pkPersonFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short pkTriageProtocolField {
            get {
                return this.pkTriageProtocolFieldField;
            }
            set {
                this.pkTriageProtocolFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EntityState stateField {
            get {
                return this.stateFieldField;
            }
            set {
                this.stateFieldField = value;
            }
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmergencyRoomEpisodeContactPerson", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService")]
    public class EmergencyRoomEpisodeContactPerson {
        
        private string contactInformationFieldField;
        
        private byte[] m1SysRowVersionFieldField;
        
        private string observationsFieldField;
        
        private string personNameFieldField;
        
        private int pkEmergencyRoomEpisodeFieldField;
        
        private int pkFieldField;
        
        private string relationWithPatientFieldField;
        
        private EntityState stateFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string contactInformationField {
            get {
                return this.contactInformationFieldField;
            }
            set {
                this.contactInformationFieldField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] m1SysRowVersionField {
            get {
                return this.m1SysRowVersionFieldField;
            }
            set {
                this.m1SysRowVersionFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string observationsField {
            get {
                return this.observationsFieldField;
            }
            set {
                this.observationsFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string personNameField {
            get {
                return this.personNameFieldField;
            }
            set {
                this.personNameFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkEmergencyRoomEpisodeField {
            get {
                return this.pkEmergencyRoomEpisodeFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string relationWithPatientField {
            get {
                return this.relationWithPatientFieldField;
            }
            set {
                this.relationWithPatientFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EntityState stateField {
            get {
                return this.stateFieldField;
            }
            set {
                this.stateFieldField = value;
            }
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmergencyRoomEpisodeTransferHistory", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService")]
    public class EmergencyRoomEpisodeTransferHistory {
        
        private EmergencyRoomEpisode emergencyRoomEpisodeFieldField;
        
        private System.DateTime m1SysInsertDateFieldField;
        
        private System.Guid m1SysInsertUserFieldField;
        
        private byte[] m1SysRowVersionFieldField;
        
        private int pkEmergencyRoomEpisodeFieldField;
        
        private long pkFieldField;
        
        private System.Guid pkWaitingRoomFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisode emergencyRoomEpisodeField {
            get {
                return this.emergencyRoomEpisodeFieldField;
            }
            set {
                this.emergencyRoomEpisodeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime m1SysInsertDateField {
            get {
                return this.m1SysInsertDateFieldField;
            }
            set {
                this.m1SysInsertDateFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid m1SysInsertUserField {
            get {
                return this.m1SysInsertUserFieldField;
            }
            set {
                this.m1SysInsertUserFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] m1SysRowVersionField {
            get {
                return this.m1SysRowVersionFieldField;
            }
            set {
                this.m1SysRowVersionFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkEmergencyRoomEpisodeField {
            get {
                return this.pkEmergencyRoomEpisodeFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkWaitingRoomField {
            get {
                return this.pkWaitingRoomFieldField;
            }
            set {
                this.pkWaitingRoomFieldField = value;
            }
        }
    }


}
