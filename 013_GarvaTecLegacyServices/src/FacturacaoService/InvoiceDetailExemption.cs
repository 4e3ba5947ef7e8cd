namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class InvoiceDetailExemption {
        
        private int pkField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Nullable<System.Guid> pkInvoiceDetailField;
        
        private System.Nullable<System.Guid> pkBillingClinicalProcedureField;
        
        private System.Nullable<System.Guid> pkBillingProductField;
        
        private bool isExemptionField;
        
        private System.Nullable<short> pkInvoiceDetailExemptionMotiveField;
        
        private bool isPatientValueField;
        
        private decimal previousValueField;
        
        private decimal previousKValueField;
        
        private EntityState stateField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkInvoiceDetail {
            get {
                return this.pkInvoiceDetailField;
            }
            set {
                this.pkInvoiceDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkBillingClinicalProcedure {
            get {
                return this.pkBillingClinicalProcedureField;
            }
            set {
                this.pkBillingClinicalProcedureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkBillingProduct {
            get {
                return this.pkBillingProductField;
            }
            set {
                this.pkBillingProductField = value;
            }
        }
        
        public bool IsExemption {
            get {
                return this.isExemptionField;
            }
            set {
                this.isExemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkInvoiceDetailExemptionMotive {
            get {
                return this.pkInvoiceDetailExemptionMotiveField;
            }
            set {
                this.pkInvoiceDetailExemptionMotiveField = value;
            }
        }
        
        public bool IsPatientValue {
            get {
                return this.isPatientValueField;
            }
            set {
                this.isPatientValueField = value;
            }
        }
        
        public decimal PreviousValue {
            get {
                return this.previousValueField;
            }
            set {
                this.previousValueField = value;
            }
        }
        
        public decimal PreviousKValue {
            get {
                return this.previousKValueField;
            }
            set {
                this.previousKValueField = value;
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
}
