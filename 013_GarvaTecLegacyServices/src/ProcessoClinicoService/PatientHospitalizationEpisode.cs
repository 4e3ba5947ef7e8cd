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
    public partial class PatientHospitalizationEpisode : PatientClinicalEpisode {
        
        private string m1SysRecordStateMotiveField;
        
        private InpatientDischarge dischargeInfoField;
        
        private System.Guid[] diagnosticsField;
        
        public string M1SysRecordStateMotive {
            get {
                return this.m1SysRecordStateMotiveField;
            }
            set {
                this.m1SysRecordStateMotiveField = value;
            }
        }
        
        public InpatientDischarge DischargeInfo {
            get {
                return this.dischargeInfoField;
            }
            set {
                this.dischargeInfoField = value;
            }
        }
        
        public System.Guid[] Diagnostics {
            get {
                return this.diagnosticsField;
            }
            set {
                this.diagnosticsField = value;
            }
        }
    }
}
