namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class SaveDSRealizacaoIntervencaoEnfermagemResult {
        private DSRealizacaoIntervencaoEnfermagem dsRealizacaoIntervencaoEnfermagemField;
        
        private ObjectSetSignatureDefinition signatureDefinitionField;
        
        /// <remarks/>
        public DSRealizacaoIntervencaoEnfermagem dsRealizacaoIntervencaoEnfermagem {
            get {
                return this.dsRealizacaoIntervencaoEnfermagemField;
            }
            set {
                this.dsRealizacaoIntervencaoEnfermagemField = value;
            }
        }
        
        /// <remarks/>
        public ObjectSetSignatureDefinition SignatureDefinition {
            get {
                return this.signatureDefinitionField;
            }
            set {
                this.signatureDefinitionField = value;
            }
        }
    }
}
