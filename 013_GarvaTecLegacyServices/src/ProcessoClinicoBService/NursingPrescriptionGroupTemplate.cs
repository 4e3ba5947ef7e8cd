namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingPrescriptionGroupTemplate {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private string nameField;
        
        private System.Nullable<int> pkParentField;
        
        private int pkOrganizationField;
        
        private bool seleccaoField;
        
        private NursingPrescriptionGroupTemplateOrganicUnitLink[] nursingPrescriptionGroupTemplateOrganicUnitLinkField;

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
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkParent {
            get {
                return this.pkParentField;
            }
            set {
                this.pkParentField = value;
            }
        }
        
        public int PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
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
        
        public NursingPrescriptionGroupTemplateOrganicUnitLink[] NursingPrescriptionGroupTemplateOrganicUnitLink {
            get {
                return this.nursingPrescriptionGroupTemplateOrganicUnitLinkField;
            }
            set {
                this.nursingPrescriptionGroupTemplateOrganicUnitLinkField = value;
            }
        }
    }
}
