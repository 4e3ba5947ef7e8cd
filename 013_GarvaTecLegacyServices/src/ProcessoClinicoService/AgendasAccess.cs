namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class AgendasAccess {
        
        private int tipoSalaField;
        
        private System.Guid pkField;

        private string nomeField;
        
        public int TipoSala {
            get {
                return this.tipoSalaField;
            }
            set {
                this.tipoSalaField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public string Nome {
            get {
                return nomeField;
            }
            set {
                nomeField = value;
            }
        }
    }
}
