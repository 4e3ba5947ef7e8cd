namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class IntervenedTeethDetail {
        
        private int pkField;
        
        private System.Guid pkPatientClinicalProcedureField;
        
        private int pkToothField;
        
        private System.Nullable<int> pkFaceField;
        
        private System.Nullable<short> pkSurfaceInformationField;
        
        private EntityState stateField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid PkPatientClinicalProcedure {
            get {
                return this.pkPatientClinicalProcedureField;
            }
            set {
                this.pkPatientClinicalProcedureField = value;
            }
        }
        
        public int PkTooth {
            get {
                return this.pkToothField;
            }
            set {
                this.pkToothField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkFace {
            get {
                return this.pkFaceField;
            }
            set {
                this.pkFaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkSurfaceInformation {
            get {
                return this.pkSurfaceInformationField;
            }
            set {
                this.pkSurfaceInformationField = value;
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
