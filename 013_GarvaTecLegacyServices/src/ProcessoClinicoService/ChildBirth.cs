namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class ChildBirth {
        private int pkField;
        
        private int pkPatientField;
        
        private System.Nullable<int> pkPregnancyField;
        
        private System.Nullable<System.DateTime> dateField;
        
        private System.Nullable<int> pkChildBirthPlaceField;
        
        private System.Nullable<short> pkChildBirthTypeField;
        
        private int pkAnesthesiaTypeField;
        
        private string gestationWeeksField;
        
        private string observationsField;
        
        private PatientBirth[] birthsField;
        
        private short numberOfBirthsField;
        
        private short numberOfLiveBirthsField;
        
        private bool twinsField;
        
        private bool m1SysDeletedField;
        
        private System.DateTime m1SysInsertDateField;
        
        private long m1SysInsertUserField;
        
        private short m1SysRecordStateField;
        
        private byte[] m1SysRowVersionField;
        
        private System.Nullable<int> pkMainDoctorField;
        
        private string mainDoctorNameField;
        
        private System.Nullable<int> pkSpecialistNurseField;
        
        private string specialistNurseNameField;
        
        private System.Nullable<int> pkPediatricianField;
        
        private string pediatricianNameField;
        
        private string otherProfessionalField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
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
        public System.Nullable<short> PkChildBirthType {
            get {
                return this.pkChildBirthTypeField;
            }
            set {
                this.pkChildBirthTypeField = value;
            }
        }
        
        /// <remarks/>
        public int PkAnesthesiaType {
            get {
                return this.pkAnesthesiaTypeField;
            }
            set {
                this.pkAnesthesiaTypeField = value;
            }
        }
        
        /// <remarks/>
        public string GestationWeeks {
            get {
                return this.gestationWeeksField;
            }
            set {
                this.gestationWeeksField = value;
            }
        }
        
        /// <remarks/>
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        /// <remarks/>
        public PatientBirth[] Births {
            get {
                return this.birthsField;
            }
            set {
                this.birthsField = value;
            }
        }
        
        /// <remarks/>
        public short NumberOfBirths {
            get {
                return this.numberOfBirthsField;
            }
            set {
                this.numberOfBirthsField = value;
            }
        }
        
        /// <remarks/>
        public short NumberOfLiveBirths {
            get {
                return this.numberOfLiveBirthsField;
            }
            set {
                this.numberOfLiveBirthsField = value;
            }
        }
        
        /// <remarks/>
        public bool Twins {
            get {
                return this.twinsField;
            }
            set {
                this.twinsField = value;
            }
        }
        
        /// <remarks/>
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        /// <remarks/>
        public short M1SysRecordState {
            get {
                return this.m1SysRecordStateField;
            }
            set {
                this.m1SysRecordStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkMainDoctor {
            get {
                return this.pkMainDoctorField;
            }
            set {
                this.pkMainDoctorField = value;
            }
        }
        
        /// <remarks/>
        public string MainDoctorName {
            get {
                return this.mainDoctorNameField;
            }
            set {
                this.mainDoctorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkSpecialistNurse {
            get {
                return this.pkSpecialistNurseField;
            }
            set {
                this.pkSpecialistNurseField = value;
            }
        }
        
        /// <remarks/>
        public string SpecialistNurseName {
            get {
                return this.specialistNurseNameField;
            }
            set {
                this.specialistNurseNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPediatrician {
            get {
                return this.pkPediatricianField;
            }
            set {
                this.pkPediatricianField = value;
            }
        }
        
        /// <remarks/>
        public string PediatricianName {
            get {
                return this.pediatricianNameField;
            }
            set {
                this.pediatricianNameField = value;
            }
        }
        
        /// <remarks/>
        public string OtherProfessional {
            get {
                return this.otherProfessionalField;
            }
            set {
                this.otherProfessionalField = value;
            }
        }
    }
}
