// Data contracts of the GarvaTecLegacyServices reference that its KnownType lists and operations name, written to
// match the service side (013 GarvaTec.LegacyServices): contract names and namespaces are those of the 013 types,
// members are the 013 types' serialized fields (wsdl.exe types) or properties (DTOs). Where 013 declares an enum
// without members, the members are the ones the API sends or maps (LegacyService, Mappings, the domain enums they
// map to). The "1" names are the reference's renames of a second type with the same contract name in another namespace.
namespace RaldeVan {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RulePermission", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AgendaBService")]
    public enum RulePermission : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YesWithWarning,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DayOfWeek", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AgendaViewerService")]
    public enum DayOfWeek : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sunday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tuesday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wednesday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thursday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentPresenceState", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum AppointmentPresenceState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AindaNaoChegou,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentScheduledBy", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum AppointmentScheduledBy : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Patient,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentSchedulingSource", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum AppointmentSchedulingSource : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaceToFace = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Telephone = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sms = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAppointmentsResultCode", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum CreateAppointmentsResultCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RulePermission", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum RulePermission1 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YesWithWarning,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoMarcacaoProgramadaAgenda", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum TipoMarcacaoProgramadaAgenda : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Programada,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfirmationQuestion", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum ConfirmationQuestion : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="YesNoQuestion", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum YesNoQuestion : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Provider", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public partial class Provider : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnscheduleAppointmentValidationQuestions", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public partial class UnscheduleAppointmentValidationQuestions : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingDocumentTypes", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BillingIntegrationsService")]
    public enum BillingDocumentTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invoice,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditNote,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebitNote,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Receipt,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SurgeryEpisodeStateTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BlocoOperatorioService")]
    public enum SurgeryEpisodeStateTypeEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Surgery,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Authorization,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Consent,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AttachmentContentTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ComunicacoesService")]
    public enum AttachmentContentTypeEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTF = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZIP = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GIF = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JPG = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TXT = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HTML = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TIF = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BINARY = 9,
    }
    
    // 013's memberless enums carry one member, Unknown, which the service sends (the legacy values are not known here).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingProcessPossibleActions", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DaltenoBillingService")]
    public enum BillingProcessPossibleActions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DaltenoClaimResults", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DaltenoBillingService")]
    public enum DaltenoClaimResults : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherErrors,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OtherDisallowedAmountResponsibilities", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DaltenoBillingService")]
    public enum OtherDisallowedAmountResponsibilities : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreatePatientHealthPlanByFinancialEntityResultCode", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.PatientBillingService")]
    public enum CreatePatientHealthPlanByFinancialEntityResultCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreatePatientSummaryRecordResultCode", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.PatientService")]
    public enum CreatePatientSummaryRecordResultCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Sex", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.PatientService")]
    public enum Sex : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClinicalEpisodeType", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public enum ClinicalEpisodeType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Surgery,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Emergency,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ambulatory,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inpatient,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HealthProblem,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accident,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhysicalTherapy,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DayCare,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NursingPrescriptionDomainEnum", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public enum NursingPrescriptionDomainEnum1 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inpatient,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pharmacy,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urgency,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingRuleTypes", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public enum BillingRuleTypes1 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Private = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HealthSystem = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HealthPlan = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EncounterIdentifier", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public partial class EncounterIdentifier : M1IntIdentifier {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrganicUnitIdentifier", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public partial class OrganicUnitIdentifier : M1IntIdentifier {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrganizationIdentifier", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public partial class OrganizationIdentifier : M1IntIdentifier {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PatientIdentifier", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public partial class PatientIdentifier : M1IntIdentifier {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PersonIdentifier", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public partial class PersonIdentifier : M1IntIdentifier {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialtyIdentifier", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoService")]
    public partial class SpecialtyIdentifier : M1IntIdentifier {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClinicalEpisodeType", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoBService")]
    public enum ClinicalEpisodeType1 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Surgery,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Emergency,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ambulatory,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inpatient,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HealthProblem,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accident,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhysicalTherapy,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DayCare,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NursingPrescriptionDomainEnum", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoBService")]
    public enum NursingPrescriptionDomainEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inpatient,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pharmacy,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urgency,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ScheduleOwnerService")]
    public enum GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsertTicketResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.TicketService")]
    public enum InsertTicketResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingRuleTypes", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService")]
    public enum BillingRuleTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Private = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HealthSystem = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HealthPlan = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityState", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService")]
    public enum EntityState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Detached = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unchanged = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modified = 16,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DayOfWeek", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.VacanciesSearchService")]
    public enum DayOfWeek1 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sunday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tuesday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wednesday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thursday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friday,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetVacanciesResultCode", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.VacanciesSearchService")]
    public enum GetVacanciesResultCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAppointmentsResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public partial class CreateAppointmentsResult1 : object {
        
        private CreateAppointmentsResult AppointmentsField;
        
        private Message[] MessagesField;
        
        private CreateAppointmentsResultCode ResultCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CreateAppointmentsResult Appointments {
            get {
                return this.AppointmentsField;
            }
            set {
                this.AppointmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Message[] Messages {
            get {
                return this.MessagesField;
            }
            set {
                this.MessagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CreateAppointmentsResultCode ResultCode {
            get {
                return this.ResultCodeField;
            }
            set {
                this.ResultCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreatePatientHealthPlanByFinancialEntityResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public partial class CreatePatientHealthPlanByFinancialEntityResult : object {
        
        private Message[] MessagesField;
        
        private System.Nullable<System.Guid> PkHealthPlanField;
        
        private CreatePatientHealthPlanByFinancialEntityResultCode ResultCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Message[] Messages {
            get {
                return this.MessagesField;
            }
            set {
                this.MessagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PkHealthPlan {
            get {
                return this.PkHealthPlanField;
            }
            set {
                this.PkHealthPlanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CreatePatientHealthPlanByFinancialEntityResultCode ResultCode {
            get {
                return this.ResultCodeField;
            }
            set {
                this.ResultCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueExamTranscription", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public partial class IssueExamTranscription : object {
        
        private System.DateTime DateField;
        
        private IssueExamTranscriptionDetail[] ExamsField;
        
        private string OriginalIssuerNameField;
        
        private System.Guid PkEncounterField;
        
        private System.Guid PkExecutionOrganizationField;
        
        private System.Guid PkPatientField;
        
        private System.Guid PkRequesterPersonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IssueExamTranscriptionDetail[] Exams {
            get {
                return this.ExamsField;
            }
            set {
                this.ExamsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalIssuerName {
            get {
                return this.OriginalIssuerNameField;
            }
            set {
                this.OriginalIssuerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PkEncounter {
            get {
                return this.PkEncounterField;
            }
            set {
                this.PkEncounterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PkExecutionOrganization {
            get {
                return this.PkExecutionOrganizationField;
            }
            set {
                this.PkExecutionOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PkPatient {
            get {
                return this.PkPatientField;
            }
            set {
                this.PkPatientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PkRequesterPerson {
            get {
                return this.PkRequesterPersonField;
            }
            set {
                this.PkRequesterPersonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueExamTranscriptionDetail", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public partial class IssueExamTranscriptionDetail : object {
        
        private string ClinicalProcedureCodeField;
        
        private string ClinicalProcedureNameField;
        
        private System.DateTime DateField;
        
        private string ObservationsField;
        
        private System.Guid PkClinicalProcedureField;
        
        private decimal QuantityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClinicalProcedureCode {
            get {
                return this.ClinicalProcedureCodeField;
            }
            set {
                this.ClinicalProcedureCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClinicalProcedureName {
            get {
                return this.ClinicalProcedureNameField;
            }
            set {
                this.ClinicalProcedureNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observations {
            get {
                return this.ObservationsField;
            }
            set {
                this.ObservationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PkClinicalProcedure {
            get {
                return this.PkClinicalProcedureField;
            }
            set {
                this.PkClinicalProcedureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueExamTranscriptionResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public partial class IssueExamTranscriptionResult : object {
        
        private string ErrorDescriptionField;
        
        private System.Guid[] PkExamsField;
        
        private System.Nullable<System.Guid> PkRequisitionField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorDescription {
            get {
                return this.ErrorDescriptionField;
            }
            set {
                this.ErrorDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] PkExams {
            get {
                return this.PkExamsField;
            }
            set {
                this.PkExamsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PkRequisition {
            get {
                return this.PkRequisitionField;
            }
            set {
                this.PkRequisitionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PatientMedia", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public partial class PatientMedia : object {
        
        private string CaptionField;
        
        private string CodeField;
        
        private System.DateTime DateField;
        
        private System.DateTime InsertDateField;
        
        private System.Nullable<long> InsertUserIdField;
        
        private byte[] MediaContentField;
        
        private MediaContentType MediaContentTypeField;
        
        private System.Uri MediaUrlField;
        
        private string ObservationsField;
        
        private System.Nullable<int> OriginalRecordIdField;
        
        private int OriginalTableIdField;
        
        private System.Guid PkField;
        
        private System.Nullable<System.Guid> PkOriginalRecordField;
        
        private System.Guid PkPatientField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Caption {
            get {
                return this.CaptionField;
            }
            set {
                this.CaptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InsertDate {
            get {
                return this.InsertDateField;
            }
            set {
                this.InsertDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> InsertUserId {
            get {
                return this.InsertUserIdField;
            }
            set {
                this.InsertUserIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] MediaContent {
            get {
                return this.MediaContentField;
            }
            set {
                this.MediaContentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MediaContentType MediaContentType {
            get {
                return this.MediaContentTypeField;
            }
            set {
                this.MediaContentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Uri MediaUrl {
            get {
                return this.MediaUrlField;
            }
            set {
                this.MediaUrlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observations {
            get {
                return this.ObservationsField;
            }
            set {
                this.ObservationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OriginalRecordId {
            get {
                return this.OriginalRecordIdField;
            }
            set {
                this.OriginalRecordIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OriginalTableId {
            get {
                return this.OriginalTableIdField;
            }
            set {
                this.OriginalTableIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Pk {
            get {
                return this.PkField;
            }
            set {
                this.PkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PkOriginalRecord {
            get {
                return this.PkOriginalRecordField;
            }
            set {
                this.PkOriginalRecordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PkPatient {
            get {
                return this.PkPatientField;
            }
            set {
                this.PkPatientField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AgendaBService_CalculaValoresActovalraLios", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AgendaBService_CalculaValoresActovalraLiosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long sqlUsername;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid pkOrganizacao;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid pkAtoClinico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int pkEntidade;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.Guid pkPlanoSaudeUtente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool isIsentoTaxaModeradora;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public decimal factorK;
        
        public AgendaBService_CalculaValoresActovalraLiosRequest() {
        }
        
        public AgendaBService_CalculaValoresActovalraLiosRequest(long sqlUsername, System.Guid pkOrganizacao, System.Guid pkAtoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK) {
            this.sqlUsername = sqlUsername;
            this.pkOrganizacao = pkOrganizacao;
            this.pkAtoClinico = pkAtoClinico;
            this.pkEntidade = pkEntidade;
            this.pkPlanoSaudeUtente = pkPlanoSaudeUtente;
            this.isIsentoTaxaModeradora = isIsentoTaxaModeradora;
            this.factorK = factorK;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AgendaBService_CalculaValoresActovalraLiosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AgendaBService_CalculaValoresActovalraLiosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AgendaBService_CalculaValoresActovalraLiosResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public decimal valorUtente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal valorEntidade;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool valorFinalIncluiIva;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool usouPlanoSaude;
        
        public AgendaBService_CalculaValoresActovalraLiosResponse() {
        }
        
        public AgendaBService_CalculaValoresActovalraLiosResponse(bool AgendaBService_CalculaValoresActovalraLiosResult, decimal valorUtente, decimal valorEntidade, bool valorFinalIncluiIva, bool usouPlanoSaude) {
            this.AgendaBService_CalculaValoresActovalraLiosResult = AgendaBService_CalculaValoresActovalraLiosResult;
            this.valorUtente = valorUtente;
            this.valorEntidade = valorEntidade;
            this.valorFinalIncluiIva = valorFinalIncluiIva;
            this.usouPlanoSaude = usouPlanoSaude;
        }
    }
    
}
