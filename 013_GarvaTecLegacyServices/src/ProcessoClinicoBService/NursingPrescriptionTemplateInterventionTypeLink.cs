namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingPrescriptionTemplateInterventionTypeLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private int pkNursingPrescriptionTemplateField;
        
        private long pkNursingInterventionTypeField;
        
        private StdTiposIntervencoesParaPrescricaoEnfermagem stdTiposIntervencoesParaPrescricaoEnfermagemField;
        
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
        
        public int PkNursingPrescriptionTemplate {
            get {
                return this.pkNursingPrescriptionTemplateField;
            }
            set {
                this.pkNursingPrescriptionTemplateField = value;
            }
        }
        
        public long PkNursingInterventionType {
            get {
                return this.pkNursingInterventionTypeField;
            }
            set {
                this.pkNursingInterventionTypeField = value;
            }
        }
        
        public StdTiposIntervencoesParaPrescricaoEnfermagem StdTiposIntervencoesParaPrescricaoEnfermagem {
            get {
                return this.stdTiposIntervencoesParaPrescricaoEnfermagemField;
            }
            set {
                this.stdTiposIntervencoesParaPrescricaoEnfermagemField = value;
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
