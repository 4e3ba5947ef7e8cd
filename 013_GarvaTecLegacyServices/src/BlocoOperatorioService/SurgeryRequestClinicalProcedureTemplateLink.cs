namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgeryRequestClinicalProcedureTemplateLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkSurgeryRequestField;
        
        private int pkClinicalProcedureRequestTemplateField;
        
        private SurgeryRequest surgeryRequestField;
        
        private CLI_REQUISICOES_ACTOS_CLINICOS_MODELO clinicalProcedureRequestTemplateField;
        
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
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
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
        public int PkSurgeryRequest {
            get {
                return this.pkSurgeryRequestField;
            }
            set {
                this.pkSurgeryRequestField = value;
            }
        }
        
        /// <remarks/>
        public int PkClinicalProcedureRequestTemplate {
            get {
                return this.pkClinicalProcedureRequestTemplateField;
            }
            set {
                this.pkClinicalProcedureRequestTemplateField = value;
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
        public CLI_REQUISICOES_ACTOS_CLINICOS_MODELO ClinicalProcedureRequestTemplate {
            get {
                return this.clinicalProcedureRequestTemplateField;
            }
            set {
                this.clinicalProcedureRequestTemplateField = value;
            }
        }
    }
}
