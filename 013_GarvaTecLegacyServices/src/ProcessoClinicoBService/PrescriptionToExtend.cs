namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class PrescriptionToExtend {
        
        private System.Guid pk_prescricaoField;
        
        private long sQL_usernameField;
        
        private int rowInternalField;
        
        private int rowField;
        
        public System.Guid Pk_prescricao {
            get {
                return this.pk_prescricaoField;
            }
            set {
                this.pk_prescricaoField = value;
            }
        }
        
        public long SQL_username {
            get {
                return this.sQL_usernameField;
            }
            set {
                this.sQL_usernameField = value;
            }
        }
        
        public int RowInternal {
            get {
                return this.rowInternalField;
            }
            set {
                this.rowInternalField = value;
            }
        }
        
        public int Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
    }
}
