namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgeryRequestExamRequestLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private int pkSurgeryRequestField;
        
        private System.Nullable<int> pkLaboratoryTestRequestField;
        
        private System.Nullable<System.Guid> pkClinicalProcedureRequestField;
        
        private SurgeryRequest surgeryRequestField;
        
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
        public System.Nullable<int> PkLaboratoryTestRequest {
            get {
                return this.pkLaboratoryTestRequestField;
            }
            set {
                this.pkLaboratoryTestRequestField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkClinicalProcedureRequest {
            get {
                return this.pkClinicalProcedureRequestField;
            }
            set {
                this.pkClinicalProcedureRequestField = value;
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
    }
}
