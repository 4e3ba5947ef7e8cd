namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class GlasgowComaScaleEvaluationDetailClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private int pkGlasgowComaScaleEvaluationField;
        
        private int pkGlasgowComaScaleTestField;
        
        private int pkGlasgowComaScaleTestValueField;
        
        private GlasgowComaScaleEvaluationClinicalSummary glasgowComaScaleEvaluationClinicalSummaryField;
        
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
        
        public int PkGlasgowComaScaleEvaluation {
            get {
                return this.pkGlasgowComaScaleEvaluationField;
            }
            set {
                this.pkGlasgowComaScaleEvaluationField = value;
            }
        }
        
        public int PkGlasgowComaScaleTest {
            get {
                return this.pkGlasgowComaScaleTestField;
            }
            set {
                this.pkGlasgowComaScaleTestField = value;
            }
        }
        
        public int PkGlasgowComaScaleTestValue {
            get {
                return this.pkGlasgowComaScaleTestValueField;
            }
            set {
                this.pkGlasgowComaScaleTestValueField = value;
            }
        }
        
        public GlasgowComaScaleEvaluationClinicalSummary GlasgowComaScaleEvaluationClinicalSummary {
            get {
                return this.glasgowComaScaleEvaluationClinicalSummaryField;
            }
            set {
                this.glasgowComaScaleEvaluationClinicalSummaryField = value;
            }
        }
    }
}
