namespace GarvaTec.LegacyServices.MediaService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/media/")]
    public partial class NursingInterventionMedia {
        
        private System.Guid nursingInterventionIdField;
        
        private bool mediaPresentField;
        
        private System.Guid patientIdField;
        
        private byte[][] nursingInterventionMediaListField;
        
        public System.Guid NursingInterventionId {
            get {
                return this.nursingInterventionIdField;
            }
            set {
                this.nursingInterventionIdField = value;
            }
        }
        
        public bool MediaPresent {
            get {
                return this.mediaPresentField;
            }
            set {
                this.mediaPresentField = value;
            }
        }
        
        public System.Guid PatientId {
            get {
                return this.patientIdField;
            }
            set {
                this.patientIdField = value;
            }
        }
        
        public byte[][] NursingInterventionMediaList {
            get {
                return this.nursingInterventionMediaListField;
            }
            set {
                this.nursingInterventionMediaListField = value;
            }
        }
    }
}
