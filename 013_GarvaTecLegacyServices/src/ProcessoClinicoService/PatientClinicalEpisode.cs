namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientEmergencyEpisode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientAmbulatoryEpisode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientHospitalizationEpisode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientSurgeryEpisode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HealthProblemEpisode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientAccidentEpisode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientPhysicalTherapyEpisode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientDayCareEpisode))]
    public abstract partial class PatientClinicalEpisode {
        
        private System.Guid pkField;
        
        private System.Nullable<decimal> episodeIdentifierField;
        
        private ClinicalEpisodeType episodeTypeField;
        
        private System.Nullable<short> episodeStateField;
        
        private OrganizationIdentifier pkOrganizationField;
        
        private AppointmentIdentifier pkAppointmentField;
        
        private PatientIdentifier pkPatientField;
        
        private System.DateTime startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private bool m1SysDeletedField;
        
        private System.DateTime m1SysInsertDateField;
        
        private byte[] m1SysRowVersionField;
        
        private short m1SysRecordStateField;
        
        private ClinicalEpisodeReference pkParentEpisodeField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> EpisodeIdentifier {
            get {
                return this.episodeIdentifierField;
            }
            set {
                this.episodeIdentifierField = value;
            }
        }
        
        public ClinicalEpisodeType EpisodeType {
            get {
                return this.episodeTypeField;
            }
            set {
                this.episodeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> EpisodeState {
            get {
                return this.episodeStateField;
            }
            set {
                this.episodeStateField = value;
            }
        }
        
        public OrganizationIdentifier PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        public AppointmentIdentifier PkAppointment {
            get {
                return this.pkAppointmentField;
            }
            set {
                this.pkAppointmentField = value;
            }
        }
        
        public PatientIdentifier PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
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
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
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
        
        public short M1SysRecordState {
            get {
                return this.m1SysRecordStateField;
            }
            set {
                this.m1SysRecordStateField = value;
            }
        }
        
        public ClinicalEpisodeReference PkParentEpisode {
            get {
                return this.pkParentEpisodeField;
            }
            set {
                this.pkParentEpisodeField = value;
            }
        }
    }
}
