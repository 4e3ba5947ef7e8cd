namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class PatientContactData {
        
        private System.Guid pkPatientField;
        
        private string eMailField;
        
        private bool eMail_IsModifiedField;
        
        private bool useEmailForInvoiceField;
        
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public bool EMail_IsModified {
            get {
                return this.eMail_IsModifiedField;
            }
            set {
                this.eMail_IsModifiedField = value;
            }
        }
        
        public bool UseEmailForInvoice {
            get {
                return this.useEmailForInvoiceField;
            }
            set {
                this.useEmailForInvoiceField = value;
            }
        }
    }
}
