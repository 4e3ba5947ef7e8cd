namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class OnlineBillingPreValidationResult {
        
        private bool preValidatedField;
        
        private string communicationProblemErrorMessageField;
        
        public bool PreValidated {
            get {
                return this.preValidatedField;
            }
            set {
                this.preValidatedField = value;
            }
        }
        
        public string CommunicationProblemErrorMessage {
            get {
                return this.communicationProblemErrorMessageField;
            }
            set {
                this.communicationProblemErrorMessageField = value;
            }
        }
    }
}
