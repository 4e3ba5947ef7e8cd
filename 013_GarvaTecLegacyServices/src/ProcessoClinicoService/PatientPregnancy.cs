namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class PatientPregnancy {
        private System.Nullable<int> pkPregnancyField;
        
        private System.DateTime dUMField;
        
        private System.Nullable<System.DateTime> predictedBirthDateField;
        
        private System.Nullable<System.DateTime> birthDateField;
        
        private int gestationDurationWeeksField;
        
        private int gestationDurationDaysField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPregnancy {
            get {
                return this.pkPregnancyField;
            }
            set {
                this.pkPregnancyField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DUM {
            get {
                return this.dUMField;
            }
            set {
                this.dUMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PredictedBirthDate {
            get {
                return this.predictedBirthDateField;
            }
            set {
                this.predictedBirthDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        /// <remarks/>
        public int GestationDurationWeeks {
            get {
                return this.gestationDurationWeeksField;
            }
            set {
                this.gestationDurationWeeksField = value;
            }
        }
        
        /// <remarks/>
        public int GestationDurationDays {
            get {
                return this.gestationDurationDaysField;
            }
            set {
                this.gestationDurationDaysField = value;
            }
        }
    }
}
