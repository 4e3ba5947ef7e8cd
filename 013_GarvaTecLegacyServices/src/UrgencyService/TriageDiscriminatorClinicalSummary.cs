namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriageDiscriminatorClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string relevantQuestionsField;
        
        private System.Nullable<short> pkTriageProtocolField;
        
        private TriageFlowchartDiscriminatorClinicalSummary[] triageFlowchartDiscriminatorClinicalSummaryField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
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
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string RelevantQuestions {
            get {
                return this.relevantQuestionsField;
            }
            set {
                this.relevantQuestionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkTriageProtocol {
            get {
                return this.pkTriageProtocolField;
            }
            set {
                this.pkTriageProtocolField = value;
            }
        }
        
        public TriageFlowchartDiscriminatorClinicalSummary[] TriageFlowchartDiscriminatorClinicalSummary {
            get {
                return this.triageFlowchartDiscriminatorClinicalSummaryField;
            }
            set {
                this.triageFlowchartDiscriminatorClinicalSummaryField = value;
            }
        }
    }
}
