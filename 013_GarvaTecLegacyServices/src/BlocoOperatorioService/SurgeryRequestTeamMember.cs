namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgeryRequestTeamMember {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private System.DateTime m1SysInsertDateField;
        
        private long m1SysInsertUserField;
        
        private int pkSurgeryRequestField;
        
        private System.Nullable<int> pkPersonField;
        
        private int pkSurgeryRoleField;
        
        private System.Nullable<int> pkSpecialtyField;
        
        private SurgeryRequest surgeryRequestField;
        
        private STD_ESPECIALIDADES specialtyField;
        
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
        public int PkSurgeryRequest {
            get {
                return this.pkSurgeryRequestField;
            }
            set {
                this.pkSurgeryRequestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        /// <remarks/>
        public int PkSurgeryRole {
            get {
                return this.pkSurgeryRoleField;
            }
            set {
                this.pkSurgeryRoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkSpecialty {
            get {
                return this.pkSpecialtyField;
            }
            set {
                this.pkSpecialtyField = value;
            }
        }
        
        /// <remarks/>
        public SurgeryRequest SurgeryRequest {
            get {
                return this.surgeryRequestField;
            }
            set {
                this.surgeryRequestField = value;
            }
        }
        
        /// <remarks/>
        public STD_ESPECIALIDADES Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }
    }
}
