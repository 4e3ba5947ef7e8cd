namespace RaldeVan {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EncounterContextInfo", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClini" +
        "coService")]
    public partial class EncounterContextInfo : object {
        
        private System.Nullable<ClinicalEpisodeType> clinicalEpisodeTypeFieldField;
        
        private System.DateTime encounterDateFieldField;
        
        private EncounterIdentifier encounterFieldField;
        
        private EncounterLocation locationFieldField;
        
        private System.Nullable<System.Guid> pkClinicalEpisodeFieldField;
        
        private PatientIdentifier pkPatientFieldField;
        
        private PersonIdentifier pkPersonFieldField;
        
        private SpecialtyIdentifier pkSpecialtyFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<ClinicalEpisodeType> clinicalEpisodeTypeField {
            get {
                return this.clinicalEpisodeTypeFieldField;
            }
            set {
                this.clinicalEpisodeTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime encounterDateField {
            get {
                return this.encounterDateFieldField;
            }
            set {
                this.encounterDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EncounterIdentifier encounterField {
            get {
                return this.encounterFieldField;
            }
            set {
                this.encounterFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EncounterLocation locationField {
            get {
                return this.locationFieldField;
            }
            set {
                this.locationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkClinicalEpisodeField {
            get {
                return this.pkClinicalEpisodeFieldField;
            }
            set {
                this.pkClinicalEpisodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PatientIdentifier pkPatientField {
            get {
                return this.pkPatientFieldField;
            }
            set {
                this.pkPatientFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PersonIdentifier pkPersonField {
            get {
                return this.pkPersonFieldField;
            }
            set {
                this.pkPersonFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SpecialtyIdentifier pkSpecialtyField {
            get {
                return this.pkSpecialtyFieldField;
            }
            set {
                this.pkSpecialtyFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EncounterLocation", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClini" +
        "coService")]
    public partial class EncounterLocation : object {
        
        private OrganicUnitIdentifier pkOrganicUnitFieldField;
        
        private OrganizationIdentifier pkOrganizationFieldField;
        
        private System.Nullable<System.Guid> pkPlaceFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OrganicUnitIdentifier pkOrganicUnitField {
            get {
                return this.pkOrganicUnitFieldField;
            }
            set {
                this.pkOrganicUnitFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OrganizationIdentifier pkOrganizationField {
            get {
                return this.pkOrganizationFieldField;
            }
            set {
                this.pkOrganizationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkPlaceField {
            get {
                return this.pkPlaceFieldField;
            }
            set {
                this.pkPlaceFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="M1IntIdentifier", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClini" +
        "coService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrganicUnitIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrganizationIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PatientIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PersonIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialtyIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EncounterIdentifier))]
    public partial class M1IntIdentifier : object {
        
        private System.Nullable<int> m1SysClKeyFieldField;
        
        private System.Nullable<System.Guid> pkFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> m1SysClKeyField {
            get {
                return this.m1SysClKeyFieldField;
            }
            set {
                this.m1SysClKeyFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FindEncounterOptions", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClini" +
        "coService")]
    public partial class FindEncounterOptions : object {
        
        private bool activityGroupFieldField;
        
        private bool createIfNotExistsFieldField;
        
        private bool insertInDateFieldField;
        
        private bool insertTodayFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool activityGroupField {
            get {
                return this.activityGroupFieldField;
            }
            set {
                this.activityGroupFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool createIfNotExistsField {
            get {
                return this.createIfNotExistsFieldField;
            }
            set {
                this.createIfNotExistsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool insertInDateField {
            get {
                return this.insertInDateFieldField;
            }
            set {
                this.insertInDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool insertTodayField {
            get {
                return this.insertTodayFieldField;
            }
            set {
                this.insertTodayFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingResponsibleParty", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClini" +
        "coService")]
    public partial class BillingResponsibleParty1 : object {
        
        private System.Nullable<int> billingEntityIdFieldField;
        
        private System.Nullable<System.Guid> billingResponsibleIdFieldField;
        
        private BillingRuleTypes1 billingRuleTypeFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> billingEntityIdField {
            get {
                return this.billingEntityIdFieldField;
            }
            set {
                this.billingEntityIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> billingResponsibleIdField {
            get {
                return this.billingResponsibleIdFieldField;
            }
            set {
                this.billingResponsibleIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BillingRuleTypes1 billingRuleTypeField {
            get {
                return this.billingRuleTypeFieldField;
            }
            set {
                this.billingRuleTypeFieldField = value;
            }
        }
    }
}
