namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingPrescriptionProtocolDetail {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private System.Nullable<int> pkIntravenousInfusionField;
        
        private int pkNursingPrescriptionProtocolField;
        
        private System.Nullable<int> pkNursingPrescriptionTemplateField;
        
        private NursingPrescriptionTemplate nursingPrescriptionTemplateField;
        
        private EntityState stateField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkIntravenousInfusion {
            get {
                return this.pkIntravenousInfusionField;
            }
            set {
                this.pkIntravenousInfusionField = value;
            }
        }
        
        public int PkNursingPrescriptionProtocol {
            get {
                return this.pkNursingPrescriptionProtocolField;
            }
            set {
                this.pkNursingPrescriptionProtocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkNursingPrescriptionTemplate {
            get {
                return this.pkNursingPrescriptionTemplateField;
            }
            set {
                this.pkNursingPrescriptionTemplateField = value;
            }
        }
        
        public NursingPrescriptionTemplate NursingPrescriptionTemplate {
            get {
                return this.nursingPrescriptionTemplateField;
            }
            set {
                this.nursingPrescriptionTemplateField = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
