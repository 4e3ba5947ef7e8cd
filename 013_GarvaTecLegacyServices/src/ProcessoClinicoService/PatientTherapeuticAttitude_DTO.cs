namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class PatientTherapeuticAttitude_DTO
    {
        
        private int pkField;
        
        private string prescribedByField;
        
        private System.DateTime prescribedAtField;
        
        private int pkTherapeuticAttitudeField;
        
        private string observationsField;
        
        private System.Nullable<short> pkBodyPartField;
        
        private string bodyPartNameField;
        
        private System.Nullable<int> pkPlaceField;
        
        private System.Nullable<System.Guid> pkClinicalEpisodeField;
        
        private System.Nullable<System.DateTime> plannedAtField;
        
        private string plannedByField;
        
        private string nameField;
        
        private long m1SysInsertUserField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string PrescribedBy {
            get {
                return this.prescribedByField;
            }
            set {
                this.prescribedByField = value;
            }
        }
        
        public System.DateTime PrescribedAt {
            get {
                return this.prescribedAtField;
            }
            set {
                this.prescribedAtField = value;
            }
        }
        
        public int PkTherapeuticAttitude {
            get {
                return this.pkTherapeuticAttitudeField;
            }
            set {
                this.pkTherapeuticAttitudeField = value;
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
        public System.Nullable<short> PkBodyPart {
            get {
                return this.pkBodyPartField;
            }
            set {
                this.pkBodyPartField = value;
            }
        }
        
        public string BodyPartName {
            get {
                return this.bodyPartNameField;
            }
            set {
                this.bodyPartNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPlace {
            get {
                return this.pkPlaceField;
            }
            set {
                this.pkPlaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PlannedAt {
            get {
                return this.plannedAtField;
            }
            set {
                this.plannedAtField = value;
            }
        }
        
        public string PlannedBy {
            get {
                return this.plannedByField;
            }
            set {
                this.plannedByField = value;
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
        
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
    }
}
