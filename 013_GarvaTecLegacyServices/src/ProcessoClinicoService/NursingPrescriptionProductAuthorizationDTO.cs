namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class NursingPrescriptionProductAuthorizationDTO
    {
        
        private int pkField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private short m1SysRecordStateField;
        
        private int pkNursingPrescriptionProductField;
        
        private System.Nullable<int> pkCustomFormField;
        
        private System.Nullable<bool> authorizedField;
        
        private string observationsField;
        
        private string personNameField;
        
        private DSCustomForm customFormField;
        
        private System.Nullable<System.DateTime> authorizationDateField;
        
        private string[] productNamesField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public short M1SysRecordState {
            get {
                return this.m1SysRecordStateField;
            }
            set {
                this.m1SysRecordStateField = value;
            }
        }
        
        public int PkNursingPrescriptionProduct {
            get {
                return this.pkNursingPrescriptionProductField;
            }
            set {
                this.pkNursingPrescriptionProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkCustomForm {
            get {
                return this.pkCustomFormField;
            }
            set {
                this.pkCustomFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Authorized {
            get {
                return this.authorizedField;
            }
            set {
                this.authorizedField = value;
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
        
        public string PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        public DSCustomForm CustomForm {
            get {
                return this.customFormField;
            }
            set {
                this.customFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AuthorizationDate {
            get {
                return this.authorizationDateField;
            }
            set {
                this.authorizationDateField = value;
            }
        }
        
        public string[] ProductNames {
            get {
                return this.productNamesField;
            }
            set {
                this.productNamesField = value;
            }
        }
    }
}
