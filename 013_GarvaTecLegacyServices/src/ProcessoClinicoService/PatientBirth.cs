namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class PatientBirth {
        
        private int pkField;
        
        private int pkPatientField;
        
        private System.Guid pkPatientGuidField;
        
        private System.Nullable<bool> stillbirthField;
        
        private System.Nullable<short> pkChildBirthTypeField;
        
        private System.Nullable<int> pkChildBirthPlaceField;
        
        private System.Nullable<System.DateTime> birthDateField;
        
        private System.Nullable<System.Guid> pkInpatientEpisodeField;

        private string patientNameField;
        
        private System.Nullable<bool> genderField;
        
        private System.Nullable<double> weightField;
        
        private System.Nullable<double> heightField;
        
        private System.Nullable<int> cephalicPerimeterField;
        
        private System.Nullable<short> apgar1Field;
        
        private System.Nullable<short> apgar5Field;
        
        private System.Nullable<short> apgar10Field;
        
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
        public int PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkPatientGuid {
            get {
                return this.pkPatientGuidField;
            }
            set {
                this.pkPatientGuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Stillbirth {
            get {
                return this.stillbirthField;
            }
            set {
                this.stillbirthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkChildBirthType {
            get {
                return this.pkChildBirthTypeField;
            }
            set {
                this.pkChildBirthTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkChildBirthPlace {
            get {
                return this.pkChildBirthPlaceField;
            }
            set {
                this.pkChildBirthPlaceField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkInpatientEpisode {
            get {
                return this.pkInpatientEpisodeField;
            }
            set {
                this.pkInpatientEpisodeField = value;
            }
        }

        /// <remarks/>
        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CephalicPerimeter {
            get {
                return this.cephalicPerimeterField;
            }
            set {
                this.cephalicPerimeterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Apgar1 {
            get {
                return this.apgar1Field;
            }
            set {
                this.apgar1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Apgar5 {
            get {
                return this.apgar5Field;
            }
            set {
                this.apgar5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Apgar10 {
            get {
                return this.apgar10Field;
            }
            set {
                this.apgar10Field = value;
            }
        }
    }
}
