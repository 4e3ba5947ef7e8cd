namespace GarvaTec.LegacyServices.FacturacaoService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class SurgeryProfessionalValuationClininalProcedure {
        
        private int pkBillingClinicalProcedureField;
        
        private int pkPersonField;
        
        private int pkSurgeryRoleField;
        
        private System.Guid pkPersonGuidField;
        
        private System.Guid pkBillingClinicalProcedureGuidField;
        
        private System.Nullable<double> percentageKField;
        
        private System.Nullable<double> totalKField;
        
        private System.Nullable<double> percentageValueField;
        
        private System.Nullable<decimal> totalValueField;
        
        private System.Nullable<bool> mainRoleField;
        
        private EntityState stateField;
        
        public int PkBillingClinicalProcedure {
            get {
                return this.pkBillingClinicalProcedureField;
            }
            set {
                this.pkBillingClinicalProcedureField = value;
            }
        }
        
        public int PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        public int PkSurgeryRole {
            get {
                return this.pkSurgeryRoleField;
            }
            set {
                this.pkSurgeryRoleField = value;
            }
        }
        
        public System.Guid PkPersonGuid {
            get {
                return this.pkPersonGuidField;
            }
            set {
                this.pkPersonGuidField = value;
            }
        }
        
        public System.Guid PkBillingClinicalProcedureGuid {
            get {
                return this.pkBillingClinicalProcedureGuidField;
            }
            set {
                this.pkBillingClinicalProcedureGuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> PercentageK {
            get {
                return this.percentageKField;
            }
            set {
                this.percentageKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> TotalK {
            get {
                return this.totalKField;
            }
            set {
                this.totalKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> PercentageValue {
            get {
                return this.percentageValueField;
            }
            set {
                this.percentageValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalValue {
            get {
                return this.totalValueField;
            }
            set {
                this.totalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> MainRole {
            get {
                return this.mainRoleField;
            }
            set {
                this.mainRoleField = value;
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
