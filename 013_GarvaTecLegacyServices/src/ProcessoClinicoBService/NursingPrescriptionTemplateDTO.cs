namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingPrescriptionTemplateDTO {
        
        private int groupTemplateIdField;
        
        private NursingPrescriptionTemplate[] templatesField;
        
        public int GroupTemplateId {
            get {
                return this.groupTemplateIdField;
            }
            set {
                this.groupTemplateIdField = value;
            }
        }
        
        public NursingPrescriptionTemplate[] Templates {
            get {
                return this.templatesField;
            }
            set {
                this.templatesField = value;
            }
        }
    }
}
