namespace GarvaTec.LegacyServices.ActovalraLiosService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class PrescriptionHealthSystem {
        
        private System.Nullable<int> pkField;
        
        private string beneficiaryNumberField;
        
        private string nameField;
        
        private string documentNumberField;
        
        private System.Guid pkDocumentTypeField;
        
        private System.DateTime expirationDateField;
        
        private MigrantHealthSystem migrantHealthSystemField;
        
        private bool sistemaSaudeObrigaNumNacionalField;
        
        private System.Guid pkHealthPlanField;
        
        private int pkEntidadePlanoSaudeField;
        
        private RNUSearchLoggingInfo rNUSearchLoggingInfoField;

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public string BeneficiaryNumber {
            get {
                return this.beneficiaryNumberField;
            }
            set {
                this.beneficiaryNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkDocumentType {
            get {
                return this.pkDocumentTypeField;
            }
            set {
                this.pkDocumentTypeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        public MigrantHealthSystem MigrantHealthSystem {
            get {
                return this.migrantHealthSystemField;
            }
            set {
                this.migrantHealthSystemField = value;
            }
        }
        
        /// <remarks/>
        public bool SistemaSaudeObrigaNumNacional {
            get {
                return this.sistemaSaudeObrigaNumNacionalField;
            }
            set {
                this.sistemaSaudeObrigaNumNacionalField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkHealthPlan {
            get {
                return this.pkHealthPlanField;
            }
            set {
                this.pkHealthPlanField = value;
            }
        }
        
        /// <remarks/>
        public int PkEntidadePlanoSaude {
            get {
                return this.pkEntidadePlanoSaudeField;
            }
            set {
                this.pkEntidadePlanoSaudeField = value;
            }
        }
        
        /// <remarks/>
        public RNUSearchLoggingInfo RNUSearchLoggingInfo {
            get {
                return this.rNUSearchLoggingInfoField;
            }
            set {
                this.rNUSearchLoggingInfoField = value;
            }
        }
    }
}
