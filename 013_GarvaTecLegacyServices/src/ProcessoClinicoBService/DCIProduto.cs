namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class DCIProduto {
        
        private string nomeDCIField;
        
        private int dciField;

        public string nomeDCI {
            get {
                return this.nomeDCIField;
            }
            set {
                this.nomeDCIField = value;
            }
        }
        
        public int dci {
            get {
                return this.dciField;
            }
            set {
                this.dciField = value;
            }
        }
    }
}
