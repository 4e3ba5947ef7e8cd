namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class Requisition {
        
        private System.Guid pkField;
        
        private System.Guid pkDocumentoField;
        
        private System.Guid pkEscalaField;
        
        private bool precisaAutorizacaoField;
        
        private bool paraSubsistemaField;
        
        private bool materializadaField;
        
        /// <remarks/>
        public System.Guid pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkDocumento {
            get {
                return this.pkDocumentoField;
            }
            set {
                this.pkDocumentoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkEscala {
            get {
                return this.pkEscalaField;
            }
            set {
                this.pkEscalaField = value;
            }
        }
        
        /// <remarks/>
        public bool precisaAutorizacao {
            get {
                return this.precisaAutorizacaoField;
            }
            set {
                this.precisaAutorizacaoField = value;
            }
        }
        
        /// <remarks/>
        public bool paraSubsistema {
            get {
                return this.paraSubsistemaField;
            }
            set {
                this.paraSubsistemaField = value;
            }
        }
        
        /// <remarks/>
        public bool materializada {
            get {
                return this.materializadaField;
            }
            set {
                this.materializadaField = value;
            }
        }
    }
}
