namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class ActionNursingPrescriptionTemplate {
        private long pkCustomFormActionField;
        
        private NursingPrescriptionItemGroupTemplate[] lNursingPrescriptionTemplateField;
        
        /// <remarks/>
        public long PkCustomFormAction {
            get {
                return this.pkCustomFormActionField;
            }
            set {
                this.pkCustomFormActionField = value;
            }
        }
        
        /// <remarks/>
        public NursingPrescriptionItemGroupTemplate[] lNursingPrescriptionTemplate {
            get {
                return this.lNursingPrescriptionTemplateField;
            }
            set {
                this.lNursingPrescriptionTemplateField = value;
            }
        }
    }
}
