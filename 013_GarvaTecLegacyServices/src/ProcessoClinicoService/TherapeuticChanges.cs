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
    public partial class TherapeuticChanges {
        
        private System.Guid patientIdField;
        
        private System.Nullable<System.Guid> episodeIdField;
        
        private ClinicalEpisodeType clinicalEpisodeTypeField;
        
        private NursingPrescriptionDomainEnum nursingPrescriptionDomainEnumField;
        
        public System.Guid PatientId {
            get {
                return this.patientIdField;
            }
            set {
                this.patientIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> EpisodeId {
            get {
                return this.episodeIdField;
            }
            set {
                this.episodeIdField = value;
            }
        }
        
        public ClinicalEpisodeType ClinicalEpisodeType {
            get {
                return this.clinicalEpisodeTypeField;
            }
            set {
                this.clinicalEpisodeTypeField = value;
            }
        }
        
        public NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum {
            get {
                return this.nursingPrescriptionDomainEnumField;
            }
            set {
                this.nursingPrescriptionDomainEnumField = value;
            }
        }
    }
}
