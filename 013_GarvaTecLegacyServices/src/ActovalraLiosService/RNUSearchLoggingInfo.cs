namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class RNUSearchLoggingInfo {
        
        private bool successField;
        
        private System.DateTime invokeDateField;
        
        private System.DateTime responseDateField;
        
        private string xMLResponseField;
        
        private string messageCodeField;
        
        private string messageDescriptionField;

        private long[] sistemasSaudeField;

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
        public System.DateTime InvokeDate {
            get {
                return this.invokeDateField;
            }
            set {
                this.invokeDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ResponseDate {
            get {
                return this.responseDateField;
            }
            set {
                this.responseDateField = value;
            }
        }
        
        /// <remarks/>
        public string XMLResponse {
            get {
                return this.xMLResponseField;
            }
            set {
                this.xMLResponseField = value;
            }
        }
        
        /// <remarks/>
        public string MessageCode {
            get {
                return this.messageCodeField;
            }
            set {
                this.messageCodeField = value;
            }
        }
        
        /// <remarks/>
        public string MessageDescription {
            get {
                return this.messageDescriptionField;
            }
            set {
                this.messageDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public long[] SistemasSaude {
            get {
                return this.sistemasSaudeField;
            }
            set {
                this.sistemasSaudeField = value;
            }
        }
    }
}
