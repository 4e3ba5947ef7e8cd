namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ClinicalEpisodeTypes {
        
        private short pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private string nameField;
        
        private System.Guid m1SysRowGuidField;
        
        public short Pk {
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
        
        public System.Guid M1SysRowGuid {
            get {
                return this.m1SysRowGuidField;
            }
            set {
                this.m1SysRowGuidField = value;
            }
        }
    }
}
