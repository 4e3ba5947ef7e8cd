using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class SuspendedNursingPrescriptionAcknowledgement {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private NursingPrescriptionDomainEnum pkNursingPrescriptionDomainField;
        
        private int pkSuspendedNursingPrescriptionField;
        
        private System.Nullable<System.Guid> patientPrescriptionIdField;
        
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
        
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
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
        
        public NursingPrescriptionDomainEnum PkNursingPrescriptionDomain {
            get {
                return this.pkNursingPrescriptionDomainField;
            }
            set {
                this.pkNursingPrescriptionDomainField = value;
            }
        }
        
        public int PkSuspendedNursingPrescription {
            get {
                return this.pkSuspendedNursingPrescriptionField;
            }
            set {
                this.pkSuspendedNursingPrescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PatientPrescriptionId {
            get {
                return this.patientPrescriptionIdField;
            }
            set {
                this.patientPrescriptionIdField = value;
            }
        }
    }
}
