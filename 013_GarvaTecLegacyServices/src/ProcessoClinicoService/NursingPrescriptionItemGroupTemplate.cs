namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class NursingPrescriptionItemGroupTemplate {
        private int pkField;
        
        private string descriptionField;
        
        private long pkNursingInterventionTypeField;
        
        private int pkNursingPrescriptionTemplateInterventionTypeLinkField;
        
        /// <remarks/>
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public long PkNursingInterventionType {
            get {
                return this.pkNursingInterventionTypeField;
            }
            set {
                this.pkNursingInterventionTypeField = value;
            }
        }
        
        /// <remarks/>
        public int PkNursingPrescriptionTemplateInterventionTypeLink {
            get {
                return this.pkNursingPrescriptionTemplateInterventionTypeLinkField;
            }
            set {
                this.pkNursingPrescriptionTemplateInterventionTypeLinkField = value;
            }
        }
    }
}
