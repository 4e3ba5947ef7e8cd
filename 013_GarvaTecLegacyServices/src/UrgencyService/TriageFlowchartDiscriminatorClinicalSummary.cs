namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriageFlowchartDiscriminatorClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private int pkTriageDiscriminatorField;
        
        private int pkTriageFlowchartField;
        
        private int pkTriagePriorityLevelField;
        
        private TriageDiscriminatorClinicalSummary triageDiscriminatorClinicalSummaryField;
        
        private TriageFlowchartClinicalSummary triageFlowchartClinicalSummaryField;
        
        private TriageProcessClinicalSummary[] triageProcessClinicalSummaryField;
        
        private TriagePriorityLevelClinicalSummary triagePriorityLevelClinicalSummaryField;
        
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
        
        public int PkTriageDiscriminator {
            get {
                return this.pkTriageDiscriminatorField;
            }
            set {
                this.pkTriageDiscriminatorField = value;
            }
        }
        
        public int PkTriageFlowchart {
            get {
                return this.pkTriageFlowchartField;
            }
            set {
                this.pkTriageFlowchartField = value;
            }
        }
        
        public int PkTriagePriorityLevel {
            get {
                return this.pkTriagePriorityLevelField;
            }
            set {
                this.pkTriagePriorityLevelField = value;
            }
        }
        
        public TriageDiscriminatorClinicalSummary TriageDiscriminatorClinicalSummary {
            get {
                return this.triageDiscriminatorClinicalSummaryField;
            }
            set {
                this.triageDiscriminatorClinicalSummaryField = value;
            }
        }
        
        public TriageFlowchartClinicalSummary TriageFlowchartClinicalSummary {
            get {
                return this.triageFlowchartClinicalSummaryField;
            }
            set {
                this.triageFlowchartClinicalSummaryField = value;
            }
        }
        
        public TriageProcessClinicalSummary[] TriageProcessClinicalSummary {
            get {
                return this.triageProcessClinicalSummaryField;
            }
            set {
                this.triageProcessClinicalSummaryField = value;
            }
        }
        
        public TriagePriorityLevelClinicalSummary TriagePriorityLevelClinicalSummary {
            get {
                return this.triagePriorityLevelClinicalSummaryField;
            }
            set {
                this.triagePriorityLevelClinicalSummaryField = value;
            }
        }
    }
}
