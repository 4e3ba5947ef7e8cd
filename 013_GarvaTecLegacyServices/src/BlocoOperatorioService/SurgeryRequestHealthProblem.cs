namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgeryRequestHealthProblem {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private System.DateTime m1SysInsertDateField;
        
        private long m1SysInsertUserField;
        
        private int pkPatientHealthProblemField;
        
        private bool isMainProblemField;
        
        private int pkSurgeryRequestField;
        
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
        public int PkPatientHealthProblem {
            get {
                return this.pkPatientHealthProblemField;
            }
            set {
                this.pkPatientHealthProblemField = value;
            }
        }
        
        /// <remarks/>
        public bool IsMainProblem {
            get {
                return this.isMainProblemField;
            }
            set {
                this.isMainProblemField = value;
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
