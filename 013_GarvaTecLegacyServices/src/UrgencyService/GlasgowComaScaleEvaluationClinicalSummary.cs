namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class GlasgowComaScaleEvaluationClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private System.Guid pkPatientField;
        
        private int pkTriageProcessField;
        
        private short scoreField;
        
        private TriageProcessClinicalSummary triageProcessClinicalSummaryField;
        
        private GlasgowComaScaleEvaluationDetailClinicalSummary[] glasgowComaScaleEvaluationDetailClinicalSummaryField;
        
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
        
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        public int PkTriageProcess {
            get {
                return this.pkTriageProcessField;
            }
            set {
                this.pkTriageProcessField = value;
            }
        }
        
        public short Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }
        
        public TriageProcessClinicalSummary TriageProcessClinicalSummary {
            get {
                return this.triageProcessClinicalSummaryField;
            }
            set {
                this.triageProcessClinicalSummaryField = value;
            }
        }
        
        public GlasgowComaScaleEvaluationDetailClinicalSummary[] GlasgowComaScaleEvaluationDetailClinicalSummary {
            get {
                return this.glasgowComaScaleEvaluationDetailClinicalSummaryField;
            }
            set {
                this.glasgowComaScaleEvaluationDetailClinicalSummaryField = value;
            }
        }
    }
}
