namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingInterventionAct {
        
        private System.Guid pkNursingInterventionActField;
        
        private System.Nullable<System.Guid> pkActField;
        
        private System.Nullable<double> quantityField;
        
        private bool activeByDefaultField;
        
        private string actNameField;
        
        private string actCodeField;
        
        private System.Nullable<long> pkNursingInterventionField;
        
        private bool systemActField;
        
        public System.Guid PkNursingInterventionAct {
            get {
                return this.pkNursingInterventionActField;
            }
            set {
                this.pkNursingInterventionActField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkAct {
            get {
                return this.pkActField;
            }
            set {
                this.pkActField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public bool ActiveByDefault {
            get {
                return this.activeByDefaultField;
            }
            set {
                this.activeByDefaultField = value;
            }
        }
        
        public string ActName {
            get {
                return this.actNameField;
            }
            set {
                this.actNameField = value;
            }
        }
        
        public string ActCode {
            get {
                return this.actCodeField;
            }
            set {
                this.actCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkNursingIntervention {
            get {
                return this.pkNursingInterventionField;
            }
            set {
                this.pkNursingInterventionField = value;
            }
        }
        
        public bool SystemAct {
            get {
                return this.systemActField;
            }
            set {
                this.systemActField = value;
            }
        }
    }
}
