namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class PrescriptionDoctor {
        
        private System.Guid pkUserField;
        
        private long pkAppUserField;
        
        private System.Guid pkPersonField;
        
        private string nameField;
        
        private System.Guid pkSpecialtyField;
        
        private string specialtyNameField;
        
        private string specialtyCodeField;
        
        private string phoneNumberField;
        
        private string emailField;
        
        private PrescriptionAddress addressField;
        
        private string cedulaField;
        
        private System.Guid pkOrdemProfissionaisField;
        
        private System.Guid pkOrganicUnitField;
        
        private System.Guid pkWorkPlaceField;
        
        private System.Guid pkOrganizationField;
        
        private int pkOrganizationIntField;
        
        private string nIFField;

        /// <remarks/>
        public System.Guid PkUser {
            get {
                return this.pkUserField;
            }
            set {
                this.pkUserField = value;
            }
        }
        
        /// <remarks/>
        public long PkAppUser {
            get {
                return this.pkAppUserField;
            }
            set {
                this.pkAppUserField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkSpecialty {
            get {
                return this.pkSpecialtyField;
            }
            set {
                this.pkSpecialtyField = value;
            }
        }
        
        /// <remarks/>
        public string SpecialtyName {
            get {
                return this.specialtyNameField;
            }
            set {
                this.specialtyNameField = value;
            }
        }
        
        /// <remarks/>
        public string SpecialtyCode {
            get {
                return this.specialtyCodeField;
            }
            set {
                this.specialtyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionAddress Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string Cedula {
            get {
                return this.cedulaField;
            }
            set {
                this.cedulaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkOrdemProfissionais {
            get {
                return this.pkOrdemProfissionaisField;
            }
            set {
                this.pkOrdemProfissionaisField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkWorkPlace {
            get {
                return this.pkWorkPlaceField;
            }
            set {
                this.pkWorkPlaceField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        /// <remarks/>
        public int PkOrganizationInt {
            get {
                return this.pkOrganizationIntField;
            }
            set {
                this.pkOrganizationIntField = value;
            }
        }
        
        /// <remarks/>
        public string NIF {
            get {
                return this.nIFField;
            }
            set {
                this.nIFField = value;
            }
        }
    }
}
