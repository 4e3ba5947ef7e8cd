namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class TherapeuticAttitudesDTO {
        
        private int pkField;
        
        private string nameField;
        
        private int pkParentField;
        
        private System.Nullable<int> pkNursingPrescriptionGroupTemplateField;
        
        private bool seleccaoField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int PkParent {
            get {
                return this.pkParentField;
            }
            set {
                this.pkParentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkNursingPrescriptionGroupTemplate {
            get {
                return this.pkNursingPrescriptionGroupTemplateField;
            }
            set {
                this.pkNursingPrescriptionGroupTemplateField = value;
            }
        }
        
        public bool Seleccao {
            get {
                return this.seleccaoField;
            }
            set {
                this.seleccaoField = value;
            }
        }
    }
}
