namespace RaldeVan {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomFormResponse", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClini" +
        "coService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Tarefa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TipoTarefa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskId))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MediaMetadata))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Tipo_Media))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MediaData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResultadoAtoClinico[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResultadoAtoClinico))]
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
    public class CustomFormResponse {
        
        private System.Guid pkCustomFormResponseFieldField;
        
        private object valueFieldField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkCustomFormResponseField {
            get {
                return this.pkCustomFormResponseFieldField;
            }
            set {
                this.pkCustomFormResponseFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public object valueField {
            get {
                return this.valueFieldField;
            }
            set {
                this.valueFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tarefa", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.TarefasService" +
        "")]
    public class Tarefa {
        
        private System.Guid infoComplementarFieldField;
        
        private string nomeUtenteFieldField;
        
        private long npUtenteFieldField;
        
        private string observacoesFieldField;
        
        private System.Nullable<System.Guid> pkEspecialidadeFieldField;
        
        private System.Guid pkInstalacaoFieldField;
        
        private System.Guid pkLocalUtilizadorDestinoFieldField;
        
        private System.Guid pkOrganizacaoFieldField;
        
        private System.Guid pkPessoaDestinoFieldField;
        
        private System.Guid pkTipoTarefaFieldField;
        
        private System.Nullable<System.Guid> pkUnidadeOrganicaFieldField;
        
        private System.Guid pkUtilizadorDestinoFieldField;
        
        private System.Guid pkUtilizadorOrigemFieldField;
        
        private System.Nullable<bool> referenciadoSNSFieldField;
        
        private TipoTarefa tipoTarefaFieldField;
        
        private string utilizadorInsFieldField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid infoComplementarField {
            get {
                return this.infoComplementarFieldField;
            }
            set {
                this.infoComplementarFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeUtenteField {
            get {
                return this.nomeUtenteFieldField;
            }
            set {
                this.nomeUtenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long npUtenteField {
            get {
                return this.npUtenteFieldField;
            }
            set {
                this.npUtenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string observacoesField {
            get {
                return this.observacoesFieldField;
            }
            set {
                this.observacoesFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkEspecialidadeField {
            get {
                return this.pkEspecialidadeFieldField;
            }
            set {
                this.pkEspecialidadeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkInstalacaoField {
            get {
                return this.pkInstalacaoFieldField;
            }
            set {
                this.pkInstalacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkLocalUtilizadorDestinoField {
            get {
                return this.pkLocalUtilizadorDestinoFieldField;
            }
            set {
                this.pkLocalUtilizadorDestinoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkOrganizacaoField {
            get {
                return this.pkOrganizacaoFieldField;
            }
            set {
                this.pkOrganizacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkPessoaDestinoField {
            get {
                return this.pkPessoaDestinoFieldField;
            }
            set {
                this.pkPessoaDestinoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkTipoTarefaField {
            get {
                return this.pkTipoTarefaFieldField;
            }
            set {
                this.pkTipoTarefaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkUnidadeOrganicaField {
            get {
                return this.pkUnidadeOrganicaFieldField;
            }
            set {
                this.pkUnidadeOrganicaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkUtilizadorDestinoField {
            get {
                return this.pkUtilizadorDestinoFieldField;
            }
            set {
                this.pkUtilizadorDestinoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkUtilizadorOrigemField {
            get {
                return this.pkUtilizadorOrigemFieldField;
            }
            set {
                this.pkUtilizadorOrigemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> referenciadoSNSField {
            get {
                return this.referenciadoSNSFieldField;
            }
            set {
                this.referenciadoSNSFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TipoTarefa tipoTarefaField {
            get {
                return this.tipoTarefaFieldField;
            }
            set {
                this.tipoTarefaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string utilizadorInsField {
            get {
                return this.utilizadorInsFieldField;
            }
            set {
                this.utilizadorInsFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskId", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.TarefasService" +
        "")]
    public class TaskId {
        
        private long numberFieldField;
        
        private System.Guid pkFieldField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long numberField {
            get {
                return this.numberFieldField;
            }
            set {
                this.numberFieldField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MediaMetadata", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.MediaServic" +
        "e")]
    public class MediaMetadata {
        
        private string codigoFieldField;
        
        private System.DateTime dataFieldField;
        
        private System.DateTime data_insFieldField;
        
        private System.Nullable<bool> imagem_externa_importadaFieldField;
        
        private string legendaFieldField;
        
        private string link_mediaFieldField;
        
        private string observacoes_foliculos_ecografiaFieldField;
        
        private string obsrvacoesFieldField;
        
        private System.Guid pkFieldField;
        
        private System.Nullable<System.Guid> pk_equipamentoFieldField;
        
        private System.Nullable<System.Guid> pk_familiaFieldField;
        
        private System.Guid pk_registo_origemFieldField;
        
        private System.Nullable<int> pk_registo_origem_intFieldField;
        
        private long pk_tabela_origemFieldField;
        
        private Tipo_Media pk_tipo_mediaFieldField;
        
        private System.Nullable<System.Guid> pk_utenteFieldField;
        
        private string propriedades_dicomFieldField;
        
        private bool sys_deletedFieldField;
        
        private System.Nullable<long> utilizador_insFieldField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codigoField {
            get {
                return this.codigoFieldField;
            }
            set {
                this.codigoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dataField {
            get {
                return this.dataFieldField;
            }
            set {
                this.dataFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime data_insField {
            get {
                return this.data_insFieldField;
            }
            set {
                this.data_insFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> imagem_externa_importadaField {
            get {
                return this.imagem_externa_importadaFieldField;
            }
            set {
                this.imagem_externa_importadaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string legendaField {
            get {
                return this.legendaFieldField;
            }
            set {
                this.legendaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string link_mediaField {
            get {
                return this.link_mediaFieldField;
            }
            set {
                this.link_mediaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string observacoes_foliculos_ecografiaField {
            get {
                return this.observacoes_foliculos_ecografiaFieldField;
            }
            set {
                this.observacoes_foliculos_ecografiaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string obsrvacoesField {
            get {
                return this.obsrvacoesFieldField;
            }
            set {
                this.obsrvacoesFieldField = value;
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
        public System.Nullable<System.Guid> pk_equipamentoField {
            get {
                return this.pk_equipamentoFieldField;
            }
            set {
                this.pk_equipamentoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_familiaField {
            get {
                return this.pk_familiaFieldField;
            }
            set {
                this.pk_familiaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pk_registo_origemField {
            get {
                return this.pk_registo_origemFieldField;
            }
            set {
                this.pk_registo_origemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_registo_origem_intField {
            get {
                return this.pk_registo_origem_intFieldField;
            }
            set {
                this.pk_registo_origem_intFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long pk_tabela_origemField {
            get {
                return this.pk_tabela_origemFieldField;
            }
            set {
                this.pk_tabela_origemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Tipo_Media pk_tipo_mediaField {
            get {
                return this.pk_tipo_mediaFieldField;
            }
            set {
                this.pk_tipo_mediaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_utenteField {
            get {
                return this.pk_utenteFieldField;
            }
            set {
                this.pk_utenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string propriedades_dicomField {
            get {
                return this.propriedades_dicomFieldField;
            }
            set {
                this.propriedades_dicomFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool sys_deletedField {
            get {
                return this.sys_deletedFieldField;
            }
            set {
                this.sys_deletedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<long> utilizador_insField {
            get {
                return this.utilizador_insFieldField;
            }
            set {
                this.utilizador_insFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MediaData", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.MediaServic" +
        "e")]
    public class MediaData {
        
        private byte[] mediaFieldField;
        
        private System.Guid pkFieldField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] mediaField {
            get {
                return this.mediaFieldField;
            }
            set {
                this.mediaFieldField = value;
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
    }
}
