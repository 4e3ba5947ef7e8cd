namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class DefinitionContextInfo {
        private int pkOrganizationField;
        
        private System.Guid pkOrganicUnitField;
        
        private System.Guid pkPlaceField;
        
        private System.Guid pkProfileField;
        
        private System.Guid pkPersonField;
        
        private System.Guid pkProductClinicalProcedureField;
        
        private System.Guid pkScheduleOwnerField;
        
        private System.Guid pkBillingEntityField;
        
        private System.Guid pkGenericScopeField;
        
        private System.Nullable<System.Guid> organizationIdGuidField;
        
        /// <remarks/>
        public int PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkPlace {
            get {
                return this.pkPlaceField;
            }
            set {
                this.pkPlaceField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkProfile {
            get {
                return this.pkProfileField;
            }
            set {
                this.pkProfileField = value;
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
        public System.Guid PkProductClinicalProcedure {
            get {
                return this.pkProductClinicalProcedureField;
            }
            set {
                this.pkProductClinicalProcedureField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkScheduleOwner {
            get {
                return this.pkScheduleOwnerField;
            }
            set {
                this.pkScheduleOwnerField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkBillingEntity {
            get {
                return this.pkBillingEntityField;
            }
            set {
                this.pkBillingEntityField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkGenericScope {
            get {
                return this.pkGenericScopeField;
            }
            set {
                this.pkGenericScopeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> OrganizationIdGuid {
            get {
                return this.organizationIdGuidField;
            }
            set {
                this.organizationIdGuidField = value;
            }
        }
    }
}
