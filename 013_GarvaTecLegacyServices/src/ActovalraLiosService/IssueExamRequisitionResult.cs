namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class IssueExamRequisitionResult {
        
        private bool successField;
        
        private Requisition[] requisitionsField;
        
        private DSActovalraLiosUtente examsField;
        
        private System.Guid[] pkActosFacturarField;
        
        private string errorDescriptionField;
        
        private bool eSPField;
        
        private System.Guid[] pkAtosSemCargoAprovadorField;

        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public Requisition[] Requisitions {
            get {
                return this.requisitionsField;
            }
            set {
                this.requisitionsField = value;
            }
        }

        /// <remarks/>
        public DSActovalraLiosUtente Exams {
            get {
                return this.examsField;
            }
            set {
                this.examsField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid[] pkActosFacturar {
            get {
                return this.pkActosFacturarField;
            }
            set {
                this.pkActosFacturarField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool ESP {
            get {
                return this.eSPField;
            }
            set {
                this.eSPField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid[] PkAtosSemCargoAprovador {
            get {
                return this.pkAtosSemCargoAprovadorField;
            }
            set {
                this.pkAtosSemCargoAprovadorField = value;
            }
        }
    }
}
