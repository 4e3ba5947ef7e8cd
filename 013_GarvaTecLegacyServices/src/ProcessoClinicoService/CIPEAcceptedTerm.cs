namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class CIPEAcceptedTerm {
        private int pkField;
        
        private bool m1SysDeletedField;
        
        private int pkNursingDiagnosisCatalogField;
        
        private short axisField;
        
        private int pkClinicalProcedureField;
        
        private string termNameField;
        
        private System.Guid clinicalProcedureIdField;
        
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
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        /// <remarks/>
        public int PkNursingDiagnosisCatalog {
            get {
                return this.pkNursingDiagnosisCatalogField;
            }
            set {
                this.pkNursingDiagnosisCatalogField = value;
            }
        }
        
        /// <remarks/>
        public short Axis {
            get {
                return this.axisField;
            }
            set {
                this.axisField = value;
            }
        }
        
        /// <remarks/>
        public int PkClinicalProcedure {
            get {
                return this.pkClinicalProcedureField;
            }
            set {
                this.pkClinicalProcedureField = value;
            }
        }
        
        /// <remarks/>
        public string TermName {
            get {
                return this.termNameField;
            }
            set {
                this.termNameField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid ClinicalProcedureId {
            get {
                return this.clinicalProcedureIdField;
            }
            set {
                this.clinicalProcedureIdField = value;
            }
        }
    }
}
