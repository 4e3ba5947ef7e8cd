#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ContactoContext {
        
        private System.DateTime dataField;
        
        private System.Guid pkUtilizadorField;
        
        private System.Guid pkUtenteField;
        
        private long npUtenteField;
        
        private string nomeUtenteField;
        
        private string sqlUsernameField;
        
        private System.Guid pkTipoPessoaField;
        
        private System.Guid pkPessoaAgendaField;
        
        private System.Guid pkLocalField;
        
        private System.Guid pkOrganizacaoField;
        
        private bool exameMTField;
        
        private bool actoEnfermagemField;
        
        private System.Nullable<int> pkFormatoNotasMedicasField;
        
        private System.Nullable<int> pkPatologiaUtenteField;
        
        private System.Nullable<System.Guid> pkUnidadeOrganicaField;
        
        private System.Nullable<System.Guid> pkEspecialidadeField;
        
        private ClinicalEpisodeType episodeTypeField;
        
        private System.Nullable<System.Guid> pkClinicalEpisodeField;
        
        private System.Nullable<System.Guid> pkMarcacaoField;
        
        private System.Nullable<System.DateTime> dataSOAPField;
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public System.Guid PkUtilizador {
            get {
                return this.pkUtilizadorField;
            }
            set {
                this.pkUtilizadorField = value;
            }
        }
        
        public System.Guid PkUtente {
            get {
                return this.pkUtenteField;
            }
            set {
                this.pkUtenteField = value;
            }
        }
        
        public long NpUtente {
            get {
                return this.npUtenteField;
            }
            set {
                this.npUtenteField = value;
            }
        }
        
        public string NomeUtente {
            get {
                return this.nomeUtenteField;
            }
            set {
                this.nomeUtenteField = value;
            }
        }
        
        public string SqlUsername {
            get {
                return this.sqlUsernameField;
            }
            set {
                this.sqlUsernameField = value;
            }
        }
        
        public System.Guid PkTipoPessoa {
            get {
                return this.pkTipoPessoaField;
            }
            set {
                this.pkTipoPessoaField = value;
            }
        }
        
        public System.Guid PkPessoaAgenda {
            get {
                return this.pkPessoaAgendaField;
            }
            set {
                this.pkPessoaAgendaField = value;
            }
        }
        
        public System.Guid PkLocal {
            get {
                return this.pkLocalField;
            }
            set {
                this.pkLocalField = value;
            }
        }
        
        public System.Guid PkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }
        
        public bool ExameMT {
            get {
                return this.exameMTField;
            }
            set {
                this.exameMTField = value;
            }
        }
        
        public bool ActoEnfermagem {
            get {
                return this.actoEnfermagemField;
            }
            set {
                this.actoEnfermagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkFormatoNotasMedicas {
            get {
                return this.pkFormatoNotasMedicasField;
            }
            set {
                this.pkFormatoNotasMedicasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPatologiaUtente {
            get {
                return this.pkPatologiaUtenteField;
            }
            set {
                this.pkPatologiaUtenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkUnidadeOrganica {
            get {
                return this.pkUnidadeOrganicaField;
            }
            set {
                this.pkUnidadeOrganicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkEspecialidade {
            get {
                return this.pkEspecialidadeField;
            }
            set {
                this.pkEspecialidadeField = value;
            }
        }
        
        public ClinicalEpisodeType EpisodeType {
            get {
                return this.episodeTypeField;
            }
            set {
                this.episodeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkMarcacao {
            get {
                return this.pkMarcacaoField;
            }
            set {
                this.pkMarcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataSOAP {
            get {
                return this.dataSOAPField;
            }
            set {
                this.dataSOAPField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ClinicalFileRulesValidationResult {
        
        private bool successField;
        
        private bool hasSOAPValidationFailedField;
        
        private bool hasAppointmentMotiveValidationFailedField;
        
        private bool hasEpisodeOrHealthProblemValidationFailedField;

        public bool Success {
            get
            {
                return this.successField;
            }
            set
            {
                this.successField = value;
            }
        }
        
        public bool HasSOAPValidationFailed {
            get {
                return this.hasSOAPValidationFailedField;
            }
            set {
                this.hasSOAPValidationFailedField = value;
            }
        }
        
        public bool HasAppointmentMotiveValidationFailed {
            get
            {
                return this.hasAppointmentMotiveValidationFailedField;
            }
            set
            {
                this.hasAppointmentMotiveValidationFailedField = value;
            }
        }
        
        public bool HasEpisodeOrHealthProblemValidationFailed {
            get
            {
                return this.hasEpisodeOrHealthProblemValidationFailedField;
            }
            set
            {
                this.hasEpisodeOrHealthProblemValidationFailedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ClinicalFileRules {
        
        private bool allowDrugPrescriptionWithoutSOAPField;
        
        private bool allowDrugPrescriptionWithoutAppointmentMotiveField;
        
        private bool allowDrugPrescriptionWithoutHealthProblemOrEpisodeField;
        
        private bool allowExamRequestWithoutSOAPField;
        
        private bool allowExamRequestWithoutAppointmentMotiveField;
        
        private bool allowExamRequestWithoutHealthProblemOrEpisodeField;
        
        private bool allowSOAPWithoutAppointmentMotiveField;
        
        private bool allowSOAPWithoutHealthProblemOrEpisodeField;

        public bool AllowDrugPrescriptionWithoutSOAP {
            get {
                return this.allowDrugPrescriptionWithoutSOAPField;
            }
            set {
                this.allowDrugPrescriptionWithoutSOAPField = value;
            }
        }
        
        public bool AllowDrugPrescriptionWithoutAppointmentMotive {
            get
            {
                return this.allowDrugPrescriptionWithoutAppointmentMotiveField;
            }
            set
            {
                this.allowDrugPrescriptionWithoutAppointmentMotiveField = value;
            }
        }
        
        public bool AllowDrugPrescriptionWithoutHealthProblemOrEpisode {
            get
            {
                return this.allowDrugPrescriptionWithoutHealthProblemOrEpisodeField;
            }
            set
            {
                this.allowDrugPrescriptionWithoutHealthProblemOrEpisodeField = value;
            }
        }
        
        public bool AllowExamRequestWithoutSOAP {
            get
            {
                return this.allowExamRequestWithoutSOAPField;
            }
            set
            {
                this.allowExamRequestWithoutSOAPField = value;
            }
        }
        
        public bool AllowExamRequestWithoutAppointmentMotive {
            get
            {
                return this.allowExamRequestWithoutAppointmentMotiveField;
            }
            set
            {
                this.allowExamRequestWithoutAppointmentMotiveField = value;
            }
        }
        
        public bool AllowExamRequestWithoutHealthProblemOrEpisode {
            get
            {
                return this.allowExamRequestWithoutHealthProblemOrEpisodeField;
            }
            set
            {
                this.allowExamRequestWithoutHealthProblemOrEpisodeField = value;
            }
        }
        
        public bool AllowSOAPWithoutAppointmentMotive {
            get
            {
                return this.allowSOAPWithoutAppointmentMotiveField;
            }
            set
            {
                this.allowSOAPWithoutAppointmentMotiveField = value;
            }
        }
        
        public bool AllowSOAPWithoutHealthProblemOrEpisode {
            get
            {
                return this.allowSOAPWithoutHealthProblemOrEpisodeField;
            }
            set
            {
                this.allowSOAPWithoutHealthProblemOrEpisodeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class GetSoapByPatientDataReturn {
        
        private System.Guid pkContactoField;
        
        private System.Guid pkSoapField;
        
        public System.Guid PkContacto {
            get {
                return this.pkContactoField;
            }
            set {
                this.pkContactoField = value;
            }
        }
        
        public System.Guid PkSoap {
            get {
                return this.pkSoapField;
            }
            set {
                this.pkSoapField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class RuleToBill {
        
        private System.Nullable<BillingRuleTypes> billingRuleTypeField;
        
        private System.Nullable<int> pkHealthSystemField;
        
        private System.Nullable<System.Guid> pkPatientHealthPlanField;
        
        private System.Nullable<System.Guid> pkHealthPlanField;
        
        private System.Nullable<decimal> factorKField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<BillingRuleTypes> BillingRuleType {
            get {
                return this.billingRuleTypeField;
            }
            set {
                this.billingRuleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkHealthSystem {
            get {
                return this.pkHealthSystemField;
            }
            set {
                this.pkHealthSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientHealthPlan {
            get {
                return this.pkPatientHealthPlanField;
            }
            set {
                this.pkPatientHealthPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkHealthPlan {
            get {
                return this.pkHealthPlanField;
            }
            set {
                this.pkHealthPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> FactorK {
            get {
                return this.factorKField;
            }
            set {
                this.factorKField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class LegendaProgramaSaudeUtente {
        
        private string nomeField;
        
        private string cor_legendaField;
        
        private System.Nullable<int> cor_legenda_RField;
        
        private System.Nullable<int> cor_legenda_GField;
        
        private System.Nullable<int> cor_legenda_BField;
        
        private System.Nullable<System.DateTime> activo_desdeField;

        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string Cor_legenda {
            get {
                return this.cor_legendaField;
            }
            set {
                this.cor_legendaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Cor_legenda_R {
            get {
                return this.cor_legenda_RField;
            }
            set {
                this.cor_legenda_RField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Cor_legenda_G {
            get {
                return this.cor_legenda_GField;
            }
            set {
                this.cor_legenda_GField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Cor_legenda_B {
            get {
                return this.cor_legenda_BField;
            }
            set {
                this.cor_legenda_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Activo_desde {
            get {
                return this.activo_desdeField;
            }
            set {
                this.activo_desdeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class DelayedNursingInterventionsDTO {
        
        private System.Guid patientIdField;
        
        private System.Guid inpatientIdField;
        
        private int delayedInterventionCountField;
        
        private int previousDayCountField;

        public System.Guid PatientId {
            get {
                return this.patientIdField;
            }
            set {
                this.patientIdField = value;
            }
        }
        
        public System.Guid InpatientId {
            get {
                return this.inpatientIdField;
            }
            set {
                this.inpatientIdField = value;
            }
        }
        
        public int DelayedInterventionCount {
            get {
                return this.delayedInterventionCountField;
            }
            set {
                this.delayedInterventionCountField = value;
            }
        }
        
        public int PreviousDayCount {
            get {
                return this.previousDayCountField;
            }
            set {
                this.previousDayCountField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class SportsMedicalExaminationState {
        
        private SportsMedicalExaminationStateEnum stateField;
        
        private System.Nullable<System.DateTime> lastDateField;

        public SportsMedicalExaminationStateEnum State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastDate {
            get {
                return this.lastDateField;
            }
            set {
                this.lastDateField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ProductUnit {
        
        private string nameField;
        
        private System.Guid pkField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ProdutoSolvente {
        
        private int pkField;
        
        private string nomeField;
        
        private System.Nullable<short> volumeField;

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class PatientNursingPrescriptionParams {

        private GarvaTec.LegacyServices.ProcessoClinicoBService.DSPrescricoesEnfermagemUtentes dsField;

        private System.Data.DataSet dslogField;

        private long pkEntidadeField;

        private System.Guid pkPlanoSaudeField;

        private string sqlUsernameField;

        private System.Nullable<int> pkTherapeuticAttitudeField;

        private EpisodeRepeatedNursingIntervention[] episodeRepeatedNursingInterventionToCancelField;

        public GarvaTec.LegacyServices.ProcessoClinicoBService.DSPrescricoesEnfermagemUtentes ds {
            get
            {
                return this.dsField;
            }
            set
            {
                this.dsField = value;
            }
        }
        
        public System.Data.DataSet dslog {
            get
            {
                return this.dslogField;
            }
            set
            {
                this.dslogField = value;
            }
        }
        
        public long pkEntidade {
            get
            {
                return this.pkEntidadeField;
            }
            set
            {
                this.pkEntidadeField = value;
            }
        }
        
        public System.Guid pkPlanoSaude {
            get
            {
                return this.pkPlanoSaudeField;
            }
            set
            {
                this.pkPlanoSaudeField = value;
            }
        }
        
        public string sqlUsername {
            get
            {
                return this.sqlUsernameField;
            }
            set
            {
                this.sqlUsernameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pkTherapeuticAttitude {
            get
            {
                return this.pkTherapeuticAttitudeField;
            }
            set
            {
                this.pkTherapeuticAttitudeField = value;
            }
        }

        public EpisodeRepeatedNursingIntervention[] EpisodeRepeatedNursingInterventionToCancel
        {
            get
            {
                return this.episodeRepeatedNursingInterventionToCancelField;
            }
            set
            {
                this.episodeRepeatedNursingInterventionToCancelField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class EpisodeRepeatedNursingIntervention {
        
        private long pkInterventionField;
        
        private System.Guid pkPrecriptionField;
        
        private string therapeuticPlanField;
        
        private string interventionNameField;
        
        public long pkIntervention {
            get {
                return this.pkInterventionField;
            }
            set {
                this.pkInterventionField = value;
            }
        }
        
        public System.Guid pkPrecription {
            get {
                return this.pkPrecriptionField;
            }
            set {
                this.pkPrecriptionField = value;
            }
        }
        
        public string therapeuticPlan {
            get {
                return this.therapeuticPlanField;
            }
            set {
                this.therapeuticPlanField = value;
            }
        }
        
        public string interventionName {
            get {
                return this.interventionNameField;
            }
            set {
                this.interventionNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class PatientSchedulePOCO {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_prescriptionField;
        
        private System.Nullable<System.Guid> pk_agrupadorField;
        
        private long pk_tipo_intervencaoField;
        
        private string interventionNameField;
        
        private string therapeuticPlanField;
        
        private System.DateTime scheduleDateTimeField;
        
        private bool applyToNextField;
        
        private bool lastOneField;
        
        private EntityState stateField;
        
        private System.Nullable<int> pk_estado_planificacaoField;
        
        private System.Nullable<System.Guid> pk_diagnostico_enfermagem_utenteField;
        
        private System.Nullable<System.Guid> pk_patologia_utenteField;
        
        public System.Guid pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk_prescription {
            get {
                return this.pk_prescriptionField;
            }
            set {
                this.pk_prescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk_agrupador {
            get {
                return this.pk_agrupadorField;
            }
            set {
                this.pk_agrupadorField = value;
            }
        }
        
        public long pk_tipo_intervencao {
            get {
                return this.pk_tipo_intervencaoField;
            }
            set {
                this.pk_tipo_intervencaoField = value;
            }
        }
        
        public string interventionName {
            get {
                return this.interventionNameField;
            }
            set {
                this.interventionNameField = value;
            }
        }
        
        public string therapeuticPlan {
            get {
                return this.therapeuticPlanField;
            }
            set {
                this.therapeuticPlanField = value;
            }
        }
        
        public System.DateTime scheduleDateTime {
            get {
                return this.scheduleDateTimeField;
            }
            set {
                this.scheduleDateTimeField = value;
            }
        }
        
        public bool applyToNext {
            get {
                return this.applyToNextField;
            }
            set {
                this.applyToNextField = value;
            }
        }
        
        public bool lastOne {
            get {
                return this.lastOneField;
            }
            set {
                this.lastOneField = value;
            }
        }
        
        public EntityState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pk_estado_planificacao {
            get {
                return this.pk_estado_planificacaoField;
            }
            set {
                this.pk_estado_planificacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_diagnostico_enfermagem_utente {
            get {
                return this.pk_diagnostico_enfermagem_utenteField;
            }
            set {
                this.pk_diagnostico_enfermagem_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_patologia_utente {
            get {
                return this.pk_patologia_utenteField;
            }
            set {
                this.pk_patologia_utenteField = value;
            }
        }
    }
}

#pragma warning restore 1591
