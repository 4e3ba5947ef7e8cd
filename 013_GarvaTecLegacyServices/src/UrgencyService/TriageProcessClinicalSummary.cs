namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class TriageProcessClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Nullable<int> pkTriageFlowchartDiscriminatorField;
        
        private System.Nullable<int> pkTriagePriorityLevelField;
        
        private System.DateTime dateField;
        
        private string observationsField;
        
        private System.Nullable<int> pkTriageFlowChartField;
        
        private string flowchartDiscriminatorField;
        
        private int colorField;
        
        private System.DateTime firstMedicalCareField;
        
        private long elapsedTimeField;
        
        private System.Guid pkFirstDoctorField;
        
        private GlasgowComaScaleEvaluationClinicalSummary[] glasgowComaScaleEvaluationClinicalSummaryField;
        
        private TriageFlowchartDiscriminatorClinicalSummary triageFlowchartDiscriminatorClinicalSummaryField;
        
        private EmergencyRoomEpisodeVitalSignsRecordLink_ClinicalSummary[] emergencyRoomEpisodeVitalSignsRecordLinkField;
        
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
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriageFlowchartDiscriminator {
            get {
                return this.pkTriageFlowchartDiscriminatorField;
            }
            set {
                this.pkTriageFlowchartDiscriminatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriagePriorityLevel {
            get {
                return this.pkTriagePriorityLevelField;
            }
            set {
                this.pkTriagePriorityLevelField = value;
            }
        }
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriageFlowChart {
            get {
                return this.pkTriageFlowChartField;
            }
            set {
                this.pkTriageFlowChartField = value;
            }
        }
        
        public string FlowchartDiscriminator {
            get {
                return this.flowchartDiscriminatorField;
            }
            set {
                this.flowchartDiscriminatorField = value;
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
        
        public System.DateTime FirstMedicalCare {
            get {
                return this.firstMedicalCareField;
            }
            set {
                this.firstMedicalCareField = value;
            }
        }
        
        public long ElapsedTime {
            get {
                return this.elapsedTimeField;
            }
            set {
                this.elapsedTimeField = value;
            }
        }
        
        public System.Guid PkFirstDoctor {
            get {
                return this.pkFirstDoctorField;
            }
            set {
                this.pkFirstDoctorField = value;
            }
        }
        
        public GlasgowComaScaleEvaluationClinicalSummary[] GlasgowComaScaleEvaluationClinicalSummary {
            get {
                return this.glasgowComaScaleEvaluationClinicalSummaryField;
            }
            set {
                this.glasgowComaScaleEvaluationClinicalSummaryField = value;
            }
        }
        
        public TriageFlowchartDiscriminatorClinicalSummary TriageFlowchartDiscriminatorClinicalSummary {
            get {
                return this.triageFlowchartDiscriminatorClinicalSummaryField;
            }
            set {
                this.triageFlowchartDiscriminatorClinicalSummaryField = value;
            }
        }
        
        public EmergencyRoomEpisodeVitalSignsRecordLink_ClinicalSummary[] EmergencyRoomEpisodeVitalSignsRecordLink {
            get {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
            }
        }
    }
}
