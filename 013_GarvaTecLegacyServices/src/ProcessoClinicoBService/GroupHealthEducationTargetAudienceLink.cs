namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class GroupHealthEducationTargetAudienceLink {
        
        private EntityState stateField;
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private System.Guid pkGroupHealthEducationActivityField;
        
        private short pkGroupHealthEducationTargetAudienceField;
        
        private EntityState stateField1;
        
        public EntityState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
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
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public System.Guid PkGroupHealthEducationActivity {
            get {
                return this.pkGroupHealthEducationActivityField;
            }
            set {
                this.pkGroupHealthEducationActivityField = value;
            }
        }
        
        public short PkGroupHealthEducationTargetAudience {
            get {
                return this.pkGroupHealthEducationTargetAudienceField;
            }
            set {
                this.pkGroupHealthEducationTargetAudienceField = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField1;
            }
            set {
                this.stateField1 = value;
            }
        }
    }
}
