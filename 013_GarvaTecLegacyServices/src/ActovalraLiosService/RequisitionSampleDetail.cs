namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class RequisitionSampleDetail {
        
        private int pkClinicalProcedureRequestField;
        
        private short orderSequenceField;
        
        private byte pkLaboratoryProductTypeField;
        
        private string observationsField;

        /// <remarks/>
        public int PkClinicalProcedureRequest {
            get {
                return this.pkClinicalProcedureRequestField;
            }
            set {
                this.pkClinicalProcedureRequestField = value;
            }
        }
        
        /// <remarks/>
        public short OrderSequence {
            get {
                return this.orderSequenceField;
            }
            set {
                this.orderSequenceField = value;
            }
        }
        
        /// <remarks/>
        public byte PkLaboratoryProductType {
            get {
                return this.pkLaboratoryProductTypeField;
            }
            set {
                this.pkLaboratoryProductTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
    }
}
