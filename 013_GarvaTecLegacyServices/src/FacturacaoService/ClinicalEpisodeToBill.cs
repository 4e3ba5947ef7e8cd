namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class ClinicalEpisodeToBill {
        
        private System.Guid pkField;
        
        private System.Guid pkClinicalEpisodeField;
        
        private ClinicalEpisodeTypes pkClinicalEpisodeTypeField;
        
        private System.DateTime startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private string descriptionField;
        
        private string episodeInfoField;
        
        private ClinicalEpisodeTypes pkClinicalEpisodeTypeField1;
        
        private BillingRuleTypes billingRuleTypeField;
        
        private System.Nullable<System.Guid> pkPatientHealthPlanField;
        
        private System.Nullable<System.Guid> pkHealthPlanField;
        
        private System.Nullable<int> pkHealthSystemField;
        
        private string episodeNameField;
        
        private System.Nullable<bool> toBillField;
        
        private System.Nullable<System.Guid> pkParentField;
        
        private System.Nullable<System.Guid> pkParentBDField;
        
        private bool episodeChildField;
        
        private bool isScheduleField;
        
        private System.Nullable<System.Guid> pkAppointmentField;
        
        private int organizationIdField;
        
        private System.Nullable<System.Guid> relatedAmbulatoryEpisodesField;
        
        private System.Nullable<System.Guid> pkEpisodePatientHealthPlanField;
        
        private bool readyForBillingField;
        
        private System.Nullable<System.Guid> pkPreInvoiceField;
        
        private System.Nullable<short> patientContactTypeField;
        
        private string claimNumberField;
        
        private System.Nullable<short> inpatientEpisodeTypeField;
        
        public System.Guid Pk {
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
        
        public ClinicalEpisodeTypes pkClinicalEpisodeType {
            get {
                return this.pkClinicalEpisodeTypeField;
            }
            set {
                this.pkClinicalEpisodeTypeField = value;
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
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string EpisodeInfo {
            get {
                return this.episodeInfoField;
            }
            set {
                this.episodeInfoField = value;
            }
        }
        
        public ClinicalEpisodeTypes PkClinicalEpisodeType {
            get {
                return this.pkClinicalEpisodeTypeField1;
            }
            set {
                this.pkClinicalEpisodeTypeField1 = value;
            }
        }
        
        public BillingRuleTypes BillingRuleType {
            get {
                return this.billingRuleTypeField;
            }
            set {
                this.billingRuleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientHealthPlan {
            get {
                return this.pkPatientHealthPlanField;
            }
            set {
                this.pkPatientHealthPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkHealthPlan {
            get {
                return this.pkHealthPlanField;
            }
            set {
                this.pkHealthPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkHealthSystem {
            get {
                return this.pkHealthSystemField;
            }
            set {
                this.pkHealthSystemField = value;
            }
        }
        
        public string EpisodeName {
            get {
                return this.episodeNameField;
            }
            set {
                this.episodeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ToBill {
            get {
                return this.toBillField;
            }
            set {
                this.toBillField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkParent {
            get {
                return this.pkParentField;
            }
            set {
                this.pkParentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkParentBD {
            get {
                return this.pkParentBDField;
            }
            set {
                this.pkParentBDField = value;
            }
        }
        
        public bool EpisodeChild {
            get {
                return this.episodeChildField;
            }
            set {
                this.episodeChildField = value;
            }
        }
        
        public bool IsSchedule {
            get {
                return this.isScheduleField;
            }
            set {
                this.isScheduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkAppointment {
            get {
                return this.pkAppointmentField;
            }
            set {
                this.pkAppointmentField = value;
            }
        }
        
        public int OrganizationId {
            get {
                return this.organizationIdField;
            }
            set {
                this.organizationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> RelatedAmbulatoryEpisodes {
            get {
                return this.relatedAmbulatoryEpisodesField;
            }
            set {
                this.relatedAmbulatoryEpisodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkEpisodePatientHealthPlan {
            get {
                return this.pkEpisodePatientHealthPlanField;
            }
            set {
                this.pkEpisodePatientHealthPlanField = value;
            }
        }
        
        public bool ReadyForBilling {
            get {
                return this.readyForBillingField;
            }
            set {
                this.readyForBillingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPreInvoice {
            get {
                return this.pkPreInvoiceField;
            }
            set {
                this.pkPreInvoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PatientContactType {
            get {
                return this.patientContactTypeField;
            }
            set {
                this.patientContactTypeField = value;
            }
        }
        
        public string ClaimNumber {
            get {
                return this.claimNumberField;
            }
            set {
                this.claimNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> InpatientEpisodeType {
            get {
                return this.inpatientEpisodeTypeField;
            }
            set {
                this.inpatientEpisodeTypeField = value;
            }
        }
    }
}
