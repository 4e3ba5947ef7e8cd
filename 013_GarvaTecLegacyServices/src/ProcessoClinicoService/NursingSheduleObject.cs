namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class NursingSheduleObject {
        private SaveDSRealizacaoIntervencaoEnfermagemResult signResultField;
        
        private ActionNursingPrescriptionTemplate[] lNursingPrescriptionTemplateField;
        
        private ClinicalEpisodeReference clinicalEpisodeField;
        
        private bool successField;
        
        private DSRealizacaoIntervencaoEnfermagem dsSchedulesChangesField;
        
        private SuspendedNursingPrescription suspendedNursingPrescriptionField;
        
        private bool eliminateProceduresField;
        
        private bool eliminateProductsField;
        
        private bool isInPrescriptionCircuitField;
        
        private string sqlUsernameField;
        
        private string errorMessageField;
        
        private System.Nullable<bool> successStockRegistrationField;
        
        private string dscustomFormSerializeField;
        
        private bool allMultipleSchedulesCancelationField;
        
        private int idOrganizacaoField;
        
        private DSEducacaoEnsino dsTeachingsChangesField;
        
        private System.Guid pkPatientField;
        
        private System.Data.DataSet dslogField;
        
        private System.Nullable<System.Guid> pkContactoField;
        
        private System.Guid pkOrganizationUnitField;
        
        private NursingInterventionCarePlanValidation nursingInterventionCarePlanValidationField;
        
        /// <remarks/>
        public SaveDSRealizacaoIntervencaoEnfermagemResult signResult {
            get {
                return this.signResultField;
            }
            set {
                this.signResultField = value;
            }
        }
        
        /// <remarks/>
        public ActionNursingPrescriptionTemplate[] lNursingPrescriptionTemplate {
            get {
                return this.lNursingPrescriptionTemplateField;
            }
            set {
                this.lNursingPrescriptionTemplateField = value;
            }
        }
        
        /// <remarks/>
        public ClinicalEpisodeReference ClinicalEpisode {
            get {
                return this.clinicalEpisodeField;
            }
            set {
                this.clinicalEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public DSRealizacaoIntervencaoEnfermagem dsSchedulesChanges {
            get {
                return this.dsSchedulesChangesField;
            }
            set {
                this.dsSchedulesChangesField = value;
            }
        }
        
        /// <remarks/>
        public SuspendedNursingPrescription suspendedNursingPrescription {
            get {
                return this.suspendedNursingPrescriptionField;
            }
            set {
                this.suspendedNursingPrescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool eliminateProcedures {
            get {
                return this.eliminateProceduresField;
            }
            set {
                this.eliminateProceduresField = value;
            }
        }
        
        /// <remarks/>
        public bool eliminateProducts {
            get {
                return this.eliminateProductsField;
            }
            set {
                this.eliminateProductsField = value;
            }
        }
        
        /// <remarks/>
        public bool isInPrescriptionCircuit {
            get {
                return this.isInPrescriptionCircuitField;
            }
            set {
                this.isInPrescriptionCircuitField = value;
            }
        }
        
        /// <remarks/>
        public string sqlUsername {
            get {
                return this.sqlUsernameField;
            }
            set {
                this.sqlUsernameField = value;
            }
        }
        
        /// <remarks/>
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> successStockRegistration {
            get {
                return this.successStockRegistrationField;
            }
            set {
                this.successStockRegistrationField = value;
            }
        }
        
        /// <remarks/>
        public string DscustomFormSerialize {
            get {
                return this.dscustomFormSerializeField;
            }
            set {
                this.dscustomFormSerializeField = value;
            }
        }
        
        /// <remarks/>
        public bool allMultipleSchedulesCancelation {
            get {
                return this.allMultipleSchedulesCancelationField;
            }
            set {
                this.allMultipleSchedulesCancelationField = value;
            }
        }
        
        /// <remarks/>
        public int idOrganizacao {
            get {
                return this.idOrganizacaoField;
            }
            set {
                this.idOrganizacaoField = value;
            }
        }
        
        /// <remarks/>
        public DSEducacaoEnsino dsTeachingsChanges {
            get {
                return this.dsTeachingsChangesField;
            }
            set {
                this.dsTeachingsChangesField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet dslog {
            get {
                return this.dslogField;
            }
            set {
                this.dslogField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkContacto {
            get {
                return this.pkContactoField;
            }
            set {
                this.pkContactoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkOrganizationUnit {
            get {
                return this.pkOrganizationUnitField;
            }
            set {
                this.pkOrganizationUnitField = value;
            }
        }
        
        /// <remarks/>
        public NursingInterventionCarePlanValidation NursingInterventionCarePlanValidation {
            get {
                return this.nursingInterventionCarePlanValidationField;
            }
            set {
                this.nursingInterventionCarePlanValidationField = value;
            }
        }
    }
}
