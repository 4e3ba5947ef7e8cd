namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class PatologiaService {
        
        private bool checkAdicionarVigField;
        
        private System.Data.DataSet dsPatologiasField;
        
        public bool checkAdicionarVig {
            get {
                return this.checkAdicionarVigField;
            }
            set {
                this.checkAdicionarVigField = value;
            }
        }
        
        public System.Data.DataSet dsPatologias {
            get {
                return this.dsPatologiasField;
            }
            set {
                this.dsPatologiasField = value;
            }
        }
    }
}
