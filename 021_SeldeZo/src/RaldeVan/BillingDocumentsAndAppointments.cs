namespace RaldeVan {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultadoAtoClinico", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ActovalraLiosService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Tarefa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TipoTarefa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskId))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MediaMetadata))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Tipo_Media))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MediaData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResultadoAtoClinico[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingDocumentTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingDocumentDetailsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingDocumentDetail[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingDocumentDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueReceiptRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueReceiptResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueReceiptError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueReceiptErrors))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MomentoFaturacao))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreatePatientHealthPlanByFinancialEntityResultCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrescriptionToExtend[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrescriptionToExtend))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EpisodesPrescriptionChanged[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EpisodesPrescriptionChanged))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClinicalEpisodeType1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NursingPrescriptionDomainEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EncounterContextInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClinicalEpisodeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EncounterIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(M1IntIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EncounterLocation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrganicUnitIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrganizationIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PatientIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PersonIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialtyIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FindEncounterOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingResponsibleParty1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingRuleTypes1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPatientEncounterResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ActiveClinicalEpisode[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ActiveClinicalEpisode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClinicalEpisodeReference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NursingPrescriptionDomainEnum1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TherapeuticChanges[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TherapeuticChanges))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UtenteTerapeuticaSuspensa[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UtenteTerapeuticaSuspensa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PatientCustomForm))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CustomFormResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CustomFormResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Consumo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Consumo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Lote))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DefinitionContextInfo1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidaConsumoResultado))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidaConsumoResultadoEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PlanoSaude))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DefinitionContextInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EstadoEpisodioCirurgico[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EstadoEpisodioCirurgico))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SurgeryEpisodeStateTypeEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcedimentoCirurgico[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcedimentoCirurgico))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Lateralidade))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegraFaturacao))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConsumoCirurgico[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConsumoCirurgico))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DiagnosticoCirurgico[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DiagnosticoCirurgico))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MembroEquipa[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MembroEquipa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EDIDocumentResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VacanciesFilterDetailed))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DayOfWeek1[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DayOfWeek1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeSlot[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeSlot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VacanciesFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetVacanciesResultCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Vacancies))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Vacancy[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Vacancy))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Guid[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeDischarge))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeDischargeData[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeDischargeData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeDischargeDetail[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeDischargeDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AdmissionWaitingRoom))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AdmissionWaitingRoom[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeContactPerson[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeContactPerson))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeTransferHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmergencyRoomEpisodeTransferHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scheduler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingResponsibleParty))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingRuleTypes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TicketUpdateInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TicketUpdateInfoResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GenericResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Error))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TicketUpdateInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InsertTicketResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Utente))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Isencao))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Entidade))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResultIntegrationState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(M1ServerResponseOfListOfScheduleOwnerGetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message1[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScheduleOwner[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScheduleOwner))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PatientSummaryRecord))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Sex))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreatePatientSummaryRecordResultCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaltenoClaimResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TeleconsultationClinicalProcedureBaseData[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TeleconsultationClinicalProcedureBaseData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TeleconsultationClaimResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaltenoClaimResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BillingProcessPossibleActions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaltenoClaimItemOutput[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaltenoClaimItemOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DisallowAmountDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OtherDisallowedAmountResponsibilities))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PatientAmountDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClaimResponseProviderData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Anexo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Anexo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AttachmentContentTypeEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentClinicalProceduresValidationResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RulePermission1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TipoMarcacaoAgenda))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentPresenceState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentContactType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TipoMarcacaoProgramadaAgenda))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentSchedulingSource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentScheduledBy))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NewAppointmentResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NewAppointmentIdentifier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnscheduleAppointmentReason))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentNursingInterventionOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnscheduleAppointmentsResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnscheduleAppointmentValidationResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InvalidScheduleRule[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InvalidScheduleRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScheduleRulesRequiringValidation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentAndScheduleRules[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentAndScheduleRules))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Appointment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScheduleRulesRequiringValidation[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAppointmentsResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentViolatingScheduleRules[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentViolatingScheduleRules))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Appointment[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAppointmentsResultCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Provider))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnscheduleAppointmentValidationQuestions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConfirmationQuestion))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YesNoQuestion))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScheduleDefinition))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DayOfWeek))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InserirMarcacaoClinicaAgendaDTOResultado))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreatePatientResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SNSValidationResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ManagePatientAdmissionRoomResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MergePatient))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VacanciesSearchResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueExamTranscription))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueExamTranscriptionDetail[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueExamTranscriptionDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueExamTranscriptionResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAppointmentsResult1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreatePatientHealthPlanByFinancialEntityResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PatientMedia))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MediaContentType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PatientMedia[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AgendaRulesRequiringValidation[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AgendaRulesRequiringValidation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InvalidAgendaRule[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InvalidAgendaRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RulePermission))]
    public partial class ResultadoAtoClinico {
        
        private string nomeFieldField;
        
        private System.Guid pkFieldField;
        
        private object valorFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeField {
            get {
                return this.nomeFieldField;
            }
            set {
                this.nomeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public object valorField {
            get {
                return this.valorFieldField;
            }
            set {
                this.valorFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingDocumentDetailsResponse", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BillingIntegrat" +
        "ionsService")]
    public partial class BillingDocumentDetailsResponse {
        
        private BillingDocumentDetail[] detailsFieldField;
        
        private bool successFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BillingDocumentDetail[] detailsField {
            get {
                return this.detailsFieldField;
            }
            set {
                this.detailsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool successField {
            get {
                return this.successFieldField;
            }
            set {
                this.successFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingDocumentDetail", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BillingIntegratio" +
        "nsService")]
    public partial class BillingDocumentDetail {
        
        private System.DateTime dateFieldField;
        
        private string itemCodeFieldField;
        
        private string itemNameFieldField;
        
        private decimal quantityFieldField;
        
        private decimal totalValueFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dateField {
            get {
                return this.dateFieldField;
            }
            set {
                this.dateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string itemCodeField {
            get {
                return this.itemCodeFieldField;
            }
            set {
                this.itemCodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string itemNameField {
            get {
                return this.itemNameFieldField;
            }
            set {
                this.itemNameFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal quantityField {
            get {
                return this.quantityFieldField;
            }
            set {
                this.quantityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal totalValueField {
            get {
                return this.totalValueFieldField;
            }
            set {
                this.totalValueFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueReceiptRequest", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BillingIntegratio" +
        "nsService")]
    public partial class IssueReceiptRequest {
        
        private System.Nullable<int> billingSequenceIdFieldField;
        
        private System.DateTime dateFieldField;
        
        private int invoiceIdFieldField;
        
        private int organicUnitIdFieldField;
        
        private int organizationIdFieldField;
        
        private int paymentMethodFieldField;
        
        private System.Guid userIdFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> billingSequenceIdField {
            get {
                return this.billingSequenceIdFieldField;
            }
            set {
                this.billingSequenceIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dateField {
            get {
                return this.dateFieldField;
            }
            set {
                this.dateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int invoiceIdField {
            get {
                return this.invoiceIdFieldField;
            }
            set {
                this.invoiceIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int organicUnitIdField {
            get {
                return this.organicUnitIdFieldField;
            }
            set {
                this.organicUnitIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int organizationIdField {
            get {
                return this.organizationIdFieldField;
            }
            set {
                this.organizationIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int paymentMethodField {
            get {
                return this.paymentMethodFieldField;
            }
            set {
                this.paymentMethodFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid userIdField {
            get {
                return this.userIdFieldField;
            }
            set {
                this.userIdFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueReceiptResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BillingIntegrat" +
        "ionsService")]
    public partial class IssueReceiptResult {
        
        private IssueReceiptError errorFieldField;
        
        private System.Nullable<int> receiptIdFieldField;
        
        private string receiptNumberFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public IssueReceiptError errorField {
            get {
                return this.errorFieldField;
            }
            set {
                this.errorFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> receiptIdField {
            get {
                return this.receiptIdFieldField;
            }
            set {
                this.receiptIdFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string receiptNumberField {
            get {
                return this.receiptNumberFieldField;
            }
            set {
                this.receiptNumberFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueReceiptError", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BillingIntegrat" +
        "ionsService")]
    public partial class IssueReceiptError {
        
        private IssueReceiptErrors codeFieldField;
        
        private string messageFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public IssueReceiptErrors codeField {
            get {
                return this.codeFieldField;
            }
            set {
                this.codeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string messageField {
            get {
                return this.messageFieldField;
            }
            set {
                this.messageFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentAndScheduleRules", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Appointme" +
        "ntService")]
    public partial class AppointmentAndScheduleRules {
        
        private Appointment appointmentFieldField;
        
        private ScheduleRulesRequiringValidation[] scheduleRulesWithYesWithWarningConfirmationFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Appointment appointmentField {
            get {
                return this.appointmentFieldField;
            }
            set {
                this.appointmentFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ScheduleRulesRequiringValidation[] scheduleRulesWithYesWithWarningConfirmationField {
            get {
                return this.scheduleRulesWithYesWithWarningConfirmationFieldField;
            }
            set {
                this.scheduleRulesWithYesWithWarningConfirmationFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Appointment", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentServ" +
        "ice")]
    public partial class Appointment {
        
        private System.DateTime dateTimeFieldField;
        
        private int durationFieldField;
        
        private System.Nullable<long> idFieldField;
        
        private string observationsFieldField;
        
        private System.Nullable<int> personProviderIDFieldField;
        
        private System.Guid pkClinicalProcedureFieldField;
        
        private System.Guid pkScheduleDefinitionFieldField;
        
        private System.Guid pkScheduleOwnerFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dateTimeField {
            get {
                return this.dateTimeFieldField;
            }
            set {
                this.dateTimeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int durationField {
            get {
                return this.durationFieldField;
            }
            set {
                this.durationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<long> idField {
            get {
                return this.idFieldField;
            }
            set {
                this.idFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string observationsField {
            get {
                return this.observationsFieldField;
            }
            set {
                this.observationsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> personProviderIDField {
            get {
                return this.personProviderIDFieldField;
            }
            set {
                this.personProviderIDFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkClinicalProcedureField {
            get {
                return this.pkClinicalProcedureFieldField;
            }
            set {
                this.pkClinicalProcedureFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkScheduleDefinitionField {
            get {
                return this.pkScheduleDefinitionFieldField;
            }
            set {
                this.pkScheduleDefinitionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkScheduleOwnerField {
            get {
                return this.pkScheduleOwnerFieldField;
            }
            set {
                this.pkScheduleOwnerFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAppointmentsResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Appoin" +
        "tmentService")]
    public partial class CreateAppointmentsResult {
        
        private AppointmentViolatingScheduleRules[] appointmentsViolatingScheduleRuleFieldField;
        
        private Appointment[] scheduledAppointmentsFieldField;
        
        private Appointment[] unscheduledAppointmentsFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AppointmentViolatingScheduleRules[] appointmentsViolatingScheduleRuleField {
            get {
                return this.appointmentsViolatingScheduleRuleFieldField;
            }
            set {
                this.appointmentsViolatingScheduleRuleFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Appointment[] scheduledAppointmentsField {
            get {
                return this.scheduledAppointmentsFieldField;
            }
            set {
                this.scheduledAppointmentsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Appointment[] unscheduledAppointmentsField {
            get {
                return this.unscheduledAppointmentsFieldField;
            }
            set {
                this.unscheduledAppointmentsFieldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentViolatingScheduleRules", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyService" +
        "s.AppointmentService")]
    public partial class AppointmentViolatingScheduleRules {
        
        private Appointment appointmentFieldField;
        
        private InvalidScheduleRule[] invalidScheduleRulesFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Appointment appointmentField {
            get {
                return this.appointmentFieldField;
            }
            set {
                this.appointmentFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public InvalidScheduleRule[] invalidScheduleRulesField {
            get {
                return this.invalidScheduleRulesFieldField;
            }
            set {
                this.invalidScheduleRulesFieldField = value;
            }
        }
    }
}
