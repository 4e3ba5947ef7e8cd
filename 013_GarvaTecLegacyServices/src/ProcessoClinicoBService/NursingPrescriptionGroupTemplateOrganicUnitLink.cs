namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingPrescriptionGroupTemplateOrganicUnitLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private int pkOrganicUnitField;
        
        private int pkNursingPrescriptionGroupTemplateField;
        
        private NursingPrescriptionGroupTemplate nursingPrescriptionGroupTemplateField;
        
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
        
        public int PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        public int PkNursingPrescriptionGroupTemplate {
            get {
                return this.pkNursingPrescriptionGroupTemplateField;
            }
            set {
                this.pkNursingPrescriptionGroupTemplateField = value;
            }
        }
        
        public NursingPrescriptionGroupTemplate NursingPrescriptionGroupTemplate {
            get {
                return this.nursingPrescriptionGroupTemplateField;
            }
            set {
                this.nursingPrescriptionGroupTemplateField = value;
            }
        }
    }
}
