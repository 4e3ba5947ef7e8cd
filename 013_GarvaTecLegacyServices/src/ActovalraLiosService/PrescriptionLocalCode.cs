namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class PrescriptionLocalCode {
        
        private System.Guid pkField;
        
        private string codeField;
        
        private string codeNumberField;
        
        private string nameField;
        
        private bool isDefinedField;
        
        private string aRSCodeField;

        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string CodeNumber {
            get {
                return this.codeNumberField;
            }
            set {
                this.codeNumberField = value;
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
        public bool IsDefined {
            get {
                return this.isDefinedField;
            }
            set {
                this.isDefinedField = value;
            }
        }
        
        /// <remarks/>
        public string ARSCode {
            get {
                return this.aRSCodeField;
            }
            set {
                this.aRSCodeField = value;
            }
        }
    }
}
