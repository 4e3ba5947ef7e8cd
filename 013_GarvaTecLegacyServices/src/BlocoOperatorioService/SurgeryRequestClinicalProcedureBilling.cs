namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgeryRequestClinicalProcedureBilling {
        
        private int pkSurgeryRequestClinicalProcedureField;
        
        private byte[] m1SysRowVersionField;
        
        private System.Nullable<System.Guid> pkPatientHealthPlanField;
        
        private System.Nullable<System.Guid> pkPatientEntityField;
        
        private bool isPatientFullPayerField;
        
        private string authorizationCodeField;
        
        private bool m1SysDeletedField;
        
        private System.Nullable<double> forcedFixedValueField;
        
        private SurgeryRequestClinicalProcedure surgeryRequestClinicalProcedureField;
        
        /// <remarks/>
        public int PkSurgeryRequestClinicalProcedure {
            get {
                return this.pkSurgeryRequestClinicalProcedureField;
            }
            set {
                this.pkSurgeryRequestClinicalProcedureField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientHealthPlan {
            get {
                return this.pkPatientHealthPlanField;
            }
            set {
                this.pkPatientHealthPlanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientEntity {
            get {
                return this.pkPatientEntityField;
            }
            set {
                this.pkPatientEntityField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPatientFullPayer {
            get {
                return this.isPatientFullPayerField;
            }
            set {
                this.isPatientFullPayerField = value;
            }
        }
        
        /// <remarks/>
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> ForcedFixedValue {
            get {
                return this.forcedFixedValueField;
            }
            set {
                this.forcedFixedValueField = value;
            }
        }
        
        /// <remarks/>
        public SurgeryRequestClinicalProcedure SurgeryRequestClinicalProcedure {
            get {
                return this.surgeryRequestClinicalProcedureField;
            }
            set {
                this.surgeryRequestClinicalProcedureField = value;
            }
        }
    }
}
