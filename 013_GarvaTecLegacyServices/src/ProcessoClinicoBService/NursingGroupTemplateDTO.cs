namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingGroupTemplateDTO {
        
        private int pkField;
        
        private string nameField;
        
        private int pkProfileField;
        
        private System.Nullable<short> pkClinicalEpisodeTypeField;
        
        private int organizationIdField;
        
        private System.Nullable<int> organicUnitIdField;
        
        private System.Nullable<int> parentIdField;
        
        private bool seleccaoField;
        
        private System.Nullable<int> pkNursingPrescriptionGroupTemplateUserProfileLinkField;
        
        private EntityState stateField;
        
        private NursingPrescriptionTemplate[] templatesField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public int PkProfile {
            get {
                return this.pkProfileField;
            }
            set {
                this.pkProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkClinicalEpisodeType {
            get {
                return this.pkClinicalEpisodeTypeField;
            }
            set {
                this.pkClinicalEpisodeTypeField = value;
            }
        }
        
        public int OrganizationId {
            get {
                return this.organizationIdField;
            }
            set {
                this.organizationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OrganicUnitId {
            get {
                return this.organicUnitIdField;
            }
            set {
                this.organicUnitIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        public bool Seleccao {
            get {
                return this.seleccaoField;
            }
            set {
                this.seleccaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkNursingPrescriptionGroupTemplateUserProfileLink {
            get {
                return this.pkNursingPrescriptionGroupTemplateUserProfileLinkField;
            }
            set {
                this.pkNursingPrescriptionGroupTemplateUserProfileLinkField = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public NursingPrescriptionTemplate[] Templates {
            get {
                return this.templatesField;
            }
            set {
                this.templatesField = value;
            }
        }
    }
}
