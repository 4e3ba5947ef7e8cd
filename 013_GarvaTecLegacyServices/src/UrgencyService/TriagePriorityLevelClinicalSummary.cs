namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriagePriorityLevelClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private string nameField;
        
        private int colorField;
        
        private System.Nullable<int> targetTimeInMinutesField;
        
        private System.Nullable<byte> displayOrderField;
        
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
        
        public int Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> TargetTimeInMinutes
        {
            get
            {
                return this.targetTimeInMinutesField;
            }
            set
            {
                this.targetTimeInMinutesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<byte> DisplayOrder
        {
            get
            {
                return this.displayOrderField;
            }
            set
            {
                this.displayOrderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> PkTriageProtocol
        {
            get
            {
                return this.pkTriageProtocolField;
            }
            set
            {
                this.pkTriageProtocolField = value;
            }
        }

        public TriageFlowchartDiscriminatorClinicalSummary[] TriageFlowchartDiscriminatorClinicalSummary
        {
            get
            {
                return this.triageFlowchartDiscriminatorClinicalSummaryField;
            }
            set
            {
                this.triageFlowchartDiscriminatorClinicalSummaryField = value;
            }
        }
    }
}
