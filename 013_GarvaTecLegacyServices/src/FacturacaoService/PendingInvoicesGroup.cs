namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class PendingInvoicesGroup {
        
        private System.Guid pkGroupField;
        
        private string invoiceNumberField;
        
        private System.Nullable<System.Guid> pkOrganizationField;
        
        private System.Nullable<int> pkEntityField;
        
        private System.Nullable<System.Guid> pkPatientField;
        
        private int monthField;
        
        private int yearField;
        
        private System.Nullable<System.Guid> pkCaptionField;
        
        private System.Nullable<System.Guid> pkClinicalProcedureField;
        
        private System.Nullable<System.Guid> pkCostCenterField;
        
        private string patientInfoField;
        
        private int patientInfoTypeField;
        
        private System.Guid[] pkHealthPlansField;
        
        private System.DateTime beginDateField;
        
        private System.DateTime endDateField;
        
        private string organizationTaxPayerNumberField;
        
        private bool groupedByTaxPayerField;
        
        public System.Guid PkGroup {
            get {
                return this.pkGroupField;
            }
            set {
                this.pkGroupField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEntity {
            get {
                return this.pkEntityField;
            }
            set {
                this.pkEntityField = value;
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
        
        public int Month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        public int Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkCaption {
            get {
                return this.pkCaptionField;
            }
            set {
                this.pkCaptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkClinicalProcedure {
            get {
                return this.pkClinicalProcedureField;
            }
            set {
                this.pkClinicalProcedureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkCostCenter {
            get {
                return this.pkCostCenterField;
            }
            set {
                this.pkCostCenterField = value;
            }
        }
        
        public string PatientInfo {
            get {
                return this.patientInfoField;
            }
            set {
                this.patientInfoField = value;
            }
        }
        
        public int PatientInfoType {
            get {
                return this.patientInfoTypeField;
            }
            set {
                this.patientInfoTypeField = value;
            }
        }
        
        public System.Guid[] PkHealthPlans {
            get {
                return this.pkHealthPlansField;
            }
            set {
                this.pkHealthPlansField = value;
            }
        }
        
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string OrganizationTaxPayerNumber {
            get {
                return this.organizationTaxPayerNumberField;
            }
            set {
                this.organizationTaxPayerNumberField = value;
            }
        }
        
        public bool GroupedByTaxPayer {
            get {
                return this.groupedByTaxPayerField;
            }
            set {
                this.groupedByTaxPayerField = value;
            }
        }
    }
}
