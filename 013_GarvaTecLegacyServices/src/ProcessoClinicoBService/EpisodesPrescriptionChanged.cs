namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class EpisodesPrescriptionChanged {
        
        private ClinicalEpisodeType clinicalEpisodeTypeField;
        
        private NursingPrescriptionDomainEnum nursingPrescriptionDomainEnumField;
        
        private System.Guid patientIdField;
        
        private System.Guid episodeIdField;
        
        public ClinicalEpisodeType ClinicalEpisodeType {
            get {
                return this.clinicalEpisodeTypeField;
            }
            set {
                this.clinicalEpisodeTypeField = value;
            }
        }
        
        public NursingPrescriptionDomainEnum NursingPrescriptionDomainEnum {
            get {
                return this.nursingPrescriptionDomainEnumField;
            }
            set {
                this.nursingPrescriptionDomainEnumField = value;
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
        
        public System.Guid EpisodeId {
            get {
                return this.episodeIdField;
            }
            set {
                this.episodeIdField = value;
            }
        }
    }
}
