namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class EntityInvoiceTransactionResult {
        
        private bool successField;
        
        private string messageField;
        
        private System.Nullable<int> returnCodeField;
        
        private string xmlRequestField;
        
        private string xmlResponseField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        public string XmlRequest {
            get {
                return this.xmlRequestField;
            }
            set {
                this.xmlRequestField = value;
            }
        }
        
        public string XmlResponse {
            get {
                return this.xmlResponseField;
            }
            set {
                this.xmlResponseField = value;
            }
        }
    }
}
