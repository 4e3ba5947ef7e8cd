namespace RaldeVan {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RaldeVan.IGarvaTecLegacyServices")]
    public interface IGarvaTecLegacyServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AgendaBService_CancelarAtividadesFuturas" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AgendaBService_CancelarAtividadesFuturasResponse" +
            "")]
        System.Threading.Tasks.Task<bool> AgendaBService_CancelarAtividadesFuturasAsync(System.Guid pkPatient, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AgendaBService_InserirMarcacaoClinicaAgenda" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AgendaBService_InserirMarcacaoClinicaAgendaRe" +
            "sponse")]
        System.Threading.Tasks.Task<InserirMarcacaoClinicaAgendaDTOResultado> AgendaBService_InserirMarcacaoClinicaAgendaAsync(
                    short tipoPk, 
                    short pk_tipo_marcacao, 
                    System.Guid idMarcacao, 
                    System.Guid id, 
                    System.Guid pk_tipo_slot, 
                    System.DateTime inicio, 
                    System.DateTime fim, 
                    System.Guid pkUtente, 
                    long npUtente, 
                    string nomeUtente, 
                    AgendaRulesRequiringValidation[] rulesToValidate, 
                    short marcada_por, 
                    short tipo_marcacao, 
                    short tipo_contacto, 
                    short forma_marcacao, 
                    System.Guid pk_local_realizacao, 
                    System.Guid pkOrganizacao, 
                    string utilizador_ins, 
                    long pkEntidade, 
                    System.Guid pkPlanoSaudeUtente, 
                    System.Guid pkUtilizador, 
                    long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AgendaViewerService_GetScheduleDefinitionO" +
            "nDateTime", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AgendaViewerService_GetScheduleDefinit" +
            "ionOnDateTimeResponse")]
        System.Threading.Tasks.Task<ScheduleDefinition> AgendaViewerService_GetScheduleDefinitionOnDateTimeAsync(System.Guid pkScheduleOwner, System.DateTime dateTime, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_AllAppointmentClinica" +
            "lProceduresAreValid", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_AllAppointmentCl" +
            "inicalProceduresAreValidResponse")]
        System.Threading.Tasks.Task<AppointmentClinicalProceduresValidationResult> AppointmentService_AllAppointmentClinicalProceduresAreValidAsync(System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkSlotType, System.DateTime startDateTime, System.Guid[] clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan, System.Nullable<int> professionalId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_CreateAppointmentAPI" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_CreateAppointmentAPIResponse" +
            "")]
        System.Threading.Tasks.Task<NewAppointmentResult> AppointmentService_CreateAppointmentAPIAsync(System.Guid PkAppointment, TipoMarcacaoAgenda PkAppointmentType, System.Guid PkOrganization, System.DateTime StartDateTime, int Duration, AppointmentPresenceState AppointmentPresenceState, string InsertUser, System.Guid PkScheduleOwner, AppointmentContactType AppointmentContactType, TipoMarcacaoProgramadaAgenda AppointmentType, AppointmentSchedulingSource AppointmentSchedulingSource, AppointmentScheduledBy AppointmentScheduledBy, bool FirstAppointment, bool ReplacementAppointment, bool EmergencyAppointment, System.Guid PkSlotType, System.Guid PkPatient, System.Guid PkPatientHealthPlan, string Observations, System.Guid PkPlaceOfRealisation, System.Nullable<int> ProfessionalId, System.Nullable<int> ResponsibleSpecialtyId, System.Nullable<int> ResponsbileOrganicUnitId, System.Guid[] ClinicalProcedurePks, System.Nullable<System.Guid> pkEpisode, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_TransferAppointment" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_TransferAppointmentResponse" +
            "")]
        System.Threading.Tasks.Task<bool> AppointmentService_TransferAppointmentAsync(System.Guid pkAppointment, System.Guid pkScheduleOwner, System.DateTime dateTime, int duration, int pkMotivo, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_UnscheduleAppointmen" +
            "tAPI", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_UnscheduleAppointmentAP" +
            "IResponse")]
        System.Threading.Tasks.Task<UnscheduleAppointmentsResult> AppointmentService_UnscheduleAppointmentAPIAsync(System.Guid pkAppointment, UnscheduleAppointmentReason unscheduleAppointmentReason, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_ValidateAgendaRules" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_ValidateAgendaRulesResponse" +
            "")]
        System.Threading.Tasks.Task<InvalidScheduleRule[]> AppointmentService_ValidateAgendaRulesAsync(System.Guid pkUser, System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkSlotType, System.DateTime startDateTime, int duration, System.Guid pkPlaceOfRealisation, System.Guid[] clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/CommunicationsService_SendEmailMessag" +
            "e", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/CommunicationsService_SendEmailMessageRespon" +
            "se")]
        System.Threading.Tasks.Task<bool> CommunicationsService_SendEmailMessageAsync(System.Guid userId, System.Nullable<System.Guid> patientId, int organizationId, string emailAddress, string emailMsg, string emailTitle, Anexo[] attachments, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/CommunicationsService_SendSmsMessage" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/CommunicationsService_SendSmsMessageResponse" +
            "")]
        System.Threading.Tasks.Task<bool> CommunicationsService_SendSmsMessageAsync(System.Guid userId, System.Guid patientId, int organizationId, string mobileNumber, string smsMsg, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ConfiguracaoUtilizadoresService_Atualiza" +
            "rHistoricoPasswordsUtilizador", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ConfiguracaoUtilizadoresService_Atualiza" +
            "rHistoricoPasswordsUtilizadorResponse")]
        System.Threading.Tasks.Task<bool> ConfiguracaoUtilizadoresService_AtualizarHistoricoPasswordsUtilizadorAsync(System.Guid pkUtilizador, long pkUtilizadorInt, string hashPwdAntiga, string hashPwdNova, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/DaltenoBillingService_CancelTeleconsult" +
            "ationClaim", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/DaltenoBillingService_CancelTeleconsult" +
            "ationClaimResponse")]
        System.Threading.Tasks.Task<DaltenoClaimResults> DaltenoBillingService_CancelTeleconsultationClaimAsync(System.Guid pkOrganization, int pkEntity, string claimId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/DaltenoBillingService_SimulateTeleconsu" +
            "ltationClaim", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/DaltenoBillingService_SimulateTeleconsu" +
            "ltationClaimResponse")]
        System.Threading.Tasks.Task<TeleconsultationClaimResult> DaltenoBillingService_SimulateTeleconsultationClaimAsync(string patientCardNumber, System.Guid pkOrganization, int pkEntity, System.Guid pkPatient, TeleconsultationClinicalProcedureBaseData[] teleconsultationClinicalProcedures, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/DaltenoBillingService_SubmitTeleconsul" +
            "tationClaim", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/DaltenoBillingService_SubmitTeleconsul" +
            "tationClaimResponse")]
        System.Threading.Tasks.Task<TeleconsultationClaimResult> DaltenoBillingService_SubmitTeleconsultationClaimAsync(string patientCardNumber, System.Guid pkOrganization, int pkEntity, System.Guid pkPatient, TeleconsultationClinicalProcedureBaseData[] teleconsultationClinicalProcedures, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/PatientService_CreatePatientSummaryRe" +
            "cord", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/PatientService_CreatePatientSummaryRec" +
            "ordResponse")]
        System.Threading.Tasks.Task<CreatePatientResult> PatientService_CreatePatientSummaryRecordAsync(PatientSummaryRecord patientSummaryRecord, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/RelatoriosService_GenerateIssuedDocu" +
            "mentPDF", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/RelatoriosService_GenerateIssuedDocu" +
            "mentPDFResponse")]
        System.Threading.Tasks.Task<byte[]> RelatoriosService_GenerateIssuedDocumentPDFAsync(int documentId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ScheduleOwnerService_GetAvailableSched" +
            "uleOwnersByClinicalProceduresAndAgreement", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ScheduleOwnerService_GetAvailableSched" +
            "uleOwnersByClinicalProceduresAndAgreementResponse")]
        System.Threading.Tasks.Task<GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse> ScheduleOwnerService_GetAvailableScheduleOwnersByClinicalProceduresAndAgreementAsync(System.Guid[] clinicalProceduresPk, int financialEntityCode, System.DateTime searchDate, System.Guid[] organizationsPk, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/SNSConector_ValidateSNS", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/SNSConector_ValidateSNSResponse")]
        System.Threading.Tasks.Task<SNSValidationResult> SNSConector_ValidateSNSAsync(long nationalHealthServiceNumber, System.Guid pkOrganization, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/TicketService_UpdateTicket", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/TicketService_UpdateTicketResponse")]
        System.Threading.Tasks.Task<TicketUpdateInfoResult> TicketService_UpdateTicketAsync(TicketUpdateInput ticketUpdateInput, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/UrgencyService_GetEmergencyRoomEpisode" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/UrgencyService_GetEmergencyRoomEpisodeRespon" +
            "se")]
        System.Threading.Tasks.Task<EmergencyRoomEpisodeDischarge> UrgencyService_GetEmergencyRoomEpisodeAsync(System.Guid pkPatient, bool healthProblemInformation, int triageProtocolId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/UrgencyService_ManageMedicalCareForPat" +
            "ient", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/UrgencyService_ManageMedicalCareForPat" +
            "ientResponse")]
        System.Threading.Tasks.Task<bool> UrgencyService_ManageMedicalCareForPatientAsync(System.Guid pkPatient, int patientId, System.Guid pkPersonDoctor, int pkEmergencyRoomEpisode, System.Guid pkUser, string message, int loggingSessionId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/UrgencyService_ManagePatientAdmissionR" +
            "oom", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/UrgencyService_ManagePatientAdmissionR" +
            "oomResponse")]
        System.Threading.Tasks.Task<ManagePatientAdmissionRoomResult> UrgencyService_ManagePatientAdmissionRoomAsync(AdmissionWaitingRoom admissionWaitingRoom, Scheduler scheduler, System.Guid pkPerson, long sqlUsername, BillingResponsibleParty billingResponsibleParty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/UrgencyService_ManagePatientsDischa" +
            "rge", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/UrgencyService_ManagePatientsDischa" +
            "rgeResponse")]
        System.Threading.Tasks.Task<EmergencyRoomEpisodeDischarge> UrgencyService_ManagePatientsDischargeAsync(EmergencyRoomEpisodeDischarge emergencyRoomEpisodeDischarge, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/UtentesBService_MergePatients", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/UtentesBService_MergePatientsResp" +
            "onse")]
        System.Threading.Tasks.Task<bool> UtentesBService_MergePatientsAsync(MergePatient source, MergePatient target, System.Guid pkUser, int organizationId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/UtentesBService_GetLastProcessNumber", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/UtentesBService_GetLastProces" +
            "sNumberResponse")]
        System.Threading.Tasks.Task<long> UtentesBService_GetLastProcessNumberAsync(bool inOrganization, System.Guid organizationPk, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetNumberOfVac" +
            "anciesWithFilters", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetNumberOfVac" +
            "anciesWithFiltersResponse")]
        System.Threading.Tasks.Task<FreeSlot[]> VacanciesSearchService_GetNumberOfVacanciesWithFiltersAsync(VacanciesFilterDetailed vacanciesFilterDetailed, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetVacancies", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetVacanci" +
            "esResponse")]
        System.Threading.Tasks.Task<VacanciesSearchResult> VacanciesSearchService_GetVacanciesAsync(VacanciesFilter vacanciesFilter, bool navigatePrevious, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetVacanciesB" +
            "etweenDates", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetVacanciesB" +
            "etweenDatesResponse")]
        System.Threading.Tasks.Task<VacanciesSearchResult> VacanciesSearchService_GetVacanciesBetweenDatesAsync(VacanciesFilter vacanciesFilter, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetVacanciesB" +
            "yNumber", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetVacanciesB" +
            "yNumberResponse")]
        System.Threading.Tasks.Task<VacanciesSearchResult> VacanciesSearchService_GetVacanciesByNumberAsync(VacanciesFilter vacanciesFilter, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetVacanciesB" +
            "etweenDatesWithFilters", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/VacanciesSearchService_GetVacanciesB" +
            "etweenDatesWithFiltersResponse")]
        System.Threading.Tasks.Task<FreeSlot[]> VacanciesSearchService_GetVacanciesBetweenDatesWithFiltersAsync(VacanciesFilterDetailed vacanciesFilterDetailed, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetInv" +
            "oices", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetInv" +
            "oicesResponse")]
        System.Threading.Tasks.Task<System.Guid[]> BillingIntegrationsEDIService_GetInvoicesAsync(System.Nullable<System.Guid> pkOrganization, int numberOfDocuments, string state, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetInv" +
            "oiceDetail", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetInv" +
            "oiceDetailResponse")]
        System.Threading.Tasks.Task<EDIDocumentResult> BillingIntegrationsEDIService_GetInvoiceDetailAsync(System.Guid pkInvoice, bool pdfIncluded, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_Chang" +
            "eInvoiceState", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_Chang" +
            "eInvoiceStateResponse")]
        System.Threading.Tasks.Task<bool> BillingIntegrationsEDIService_ChangeInvoiceStateAsync(System.Guid invoiceId, string state, string stateMessage, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetInv" +
            "oiceDocument", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetInv" +
            "oiceDocumentResponse")]
        System.Threading.Tasks.Task<byte[]> BillingIntegrationsEDIService_GetInvoiceDocumentAsync(System.Guid invoiceId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetCre" +
            "ditNotes", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetCre" +
            "ditNotesResponse")]
        System.Threading.Tasks.Task<System.Guid[]> BillingIntegrationsEDIService_GetCreditNotesAsync(System.Nullable<System.Guid> pkOrganization, int numberOfDocuments, string state, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetCre" +
            "ditNoteDetail", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetCre" +
            "ditNoteDetailResponse")]
        System.Threading.Tasks.Task<EDIDocumentResult> BillingIntegrationsEDIService_GetCreditNoteDetailAsync(System.Guid pkCreditNote, bool pdfIncluded, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_Chang" +
            "eCreditNoteState", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_Chang" +
            "eCreditNoteStateResponse")]
        System.Threading.Tasks.Task<bool> BillingIntegrationsEDIService_ChangeCreditNoteStateAsync(System.Guid creditNoteId, string state, string stateMessage, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetCre" +
            "ditNoteDocument", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsEDIService_GetCre" +
            "ditNoteDocumentResponse")]
        System.Threading.Tasks.Task<byte[]> BillingIntegrationsEDIService_GetCreditNoteDocumentAsync(System.Guid creditNoteId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_CriarEpisodio" +
            "Cirurgico", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_CriarEpisodio" +
            "CirurgicoResponse")]
        System.Threading.Tasks.Task<System.Nullable<System.Guid>> BlocoOperatorioService_CriarEpisodioCirurgicoAsync(System.Guid pkUtente, int pkOrganizacao, System.Nullable<System.Guid> pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao, DefinitionContextInfo definitionContextInfo, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_ActualizarMa" +
            "rcacaoCirurgia", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_ActualizarMa" +
            "rcacaoCirurgiaResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_ActualizarMarcacaoCirurgiaAsync(System.Guid pkEpisodio, System.Guid pkMarcacao, System.DateTime dataMarcacao, System.Guid pkAgenda, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryStat" +
            "es", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryStat" +
            "esResponse")]
        System.Threading.Tasks.Task<EstadoEpisodioCirurgico[]> BlocoOperatorioService_GetSurgeryStatesAsync(System.Guid pkEpisodio, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_CriarCirurgiaU" +
            "tente", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_CriarCirurgiaU" +
            "tenteResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_CriarCirurgiaUtenteAsync(System.Guid pkEpisodio, int organizationId, long sqlUsername, DefinitionContextInfo definitionContextInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_CriarCirurgiaU" +
            "tenteIgnoraDadosProposta", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_CriarCirurgiaU" +
            "tenteIgnoraDadosPropostaResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_CriarCirurgiaUtenteIgnoraDadosPropostaAsync(System.Guid pkEpisodio, int organizationId, long sqlUsername, DefinitionContextInfo definitionContextInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AgendaBService_CalculaValoresActovalraLi" +
            "os", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AgendaBService_CalculaValoresActovalraLi" +
            "osResponse")]
        System.Threading.Tasks.Task<AgendaBService_CalculaValoresActovalraLiosResponse> AgendaBService_CalculaValoresActovalraLiosAsync(AgendaBService_CalculaValoresActovalraLiosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_AddSurgeryCl" +
            "inicalActs", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_AddSurgeryCl" +
            "inicalActsResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_AddSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid pkEpisodio, System.Guid pkContacto, System.Guid pkOrganizacao, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryCl" +
            "inicalActs", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryCl" +
            "inicalActsResponse")]
        System.Threading.Tasks.Task<ProcedimentoCirurgico[]> BlocoOperatorioService_GetSurgeryClinicalActsAsync(System.Guid pkEpisodio, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_DeleteSurgery" +
            "ClinicalActs", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_DeleteSurgery" +
            "ClinicalActsResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_DeleteSurgeryClinicalActsAsync(System.Guid[] patientClinicalActs, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_AddSurgeryCl" +
            "inicalConsumptions", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_AddSurgeryCl" +
            "inicalConsumptionsResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_AddSurgeryClinicalConsumptionsAsync(ConsumoCirurgico[] clinicalConsumptions, System.Guid pkEpisodio, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryCl" +
            "inicalConsumptions", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryCl" +
            "inicalConsumptionsResponse")]
        System.Threading.Tasks.Task<ConsumoCirurgico[]> BlocoOperatorioService_GetSurgeryClinicalConsumptionsAsync(System.Guid pkEpisodio, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_AddSurgeryDia" +
            "gnosis", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_AddSurgeryDia" +
            "gnosisResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_AddSurgeryDiagnosisAsync(DiagnosticoCirurgico[] diagnosis, System.Guid pkEpisodio, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryDia" +
            "gnosis", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryDia" +
            "gnosisResponse")]
        System.Threading.Tasks.Task<DiagnosticoCirurgico[]> BlocoOperatorioService_GetSurgeryDiagnosisAsync(System.Guid pkEpisodio, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/StocksService_ActualizarStockConsumo" +
            "s", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/StocksService_ActualizarStockConsumo" +
            "sResponse")]
        System.Threading.Tasks.Task<ValidaConsumoResultado> StocksService_ActualizarStockConsumosAsync(Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, System.Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo1 definitionContextInfo, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/StocksService_ValidarStockConsumos" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/StocksService_ValidarStockConsumos" +
            "Response")]
        System.Threading.Tasks.Task<ValidaConsumoResultado> StocksService_ValidarStockConsumosAsync(Consumo[] consumos, bool consumosParaGravacao, bool validaLote, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo1 definitionContextInfo, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_GetOrCreatePa" +
            "tientEncounter", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_GetOrCreatePa" +
            "tientEncounterResponse")]
        System.Threading.Tasks.Task<GetPatientEncounterResponse> ProcessoClinicoService_GetOrCreatePatientEncounterAsync(EncounterContextInfo encounterInfo, FindEncounterOptions encounterOptions, System.Nullable<System.Guid> pkSchedulePlace, BillingResponsibleParty1 paymentInfo, System.Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_VerificaExis" +
            "tenciaPatologiaUtente", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_VerificaExis" +
            "tenciaPatologiaUtenteResponse")]
        System.Threading.Tasks.Task<bool> ProcessoClinicoService_VerificaExistenciaPatologiaUtenteAsync(System.Guid pkUtente, System.Guid pkPatologia, bool ativa, System.Nullable<short> parteCorpoHumano, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_InserePatolo" +
            "gia", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_InserePatolo" +
            "giaResponse")]
        System.Threading.Tasks.Task<bool> ProcessoClinicoService_InserePatologiaAsync(System.Guid pk, System.Guid pkUtente, System.Guid pkPatologia, System.Guid pkContacto, string codigo, System.Guid classificacao, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryReq" +
            "uestTeamMembersBySurgicalEpisode", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_GetSurgeryReq" +
            "uestTeamMembersBySurgicalEpisodeResponse")]
        System.Threading.Tasks.Task<MembroEquipa[]> BlocoOperatorioService_GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync(System.Guid pkEpisodio, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_AddSurgeryTea" +
            "mMember", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_AddSurgeryTea" +
            "mMemberResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_AddSurgeryTeamMemberAsync(System.Guid pkCirurgiaUtente, MembroEquipa membroEquipa, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_DeleteSurgery" +
            "TeamMember", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_DeleteSurgery" +
            "TeamMemberResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_DeleteSurgeryTeamMemberAsync(System.Guid pkTeamMember, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_UpdateSurgery" +
            "TeamMember", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BlocoOperatorioService_UpdateSurgery" +
            "TeamMemberResponse")]
        System.Threading.Tasks.Task<bool> BlocoOperatorioService_UpdateSurgeryTeamMemberAsync(MembroEquipa membroEquipa, MembroEquipa oldMembroEquipa, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoBService_GetPrescriptio" +
            "nsToExtend", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoBService_GetPrescriptio" +
            "nsToExtendResponse")]
        System.Threading.Tasks.Task<PrescriptionToExtend[]> ProcessoClinicoBService_GetPrescriptionsToExtendAsync(long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoBService_PlanificarPres" +
            "cricoesContinuasPlanoCuidados", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoBService_PlanificarPres" +
            "cricoesContinuasPlanoCuidadosResponse")]
        System.Threading.Tasks.Task<bool> ProcessoClinicoBService_PlanificarPrescricoesContinuasPlanoCuidadosAsync(PrescriptionToExtend[] listPrescriptions, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoBService_GetEpisodesP" +
            "rescriptionChanged", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoBService_GetEpisodesP" +
            "rescriptionChangedResponse")]
        System.Threading.Tasks.Task<EpisodesPrescriptionChanged[]> ProcessoClinicoBService_GetEpisodesPrescriptionChangedAsync(long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_EpisodeIntern" +
            "alPrescriptionUpdate", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_EpisodeIntern" +
            "alPrescriptionUpdateResponse")]
        System.Threading.Tasks.Task<bool> ProcessoClinicoService_EpisodeInternalPrescriptionUpdateAsync(System.Guid episodeId, bool prescriptionChanged, NursingPrescriptionDomainEnum1 nursingPrescriptionDomainEnum, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_HasPatientsTh" +
            "erapeuticSuspended", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_HasPatientsTh" +
            "erapeuticSuspendedResponse")]
        System.Threading.Tasks.Task<UtenteTerapeuticaSuspensa[]> ProcessoClinicoService_HasPatientsTherapeuticSuspendedAsync(TherapeuticChanges[] therapeuticChanges, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_AddPatientCustomForm" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_AddPatientCustomForm" +
            "Response")]
        System.Threading.Tasks.Task<bool> ProcessoClinicoService_AddPatientCustomFormAsync(PatientCustomForm patientCustomForm, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ActovalraLiosService_IssueExamRequis" +
            "itionTranscription", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ActovalraLiosService_IssueExamRequis" +
            "itionTranscriptionResponse")]
        System.Threading.Tasks.Task<IssueExamTranscriptionResult> ActovalraLiosService_IssueExamRequisitionTranscriptionAsync(IssueExamTranscription issueExamTranscription, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_CreateAppointmen" +
            "ts", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_CreateAppointmen" +
            "tsResponse")]
        System.Threading.Tasks.Task<CreateAppointmentsResult1> AppointmentService_CreateAppointmentsAsync(AppointmentAndScheduleRules[] appointmentAndScheduleRules, System.Guid pkPatient, int financialEntityCode, System.Nullable<System.Guid> pkHealthPlan, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_UnscheduleAppoint" +
            "ments", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/AppointmentService_UnscheduleAppoint" +
            "mentsResponse")]
        System.Threading.Tasks.Task<UnscheduleAppointmentsResult> AppointmentService_UnscheduleAppointmentsAsync(System.Guid[] appointmentPks, UnscheduleAppointmentReason unscheduleAppointmentReason, Provider provider, UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/PatientBillingService_CreatePatientHe" +
            "althPlanByFinancialEntity", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/PatientBillingService_CreatePatientHe" +
            "althPlanByFinancialEntityResponse")]
        System.Threading.Tasks.Task<CreatePatientHealthPlanByFinancialEntityResult> PatientBillingService_CreatePatientHealthPlanByFinancialEntityAsync(System.Guid pkPatient, int financialEntityCode, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/PatientBillingHistoryService_GetPati" +
            "entBillingIssuedDocument", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/PatientBillingHistoryService_GetPati" +
            "entBillingIssuedDocumentResponse")]
        System.Threading.Tasks.Task<byte[]> PatientBillingHistoryService_GetPatientBillingIssuedDocumentAsync(System.Guid pkIssuedDocument, System.Guid pkPatient, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/FaturacaoService_GetBillingMoment" +
            "", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/FaturacaoService_GetBillingMoment" +
            "Response")]
        System.Threading.Tasks.Task<MomentoFaturacao> FaturacaoService_GetBillingMomentAsync(System.Guid pkAppointment, int organizationId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsService_GetBilling" +
            "DocumentDetails", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsService_GetBilling" +
            "DocumentDetailsResponse")]
        BillingDocumentDetailsResponse BillingIntegrationsService_GetBillingDocumentDetails(BillingDocumentTypes billingDocType, int billingDocId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsService_GetBilling" +
            "DocumentDetails", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsService_GetBilling" +
            "DocumentDetailsResponse")]
        System.Threading.Tasks.Task<BillingDocumentDetailsResponse> BillingIntegrationsService_GetBillingDocumentDetailsAsync(BillingDocumentTypes billingDocType, int billingDocId, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/SNSConectorService_AddElectronicExamRe" +
            "sultStateActions", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/SNSConectorService_AddElectronicExamRe" +
            "sultStateActionsResponse")]
        bool SNSConectorService_AddElectronicExamResultStateActions(System.DateTime actionDate, ResultIntegrationState integrationState, int pkElectronicExamRequestImportDetail, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/SNSConectorService_AddElectronicExamRe" +
            "sultStateActions", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/SNSConectorService_AddElectronicExamRe" +
            "sultStateActionsResponse")]
        System.Threading.Tasks.Task<bool> SNSConectorService_AddElectronicExamResultStateActionsAsync(System.DateTime actionDate, ResultIntegrationState integrationState, int pkElectronicExamRequestImportDetail, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsService_IssueRece" +
            "ipt", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsService_IssueRece" +
            "iptResponse")]
        IssueReceiptResult BillingIntegrationsService_IssueReceipt(IssueReceiptRequest request, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsService_IssueRece" +
            "ipt", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/BillingIntegrationsService_IssueRece" +
            "iptResponse")]
        System.Threading.Tasks.Task<IssueReceiptResult> BillingIntegrationsService_IssueReceiptAsync(IssueReceiptRequest request, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/SNSConectorService_RemoverFicheiroMe" +
            "diaResultadoExameESP", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/SNSConectorService_RemoverFicheiroMe" +
            "diaResultadoExameESPResponse")]
        bool SNSConectorService_RemoverFicheiroMediaResultadoExameESP(int pkElectronicExamRequestImportDetail, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/SNSConectorService_RemoverFicheiroMe" +
            "diaResultadoExameESP", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/SNSConectorService_RemoverFicheiroMe" +
            "diaResultadoExameESPResponse")]
        System.Threading.Tasks.Task<bool> SNSConectorService_RemoverFicheiroMediaResultadoExameESPAsync(int pkElectronicExamRequestImportDetail, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ActovalraLiosService_AtualizaResulta" +
            "dosAtoClinico", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ActovalraLiosService_AtualizaResulta" +
            "dosAtoClinicoResponse")]
        bool ActovalraLiosService_AtualizaResultadosAtoClinico(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, System.Guid pkAgrupador, int idContacto, System.DateTime dataResultado, ResultadoAtoClinico[] resultados, bool integrado, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/ActovalraLiosService_AtualizaResulta" +
            "dosAtoClinico", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/ActovalraLiosService_AtualizaResulta" +
            "dosAtoClinicoResponse")]
        System.Threading.Tasks.Task<bool> ActovalraLiosService_AtualizaResultadosAtoClinicoAsync(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, System.Guid pkAgrupador, int idContacto, System.DateTime dataResultado, ResultadoAtoClinico[] resultados, bool integrado, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/MediaService_AddNewPatientExternalDo" +
            "cumentMedia", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/MediaService_AddNewPatientExternalDo" +
            "cumentMediaResponse")]
        bool MediaService_AddNewPatientExternalDocumentMedia(MediaMetadata requestMetadata, MediaData requestMediaData, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/MediaService_AddNewPatientExternalDo" +
            "cumentMedia", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/MediaService_AddNewPatientExternalDo" +
            "cumentMediaResponse")]
        System.Threading.Tasks.Task<bool> MediaService_AddNewPatientExternalDocumentMediaAsync(MediaMetadata requestMetadata, MediaData requestMediaData, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/MediaService_UpdatePatientMedia", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/MediaService_UpdatePatientMedia" +
            "Response")]
        bool MediaService_UpdatePatientMedia(PatientMedia patientMedia, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/MediaService_UpdatePatientMedia", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/MediaService_UpdatePatientMedia" +
            "Response")]
        System.Threading.Tasks.Task<bool> MediaService_UpdatePatientMediaAsync(PatientMedia patientMedia, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/MediaService_GetPatientMedia", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/MediaService_GetPatientMedia" +
            "Response")]
        PatientMedia[] MediaService_GetPatientMedia(System.Guid pkPatient, System.Guid pkOriginalRecord, int originalTableId, bool loadMedia, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/MediaService_GetPatientMedia", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/MediaService_GetPatientMedia" +
            "Response")]
        System.Threading.Tasks.Task<PatientMedia[]> MediaService_GetPatientMediaAsync(System.Guid pkPatient, System.Guid pkOriginalRecord, int originalTableId, bool loadMedia, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/TarefasService_InsertTask", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/TarefasService_InsertTaskResponse" +
            "")]
        TaskId TarefasService_InsertTask(System.Guid pkUtente, Tarefa tarefa, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/TarefasService_InsertTask", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/TarefasService_InsertTaskResponse" +
            "")]
        System.Threading.Tasks.Task<TaskId> TarefasService_InsertTaskAsync(System.Guid pkUtente, Tarefa tarefa, long sqlUsername);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarvaTecLegacyServices/M1InvoicingService_IssueInvoice", ReplyAction="http://tempuri.org/IGarvaTecLegacyServices/M1InvoicingService_IssueI" +
            "nvoiceResponse")]
        System.Threading.Tasks.Task M1InvoicingService_IssueInvoiceAsync(System.Guid pkEpisode, System.Guid pkOrganization, long sqlUsername);
    }
}
