namespace RaldeVan
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;


    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="InserirMarcacaoClinicaAgendaDTOResultado", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public class InserirMarcacaoClinicaAgendaDTOResultado : object {
    
        private Nullable<long> IdField;

        private bool SuccessField;

        private InvalidAgendaRule[] ValidationResultsField;

        [DataMemberAttribute()]
        public Nullable<long> Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true))
                {
                    this.IdField = value;
                }
            }
        }

        [DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                if ((this.SuccessField.Equals(value) != true))
                {
                    this.SuccessField = value;
                }
            }
        }

        [DataMemberAttribute()]
        public InvalidAgendaRule[] ValidationResults {
            get {
                return this.ValidationResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidationResultsField, value) != true))
                {
                    this.ValidationResultsField = value;
                }
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="InvalidAgendaRule", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AgendaBService")]
    public class InvalidAgendaRule : object {
    
        private AgendaRulesRequiringValidation agendaRuleFieldField;

        private RulePermission rulePermissionFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public AgendaRulesRequiringValidation agendaRuleField {
            get {
                return this.agendaRuleFieldField;
            }
            set {
                if ((this.agendaRuleFieldField.Equals(value) != true))
                {
                    this.agendaRuleFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public RulePermission rulePermissionField {
            get {
                return this.rulePermissionFieldField;
            }
            set {
                if ((this.rulePermissionFieldField.Equals(value) != true))
                {
                    this.rulePermissionFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// A definição de uma Agenda.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="ScheduleDefinition", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AgendaViewerServ" +
        "ice")]
    public class ScheduleDefinition : object {
    
        private Nullable<int> colorFieldField;

        private string descriptionFieldField;

        private Nullable<byte> durationFieldField;

        private System.DateTime endTimeFieldField;

        private Nullable<System.DateTime> firstPauseEndTimeFieldField;

        private Nullable<System.DateTime> firstPauseStartTimeFieldField;

        private int idFieldField;

        private bool isAvailableInPortalFieldField;

        private bool isSharedWithAllOrganizationsFieldField;

        private System.Guid pkFieldField;

        private Nullable<System.Guid> pkLocalFieldField;

        private Nullable<System.Guid> pkOrganicUnitFieldField;

        private Nullable<System.Guid> pkOrganizationFieldField;

        private System.Guid pkScheduleFieldField;

        private Nullable<System.Guid> pkSlotTypeFieldField;

        private Nullable<System.DateTime> secondPauseEndTimeFieldField;

        private Nullable<System.DateTime> secondPauseStartTimeFieldField;

        private Nullable<int> specialtyIdFieldField;

        private System.DateTime startTimeFieldField;

        private DayOfWeek weekDayFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<int> colorField {
            get {
                return this.colorFieldField;
            }
            set {
                if ((this.colorFieldField.Equals(value) != true))
                {
                    this.colorFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string descriptionField {
            get {
                return this.descriptionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.descriptionFieldField, value) != true))
                {
                    this.descriptionFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<byte> durationField {
            get {
                return this.durationFieldField;
            }
            set {
                if ((this.durationFieldField.Equals(value) != true))
                {
                    this.durationFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime endTimeField {
            get {
                return this.endTimeFieldField;
            }
            set {
                if ((this.endTimeFieldField.Equals(value) != true))
                {
                    this.endTimeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<System.DateTime> firstPauseEndTimeField {
            get {
                return this.firstPauseEndTimeFieldField;
            }
            set {
                if ((this.firstPauseEndTimeFieldField.Equals(value) != true))
                {
                    this.firstPauseEndTimeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<System.DateTime> firstPauseStartTimeField {
            get {
                return this.firstPauseStartTimeFieldField;
            }
            set {
                if ((this.firstPauseStartTimeFieldField.Equals(value) != true))
                {
                    this.firstPauseStartTimeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public int idField {
            get {
                return this.idFieldField;
            }
            set {
                if ((this.idFieldField.Equals(value) != true))
                {
                    this.idFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public bool isAvailableInPortalField {
            get {
                return this.isAvailableInPortalFieldField;
            }
            set {
                if ((this.isAvailableInPortalFieldField.Equals(value) != true))
                {
                    this.isAvailableInPortalFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public bool isSharedWithAllOrganizationsField {
            get {
                return this.isSharedWithAllOrganizationsFieldField;
            }
            set {
                if ((this.isSharedWithAllOrganizationsFieldField.Equals(value) != true))
                {
                    this.isSharedWithAllOrganizationsFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid pkField {
            get {
                return this.pkFieldField;
            }
            set {
                if ((this.pkFieldField.Equals(value) != true))
                {
                    this.pkFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<System.Guid> pkLocalField {
            get {
                return this.pkLocalFieldField;
            }
            set {
                if ((this.pkLocalFieldField.Equals(value) != true))
                {
                    this.pkLocalFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<System.Guid> pkOrganicUnitField {
            get {
                return this.pkOrganicUnitFieldField;
            }
            set {
                if ((this.pkOrganicUnitFieldField.Equals(value) != true))
                {
                    this.pkOrganicUnitFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<System.Guid> pkOrganizationField {
            get {
                return this.pkOrganizationFieldField;
            }
            set {
                if ((this.pkOrganizationFieldField.Equals(value) != true))
                {
                    this.pkOrganizationFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid pkScheduleField {
            get {
                return this.pkScheduleFieldField;
            }
            set {
                if ((this.pkScheduleFieldField.Equals(value) != true))
                {
                    this.pkScheduleFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<System.Guid> pkSlotTypeField {
            get {
                return this.pkSlotTypeFieldField;
            }
            set {
                if ((this.pkSlotTypeFieldField.Equals(value) != true))
                {
                    this.pkSlotTypeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<System.DateTime> secondPauseEndTimeField {
            get {
                return this.secondPauseEndTimeFieldField;
            }
            set {
                if ((this.secondPauseEndTimeFieldField.Equals(value) != true))
                {
                    this.secondPauseEndTimeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<System.DateTime> secondPauseStartTimeField {
            get {
                return this.secondPauseStartTimeFieldField;
            }
            set {
                if ((this.secondPauseStartTimeFieldField.Equals(value) != true))
                {
                    this.secondPauseStartTimeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<int> specialtyIdField {
            get {
                return this.specialtyIdFieldField;
            }
            set {
                if ((this.specialtyIdFieldField.Equals(value) != true))
                {
                    this.specialtyIdFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime startTimeField {
            get {
                return this.startTimeFieldField;
            }
            set {
                if ((this.startTimeFieldField.Equals(value) != true))
                {
                    this.startTimeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public DayOfWeek weekDayField {
            get {
                return this.weekDayFieldField;
            }
            set {
                if ((this.weekDayFieldField.Equals(value) != true))
                {
                    this.weekDayFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// Resultado da validação dos rubricos clínicos.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="AppointmentClinicalProceduresValidationResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Appoi" +
        "ntmentService")]
    public class AppointmentClinicalProceduresValidationResult : object {
    
        private RulePermission1 allowsDisrespectSlotTypeFieldField;

        private RulePermission1 allowsExceedQuotasFieldField;

        private System.Guid[] clinicalProceduresExceedingQuotasFieldField;

        private System.Guid[] clinicalProceduresNotAllowedByHealthPlanFieldField;

        private System.Guid[] clinicalProceduresNotAllowedByPatientAgeOrGenderFieldField;

        private System.Guid[] clinicalProceduresNotAllowedByScheduleOwnerAgreementFieldField;

        private System.Guid[] clinicalProceduresNotAllowedBySlotTypeFieldField;

        private bool isValidFieldField;

        private RulePermission1 validatesHealthPlanFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public RulePermission1 allowsDisrespectSlotTypeField {
            get {
                return this.allowsDisrespectSlotTypeFieldField;
            }
            set {
                if ((this.allowsDisrespectSlotTypeFieldField.Equals(value) != true))
                {
                    this.allowsDisrespectSlotTypeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public RulePermission1 allowsExceedQuotasField {
            get {
                return this.allowsExceedQuotasFieldField;
            }
            set {
                if ((this.allowsExceedQuotasFieldField.Equals(value) != true))
                {
                    this.allowsExceedQuotasFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresExceedingQuotasField {
            get {
                return this.clinicalProceduresExceedingQuotasFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.clinicalProceduresExceedingQuotasFieldField, value) != true))
                {
                    this.clinicalProceduresExceedingQuotasFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresNotAllowedByHealthPlanField {
            get {
                return this.clinicalProceduresNotAllowedByHealthPlanFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.clinicalProceduresNotAllowedByHealthPlanFieldField, value) != true))
                {
                    this.clinicalProceduresNotAllowedByHealthPlanFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresNotAllowedByPatientAgeOrGenderField {
            get {
                return this.clinicalProceduresNotAllowedByPatientAgeOrGenderFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.clinicalProceduresNotAllowedByPatientAgeOrGenderFieldField, value) != true))
                {
                    this.clinicalProceduresNotAllowedByPatientAgeOrGenderFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresNotAllowedByScheduleOwnerAgreementField {
            get {
                return this.clinicalProceduresNotAllowedByScheduleOwnerAgreementFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.clinicalProceduresNotAllowedByScheduleOwnerAgreementFieldField, value) != true))
                {
                    this.clinicalProceduresNotAllowedByScheduleOwnerAgreementFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid[] clinicalProceduresNotAllowedBySlotTypeField {
            get {
                return this.clinicalProceduresNotAllowedBySlotTypeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.clinicalProceduresNotAllowedBySlotTypeFieldField, value) != true))
                {
                    this.clinicalProceduresNotAllowedBySlotTypeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public bool isValidField {
            get {
                return this.isValidFieldField;
            }
            set {
                if ((this.isValidFieldField.Equals(value) != true))
                {
                    this.isValidFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public RulePermission1 validatesHealthPlanField {
            get {
                return this.validatesHealthPlanFieldField;
            }
            set {
                if ((this.validatesHealthPlanFieldField.Equals(value) != true))
                {
                    this.validatesHealthPlanFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// O identificador de uma nova marcação de consulta.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="NewAppointmentResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public class NewAppointmentResult : object {
    
        private NewAppointmentIdentifier appointmentIdentifierFieldField;

        private bool simultaneousAppointmentFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public NewAppointmentIdentifier appointmentIdentifierField {
            get {
                return this.appointmentIdentifierFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.appointmentIdentifierFieldField, value) != true))
                {
                    this.appointmentIdentifierFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public bool simultaneousAppointmentField {
            get {
                return this.simultaneousAppointmentFieldField;
            }
            set {
                if ((this.simultaneousAppointmentFieldField.Equals(value) != true))
                {
                    this.simultaneousAppointmentFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// O identificador de uma marcação de consulta.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="NewAppointmentIdentifier", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public class NewAppointmentIdentifier : object {
    
        private long idFieldField;

        private System.Guid pkFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public long idField {
            get {
                return this.idFieldField;
            }
            set {
                if ((this.idFieldField.Equals(value) != true))
                {
                    this.idFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid pkField {
            get {
                return this.pkFieldField;
            }
            set {
                if ((this.pkFieldField.Equals(value) != true))
                {
                    this.pkFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// A razão de desmarcação de uma marcação de consulta.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UnscheduleAppointmentReason", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public class UnscheduleAppointmentReason : object {
    
        private string observationsFieldField;

        private int pkFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public string observationsField {
            get {
                return this.observationsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.observationsFieldField, value) != true))
                {
                    this.observationsFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public int pkField {
            get {
                return this.pkFieldField;
            }
            set {
                if ((this.pkFieldField.Equals(value) != true))
                {
                    this.pkFieldField = value;
                }
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="AppointmentNursingInterventionOptions", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Appoi" +
        "ntmentService")]
    public class AppointmentNursingInterventionOptions : object {
    
        private bool cancelNursingInterventionFieldField;

        private bool unscheduleFollowingAppointmentsAssociatedToNurseInterventionFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public bool cancelNursingInterventionField {
            get {
                return this.cancelNursingInterventionFieldField;
            }
            set {
                if ((this.cancelNursingInterventionFieldField.Equals(value) != true))
                {
                    this.cancelNursingInterventionFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public bool unscheduleFollowingAppointmentsAssociatedToNurseInterventionField {
            get {
                return this.unscheduleFollowingAppointmentsAssociatedToNurseInterventionFieldField;
            }
            set {
                if ((this.unscheduleFollowingAppointmentsAssociatedToNurseInterventionFieldField.Equals(value) != true))
                {
                    this.unscheduleFollowingAppointmentsAssociatedToNurseInterventionFieldField = value;
                }
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UnscheduleAppointmentsResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentS" +
        "ervice")]
    public class UnscheduleAppointmentsResult : object {
    
        private UnscheduleAppointmentValidationResult unscheduleAppointmentResultFieldField;

        private System.Guid[] unscheduledAppointmentPksFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public UnscheduleAppointmentValidationResult unscheduleAppointmentResultField {
            get {
                return this.unscheduleAppointmentResultFieldField;
            }
            set {
                if ((this.unscheduleAppointmentResultFieldField.Equals(value) != true))
                {
                    this.unscheduleAppointmentResultFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public System.Guid[] unscheduledAppointmentPksField {
            get {
                return this.unscheduledAppointmentPksFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.unscheduledAppointmentPksFieldField, value) != true))
                {
                    this.unscheduledAppointmentPksFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// Regras de agenda que impedem a marcação de uma marcação de consulta.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="InvalidScheduleRule", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Appoi" +
        "ntmentService")]
    public class InvalidScheduleRule : object {
    
        private RulePermission1 rulePermissionFieldField;

        private ScheduleRulesRequiringValidation scheduleRuleFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public RulePermission1 rulePermissionField {
            get {
                return this.rulePermissionFieldField;
            }
            set {
                if ((this.rulePermissionFieldField.Equals(value) != true))
                {
                    this.rulePermissionFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public ScheduleRulesRequiringValidation scheduleRuleField {
            get {
                return this.scheduleRuleFieldField;
            }
            set {
                if ((this.scheduleRuleFieldField.Equals(value) != true))
                {
                    this.scheduleRuleFieldField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Representa um ficheiro anexo.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="Anexo", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ComunicacoesSe" +
        "rvice")]
    public class Anexo : object {

        private byte[] dadosFieldField;

        private Nullable<int> idDocumentoEmitidoFieldField;

        private string nomeFieldField;

        private AttachmentContentTypeEnum tipoDadosFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public byte[] dadosField {
            get {
                return this.dadosFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.dadosFieldField, value) != true))
                {
                    this.dadosFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public Nullable<int> idDocumentoEmitidoField {
            get {
                return this.idDocumentoEmitidoFieldField;
            }
            set {
                if ((this.idDocumentoEmitidoFieldField.Equals(value) != true))
                {
                    this.idDocumentoEmitidoFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string nomeField {
            get {
                return this.nomeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeFieldField, value) != true))
                {
                    this.nomeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public AttachmentContentTypeEnum tipoDadosField {
            get {
                return this.tipoDadosFieldField;
            }
            set {
                if ((this.tipoDadosFieldField.Equals(value) != true))
                {
                    this.tipoDadosFieldField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Dados de suporte à criação de um rubrico clínico em teleconsulta.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="TeleconsultationClinicalProcedureBaseData", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Dalteno" +
        "BillingService")]
    public class TeleconsultationClinicalProcedureBaseData : object {

        private string clinicalProcedureCodeFieldField;

        private decimal quantityFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public string clinicalProcedureCodeField {
            get {
                return this.clinicalProcedureCodeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.clinicalProcedureCodeFieldField, value) != true))
                {
                    this.clinicalProcedureCodeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public decimal quantityField {
            get {
                return this.quantityFieldField;
            }
            set {
                if ((this.quantityFieldField.Equals(value) != true))
                {
                    this.quantityFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// Resultado da submissão de um pedido de faturação de teleconsulta.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="TeleconsultationClaimResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Dalteno" +
        "BillingService")]
    public class TeleconsultationClaimResult : object {
    
        private DaltenoClaimResponse daltenoClaimResponseFieldField;

        private DaltenoClaimResults daltenoClaimResultFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public DaltenoClaimResponse daltenoClaimResponseField {
            get {
                return this.daltenoClaimResponseFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.daltenoClaimResponseFieldField, value) != true))
                {
                    this.daltenoClaimResponseFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public DaltenoClaimResults daltenoClaimResultField {
            get {
                return this.daltenoClaimResultFieldField;
            }
            set {
                if ((this.daltenoClaimResultFieldField.Equals(value) != true))
                {
                    this.daltenoClaimResultFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// Resposta de faturação do portal DALTENO
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DaltenoClaimResponse", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DaltenoBil" +
        "lingService")]
    public class DaltenoClaimResponse : BaseResponse {
    
        private BillingProcessPossibleActions billingProcessPossibleActionFieldField;

        private string claimIdFieldField;

        private string claimStatusFieldField;

        private string claimStatusReasonFieldField;

        private DaltenoClaimItemOutput[] daltenoClaimItemsFieldField;

        private decimal patientPayedValueFieldField;

        private ClaimResponseProviderData providerDataFieldField;

        private decimal totalChargeFieldField;

        private decimal totalPayableFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public BillingProcessPossibleActions billingProcessPossibleActionField {
            get {
                return this.billingProcessPossibleActionFieldField;
            }
            set {
                if ((this.billingProcessPossibleActionFieldField.Equals(value) != true))
                {
                    this.billingProcessPossibleActionFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string claimIdField {
            get {
                return this.claimIdFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.claimIdFieldField, value) != true))
                {
                    this.claimIdFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string claimStatusField {
            get {
                return this.claimStatusFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.claimStatusFieldField, value) != true))
                {
                    this.claimStatusFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string claimStatusReasonField {
            get {
                return this.claimStatusReasonFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.claimStatusReasonFieldField, value) != true))
                {
                    this.claimStatusReasonFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public DaltenoClaimItemOutput[] daltenoClaimItemsField {
            get {
                return this.daltenoClaimItemsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.daltenoClaimItemsFieldField, value) != true))
                {
                    this.daltenoClaimItemsFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public decimal patientPayedValueField {
            get {
                return this.patientPayedValueFieldField;
            }
            set {
                if ((this.patientPayedValueFieldField.Equals(value) != true))
                {
                    this.patientPayedValueFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public ClaimResponseProviderData providerDataField {
            get {
                return this.providerDataFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.providerDataFieldField, value) != true))
                {
                    this.providerDataFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public decimal totalChargeField {
            get {
                return this.totalChargeFieldField;
            }
            set {
                if ((this.totalChargeFieldField.Equals(value) != true))
                {
                    this.totalChargeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public decimal totalPayableField {
            get {
                return this.totalPayableFieldField;
            }
            set {
                if ((this.totalPayableFieldField.Equals(value) != true))
                {
                    this.totalPayableFieldField = value;
                }
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DaltenoBil" +
        "lingService")]
    [KnownTypeAttribute(typeof(RaldeVan.DaltenoClaimResponse))]
    public class BaseResponse : object {
    
        private string outputMessageFieldField;

        private int statusFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public string outputMessageField {
            get {
                return this.outputMessageFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.outputMessageFieldField, value) != true))
                {
                    this.outputMessageFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public int statusField {
            get {
                return this.statusFieldField;
            }
            set {
                if ((this.statusFieldField.Equals(value) != true))
                {
                    this.statusFieldField = value;
                }
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="ClaimResponseProviderData", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices" +
        ".DaltenoBillingService")]
    public class ClaimResponseProviderData : object {

        private string patientNameFieldField;

        private int providerDecimalPlacesFieldField;

        private string providerIDFieldField;

        private string providerNameFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public string patientNameField {
            get {
                return this.patientNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.patientNameFieldField, value) != true))
                {
                    this.patientNameFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public int providerDecimalPlacesField {
            get {
                return this.providerDecimalPlacesFieldField;
            }
            set {
                if ((this.providerDecimalPlacesFieldField.Equals(value) != true))
                {
                    this.providerDecimalPlacesFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string providerIDField {
            get {
                return this.providerIDFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.providerIDFieldField, value) != true))
                {
                    this.providerIDFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string providerNameField {
            get {
                return this.providerNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.providerNameFieldField, value) != true))
                {
                    this.providerNameFieldField = value;
                }
            }
        }
    }

    /// <summary>
    /// Output da facturação de um serviço de uma marcação de consulta.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DaltenoClaimItemOutput", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices" +
        ".DaltenoBillingService")]
    public class DaltenoClaimItemOutput : object {
    
        private BillingProcessPossibleActions billingProcessPossibleActionFieldField;

        private string claimServiceCodeFieldField;

        private DisallowAmountDetails disallowAmountDetailsFieldField;

        private decimal entityAmountFieldField;

        private string itemDescriptionFieldField;

        private PatientAmountDetails patientAmountDetailsFieldField;

        private decimal patientAmountFieldField;

        private int quantityAllowedFieldField;

        private int quantityRequestedFieldField;

        private decimal totalItemPriceFieldField;

        [DataMemberAttribute(IsRequired=true)]
        public BillingProcessPossibleActions billingProcessPossibleActionField {
            get {
                return this.billingProcessPossibleActionFieldField;
            }
            set {
                if ((this.billingProcessPossibleActionFieldField.Equals(value) != true))
                {
                    this.billingProcessPossibleActionFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string claimServiceCodeField {
            get {
                return this.claimServiceCodeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.claimServiceCodeFieldField, value) != true))
                {
                    this.claimServiceCodeFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public DisallowAmountDetails disallowAmountDetailsField {
            get {
                return this.disallowAmountDetailsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.disallowAmountDetailsFieldField, value) != true))
                {
                    this.disallowAmountDetailsFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public decimal entityAmountField {
            get {
                return this.entityAmountFieldField;
            }
            set {
                if ((this.entityAmountFieldField.Equals(value) != true))
                {
                    this.entityAmountFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public string itemDescriptionField {
            get {
                return this.itemDescriptionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.itemDescriptionFieldField, value) != true))
                {
                    this.itemDescriptionFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public PatientAmountDetails patientAmountDetailsField {
            get {
                return this.patientAmountDetailsFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.patientAmountDetailsFieldField, value) != true))
                {
                    this.patientAmountDetailsFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public decimal patientAmountField {
            get {
                return this.patientAmountFieldField;
            }
            set {
                if ((this.patientAmountFieldField.Equals(value) != true))
                {
                    this.patientAmountFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public int quantityAllowedField {
            get {
                return this.quantityAllowedFieldField;
            }
            set {
                if ((this.quantityAllowedFieldField.Equals(value) != true))
                {
                    this.quantityAllowedFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public int quantityRequestedField {
            get {
                return this.quantityRequestedFieldField;
            }
            set {
                if ((this.quantityRequestedFieldField.Equals(value) != true))
                {
                    this.quantityRequestedFieldField = value;
                }
            }
        }

        [DataMemberAttribute(IsRequired=true)]
        public decimal totalItemPriceField {
            get {
                return this.totalItemPriceFieldField;
            }
            set {
                if ((this.totalItemPriceFieldField.Equals(value) != true))
                {
                    this.totalItemPriceFieldField = value;
                }
            }
        }
    }
}
