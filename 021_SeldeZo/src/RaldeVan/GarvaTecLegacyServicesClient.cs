namespace RaldeVan {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public class GarvaTecLegacyServicesClient : System.ServiceModel.ClientBase<RaldeVan.IGarvaTecLegacyServices>, RaldeVan.IGarvaTecLegacyServices {

        /// <summary>
        /// Initializes a new instance of the <see cref="GarvaTecLegacyServicesClient"/> class.
        /// </summary>
        public GarvaTecLegacyServicesClient() : 
                base(GarvaTecLegacyServicesClient.GetDefaultBinding(), GarvaTecLegacyServicesClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices.ToString();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GarvaTecLegacyServicesClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        public GarvaTecLegacyServicesClient(EndpointConfiguration endpointConfiguration) : 
                base(GarvaTecLegacyServicesClient.GetBindingForEndpoint(endpointConfiguration), GarvaTecLegacyServicesClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GarvaTecLegacyServicesClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public GarvaTecLegacyServicesClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GarvaTecLegacyServicesClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GarvaTecLegacyServicesClient"/> class.
        /// </summary>
        /// <param name="endpointConfiguration">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public GarvaTecLegacyServicesClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GarvaTecLegacyServicesClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GarvaTecLegacyServicesClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public GarvaTecLegacyServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<bool> AgendaBService_CancelarAtividadesFuturasAsync(System.Guid pkPatient, long sqlUsername) {
            return base.Channel.AgendaBService_CancelarAtividadesFuturasAsync(pkPatient, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.InserirMarcacaoClinicaAgendaDTOResultado> AgendaBService_InserirMarcacaoClinicaAgendaAsync(short tipoPk, short pk_tipo_marcacao, System.Guid idMarcacao, System.Guid id, System.Guid pk_tipo_slot, System.DateTime inicio, System.DateTime fim, System.Guid pkUtente, long npUtente, string nomeUtente, RaldeVan.AgendaRulesRequiringValidation[] rulesToValidate, short marcada_por, short tipo_marcacao, short tipo_contacto, short forma_marcacao, System.Guid pk_local_realizacao, System.Guid pkOrganizacao, string utilizador_ins, long pkEntidade, System.Guid pkPlanoSaudeUtente, System.Guid pkUtilizador, long sqlUsername) {
            return base.Channel.AgendaBService_InserirMarcacaoClinicaAgendaAsync(tipoPk, pk_tipo_marcacao, idMarcacao, id, pk_tipo_slot, inicio, fim, pkUtente, npUtente, nomeUtente, rulesToValidate, marcada_por, tipo_marcacao, tipo_contacto, forma_marcacao, pk_local_realizacao, pkOrganizacao, utilizador_ins, pkEntidade, pkPlanoSaudeUtente, pkUtilizador, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.ScheduleDefinition> AgendaViewerService_GetScheduleDefinitionOnDateTimeAsync(System.Guid pkScheduleOwner, System.DateTime dateTime, long sqlUsername) {
            return base.Channel.AgendaViewerService_GetScheduleDefinitionOnDateTimeAsync(pkScheduleOwner, dateTime, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.AppointmentClinicalProceduresValidationResult> AppointmentService_AllAppointmentClinicalProceduresAreValidAsync(System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkSlotType, System.DateTime startDateTime, System.Guid[] clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan, System.Nullable<int> professionalId, long sqlUsername) {
            return base.Channel.AppointmentService_AllAppointmentClinicalProceduresAreValidAsync(pkScheduleOwner, pkPatient, pkSlotType, startDateTime, clinicalProcedurePks, financialEntity, pkHealthPlan, professionalId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.NewAppointmentResult> AppointmentService_CreateAppointmentAPIAsync(System.Guid PkAppointment, RaldeVan.TipoMarcacaoAgenda PkAppointmentType, System.Guid PkOrganization, System.DateTime StartDateTime, int Duration, RaldeVan.AppointmentPresenceState AppointmentPresenceState, string InsertUser, System.Guid PkScheduleOwner, RaldeVan.AppointmentContactType AppointmentContactType, RaldeVan.TipoMarcacaoProgramadaAgenda AppointmentType, RaldeVan.AppointmentSchedulingSource AppointmentSchedulingSource, RaldeVan.AppointmentScheduledBy AppointmentScheduledBy, bool FirstAppointment, bool ReplacementAppointment, bool EmergencyAppointment, System.Guid PkSlotType, System.Guid PkPatient, System.Guid PkPatientHealthPlan, string Observations, System.Guid PkPlaceOfRealisation, System.Nullable<int> ProfessionalId, System.Nullable<int> ResponsibleSpecialtyId, System.Nullable<int> ResponsbileOrganicUnitId, System.Guid[] ClinicalProcedurePks, System.Nullable<System.Guid> pkEpisode, long sqlUsername) {
            return base.Channel.AppointmentService_CreateAppointmentAPIAsync(PkAppointment, PkAppointmentType, PkOrganization, StartDateTime, Duration, AppointmentPresenceState, InsertUser, PkScheduleOwner, AppointmentContactType, AppointmentType, AppointmentSchedulingSource, AppointmentScheduledBy, FirstAppointment, ReplacementAppointment, EmergencyAppointment, PkSlotType, PkPatient, PkPatientHealthPlan, Observations, PkPlaceOfRealisation, ProfessionalId, ResponsibleSpecialtyId, ResponsbileOrganicUnitId, ClinicalProcedurePks, pkEpisode, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> AppointmentService_TransferAppointmentAsync(System.Guid pkAppointment, System.Guid pkScheduleOwner, System.DateTime dateTime, int duration, int pkMotivo, long sqlUsername) {
            return base.Channel.AppointmentService_TransferAppointmentAsync(pkAppointment, pkScheduleOwner, dateTime, duration, pkMotivo, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.UnscheduleAppointmentsResult> AppointmentService_UnscheduleAppointmentAPIAsync(System.Guid pkAppointment, RaldeVan.UnscheduleAppointmentReason unscheduleAppointmentReason, RaldeVan.AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, long sqlUsername) {
            return base.Channel.AppointmentService_UnscheduleAppointmentAPIAsync(pkAppointment, unscheduleAppointmentReason, appointmentNursingInterventionOptions, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.InvalidScheduleRule[]> AppointmentService_ValidateAgendaRulesAsync(System.Guid pkUser, System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkSlotType, System.DateTime startDateTime, int duration, System.Guid pkPlaceOfRealisation, System.Guid[] clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan, long sqlUsername) {
            return base.Channel.AppointmentService_ValidateAgendaRulesAsync(pkUser, pkScheduleOwner, pkPatient, pkOrganization, pkSlotType, startDateTime, duration, pkPlaceOfRealisation, clinicalProcedurePks, financialEntity, pkHealthPlan, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> CommunicationsService_SendEmailMessageAsync(System.Guid userId, System.Nullable<System.Guid> patientId, int organizationId, string emailAddress, string emailMsg, string emailTitle, RaldeVan.Anexo[] attachments, long sqlUsername) {
            return base.Channel.CommunicationsService_SendEmailMessageAsync(userId, patientId, organizationId, emailAddress, emailMsg, emailTitle, attachments, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> CommunicationsService_SendSmsMessageAsync(System.Guid userId, System.Guid patientId, int organizationId, string mobileNumber, string smsMsg, long sqlUsername) {
            return base.Channel.CommunicationsService_SendSmsMessageAsync(userId, patientId, organizationId, mobileNumber, smsMsg, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> ConfiguracaoUtilizadoresService_AtualizarHistoricoPasswordsUtilizadorAsync(System.Guid pkUtilizador, long pkUtilizadorInt, string hashPwdAntiga, string hashPwdNova, long sqlUsername) {
            return base.Channel.ConfiguracaoUtilizadoresService_AtualizarHistoricoPasswordsUtilizadorAsync(pkUtilizador, pkUtilizadorInt, hashPwdAntiga, hashPwdNova, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.DaltenoClaimResults> DaltenoBillingService_CancelTeleconsultationClaimAsync(System.Guid pkOrganization, int pkEntity, string claimId, long sqlUsername) {
            return base.Channel.DaltenoBillingService_CancelTeleconsultationClaimAsync(pkOrganization, pkEntity, claimId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.TeleconsultationClaimResult> DaltenoBillingService_SimulateTeleconsultationClaimAsync(string patientCardNumber, System.Guid pkOrganization, int pkEntity, System.Guid pkPatient, RaldeVan.TeleconsultationClinicalProcedureBaseData[] teleconsultationClinicalProcedures, long sqlUsername) {
            return base.Channel.DaltenoBillingService_SimulateTeleconsultationClaimAsync(patientCardNumber, pkOrganization, pkEntity, pkPatient, teleconsultationClinicalProcedures, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.TeleconsultationClaimResult> DaltenoBillingService_SubmitTeleconsultationClaimAsync(string patientCardNumber, System.Guid pkOrganization, int pkEntity, System.Guid pkPatient, RaldeVan.TeleconsultationClinicalProcedureBaseData[] teleconsultationClinicalProcedures, long sqlUsername) {
            return base.Channel.DaltenoBillingService_SubmitTeleconsultationClaimAsync(patientCardNumber, pkOrganization, pkEntity, pkPatient, teleconsultationClinicalProcedures, sqlUsername);
        }
        
        /// <summary>
        /// CreatePatientSummaryRecord
        /// </summary>
        public System.Threading.Tasks.Task<RaldeVan.CreatePatientResult> PatientService_CreatePatientSummaryRecordAsync(RaldeVan.PatientSummaryRecord patientSummaryRecord, long sqlUsername) {
            return base.Channel.PatientService_CreatePatientSummaryRecordAsync(patientSummaryRecord, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<byte[]> RelatoriosService_GenerateIssuedDocumentPDFAsync(int documentId, long sqlUsername) {
            return base.Channel.RelatoriosService_GenerateIssuedDocumentPDFAsync(documentId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse> ScheduleOwnerService_GetAvailableScheduleOwnersByClinicalProceduresAndAgreementAsync(System.Guid[] clinicalProceduresPk, int financialEntityCode, System.DateTime searchDate, System.Guid[] organizationsPk, long sqlUsername) {
            return base.Channel.ScheduleOwnerService_GetAvailableScheduleOwnersByClinicalProceduresAndAgreementAsync(clinicalProceduresPk, financialEntityCode, searchDate, organizationsPk, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.SNSValidationResult> SNSConector_ValidateSNSAsync(long nationalHealthServiceNumber, System.Guid pkOrganization, long sqlUsername) {
            return base.Channel.SNSConector_ValidateSNSAsync(nationalHealthServiceNumber, pkOrganization, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.TicketUpdateInfoResult> TicketService_UpdateTicketAsync(RaldeVan.TicketUpdateInput ticketUpdateInput, long sqlUsername) {
            return base.Channel.TicketService_UpdateTicketAsync(ticketUpdateInput, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.EmergencyRoomEpisodeDischarge> UrgencyService_GetEmergencyRoomEpisodeAsync(System.Guid pkPatient, bool healthProblemInformation, int triageProtocolId, long sqlUsername) {
            return base.Channel.UrgencyService_GetEmergencyRoomEpisodeAsync(pkPatient, healthProblemInformation, triageProtocolId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> UrgencyService_ManageMedicalCareForPatientAsync(System.Guid pkPatient, int patientId, System.Guid pkPersonDoctor, int pkEmergencyRoomEpisode, System.Guid pkUser, string message, int loggingSessionId, long sqlUsername) {
            return base.Channel.UrgencyService_ManageMedicalCareForPatientAsync(pkPatient, patientId, pkPersonDoctor, pkEmergencyRoomEpisode, pkUser, message, loggingSessionId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.ManagePatientAdmissionRoomResult> UrgencyService_ManagePatientAdmissionRoomAsync(RaldeVan.AdmissionWaitingRoom admissionWaitingRoom, RaldeVan.Scheduler scheduler, System.Guid pkPerson, long sqlUsername, RaldeVan.BillingResponsibleParty billingResponsibleParty) {
            return base.Channel.UrgencyService_ManagePatientAdmissionRoomAsync(admissionWaitingRoom, scheduler, pkPerson, sqlUsername, billingResponsibleParty);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.EmergencyRoomEpisodeDischarge> UrgencyService_ManagePatientsDischargeAsync(RaldeVan.EmergencyRoomEpisodeDischarge emergencyRoomEpisodeDischarge, long sqlUsername) {
            return base.Channel.UrgencyService_ManagePatientsDischargeAsync(emergencyRoomEpisodeDischarge, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> UtentesBService_MergePatientsAsync(RaldeVan.MergePatient source, RaldeVan.MergePatient target, System.Guid pkUser, int organizationId, long sqlUsername) {
            return base.Channel.UtentesBService_MergePatientsAsync(source, target, pkUser, organizationId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<long> UtentesBService_GetLastProcessNumberAsync(bool inOrganization, System.Guid organizationPk, long sqlUsername) {
            return base.Channel.UtentesBService_GetLastProcessNumberAsync(inOrganization, organizationPk, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.FreeSlot[]> VacanciesSearchService_GetNumberOfVacanciesWithFiltersAsync(RaldeVan.VacanciesFilterDetailed vacanciesFilterDetailed, long sqlUsername) {
            return base.Channel.VacanciesSearchService_GetNumberOfVacanciesWithFiltersAsync(vacanciesFilterDetailed, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.VacanciesSearchResult> VacanciesSearchService_GetVacanciesAsync(RaldeVan.VacanciesFilter vacanciesFilter, bool navigatePrevious, long sqlUsername) {
            return base.Channel.VacanciesSearchService_GetVacanciesAsync(vacanciesFilter, navigatePrevious, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.VacanciesSearchResult> VacanciesSearchService_GetVacanciesBetweenDatesAsync(RaldeVan.VacanciesFilter vacanciesFilter, long sqlUsername) {
            return base.Channel.VacanciesSearchService_GetVacanciesBetweenDatesAsync(vacanciesFilter, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.VacanciesSearchResult> VacanciesSearchService_GetVacanciesByNumberAsync(RaldeVan.VacanciesFilter vacanciesFilter, long sqlUsername) {
            return base.Channel.VacanciesSearchService_GetVacanciesByNumberAsync(vacanciesFilter, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.FreeSlot[]> VacanciesSearchService_GetVacanciesBetweenDatesWithFiltersAsync(RaldeVan.VacanciesFilterDetailed vacanciesFilterDetailed, long sqlUsername) {
            return base.Channel.VacanciesSearchService_GetVacanciesBetweenDatesWithFiltersAsync(vacanciesFilterDetailed, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<System.Guid[]> BillingIntegrationsEDIService_GetInvoicesAsync(System.Nullable<System.Guid> pkOrganization, int numberOfDocuments, string state, long sqlUsername) {
            return base.Channel.BillingIntegrationsEDIService_GetInvoicesAsync(pkOrganization, numberOfDocuments, state, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.EDIDocumentResult> BillingIntegrationsEDIService_GetInvoiceDetailAsync(System.Guid pkInvoice, bool pdfIncluded, long sqlUsername) {
            return base.Channel.BillingIntegrationsEDIService_GetInvoiceDetailAsync(pkInvoice, pdfIncluded, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BillingIntegrationsEDIService_ChangeInvoiceStateAsync(System.Guid invoiceId, string state, string stateMessage, long sqlUsername) {
            return base.Channel.BillingIntegrationsEDIService_ChangeInvoiceStateAsync(invoiceId, state, stateMessage, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<byte[]> BillingIntegrationsEDIService_GetInvoiceDocumentAsync(System.Guid invoiceId, long sqlUsername) {
            return base.Channel.BillingIntegrationsEDIService_GetInvoiceDocumentAsync(invoiceId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<System.Guid[]> BillingIntegrationsEDIService_GetCreditNotesAsync(System.Nullable<System.Guid> pkOrganization, int numberOfDocuments, string state, long sqlUsername) {
            return base.Channel.BillingIntegrationsEDIService_GetCreditNotesAsync(pkOrganization, numberOfDocuments, state, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.EDIDocumentResult> BillingIntegrationsEDIService_GetCreditNoteDetailAsync(System.Guid pkCreditNote, bool pdfIncluded, long sqlUsername) {
            return base.Channel.BillingIntegrationsEDIService_GetCreditNoteDetailAsync(pkCreditNote, pdfIncluded, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BillingIntegrationsEDIService_ChangeCreditNoteStateAsync(System.Guid creditNoteId, string state, string stateMessage, long sqlUsername) {
            return base.Channel.BillingIntegrationsEDIService_ChangeCreditNoteStateAsync(creditNoteId, state, stateMessage, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<byte[]> BillingIntegrationsEDIService_GetCreditNoteDocumentAsync(System.Guid creditNoteId, long sqlUsername) {
            return base.Channel.BillingIntegrationsEDIService_GetCreditNoteDocumentAsync(creditNoteId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<System.Nullable<System.Guid>> BlocoOperatorioService_CriarEpisodioCirurgicoAsync(System.Guid pkUtente, int pkOrganizacao, System.Nullable<System.Guid> pkUnidadeOrganica, long pkUtilizador, RaldeVan.PlanoSaude regraFaturacao, RaldeVan.DefinitionContextInfo definitionContextInfo, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_CriarEpisodioCirurgicoAsync(pkUtente, pkOrganizacao, pkUnidadeOrganica, pkUtilizador, regraFaturacao, definitionContextInfo, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_ActualizarMarcacaoCirurgiaAsync(System.Guid pkEpisodio, System.Guid pkMarcacao, System.DateTime dataMarcacao, System.Guid pkAgenda, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_ActualizarMarcacaoCirurgiaAsync(pkEpisodio, pkMarcacao, dataMarcacao, pkAgenda, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.EstadoEpisodioCirurgico[]> BlocoOperatorioService_GetSurgeryStatesAsync(System.Guid pkEpisodio, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_GetSurgeryStatesAsync(pkEpisodio, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_CriarCirurgiaUtenteAsync(System.Guid pkEpisodio, int organizationId, long sqlUsername, RaldeVan.DefinitionContextInfo definitionContextInfo) {
            return base.Channel.BlocoOperatorioService_CriarCirurgiaUtenteAsync(pkEpisodio, organizationId, sqlUsername, definitionContextInfo);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_CriarCirurgiaUtenteIgnoraDadosPropostaAsync(System.Guid pkEpisodio, int organizationId, long sqlUsername, RaldeVan.DefinitionContextInfo definitionContextInfo) {
            return base.Channel.BlocoOperatorioService_CriarCirurgiaUtenteIgnoraDadosPropostaAsync(pkEpisodio, organizationId, sqlUsername, definitionContextInfo);
        }
        
        /// <summary>
        /// ClinicalProceduresValues
        /// </summary>
        public System.Threading.Tasks.Task<RaldeVan.AgendaBService_CalculaValoresActovalraLiosResponse> AgendaBService_CalculaValoresActovalraLiosAsync(RaldeVan.AgendaBService_CalculaValoresActovalraLiosRequest request) {
            return base.Channel.AgendaBService_CalculaValoresActovalraLiosAsync(request);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_AddSurgeryClinicalActsAsync(RaldeVan.ProcedimentoCirurgico[] clinicalActs, System.Guid pkEpisodio, System.Guid pkContacto, System.Guid pkOrganizacao, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_AddSurgeryClinicalActsAsync(clinicalActs, pkEpisodio, pkContacto, pkOrganizacao, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.ProcedimentoCirurgico[]> BlocoOperatorioService_GetSurgeryClinicalActsAsync(System.Guid pkEpisodio, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_GetSurgeryClinicalActsAsync(pkEpisodio, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_DeleteSurgeryClinicalActsAsync(System.Guid[] patientClinicalActs, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_DeleteSurgeryClinicalActsAsync(patientClinicalActs, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_AddSurgeryClinicalConsumptionsAsync(RaldeVan.ConsumoCirurgico[] clinicalConsumptions, System.Guid pkEpisodio, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_AddSurgeryClinicalConsumptionsAsync(clinicalConsumptions, pkEpisodio, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.ConsumoCirurgico[]> BlocoOperatorioService_GetSurgeryClinicalConsumptionsAsync(System.Guid pkEpisodio, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_GetSurgeryClinicalConsumptionsAsync(pkEpisodio, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_AddSurgeryDiagnosisAsync(RaldeVan.DiagnosticoCirurgico[] diagnosis, System.Guid pkEpisodio, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_AddSurgeryDiagnosisAsync(diagnosis, pkEpisodio, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.DiagnosticoCirurgico[]> BlocoOperatorioService_GetSurgeryDiagnosisAsync(System.Guid pkEpisodio, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_GetSurgeryDiagnosisAsync(pkEpisodio, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.ValidaConsumoResultado> StocksService_ActualizarStockConsumosAsync(RaldeVan.Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, System.Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, RaldeVan.DefinitionContextInfo1 definitionContextInfo, long sqlUsername) {
            return base.Channel.StocksService_ActualizarStockConsumosAsync(consumos, fazValidacoes, cativacaoAtiva, origemCativacao, pkUtilizador, pkOrganizacao, definitionContextInfo, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.ValidaConsumoResultado> StocksService_ValidarStockConsumosAsync(RaldeVan.Consumo[] consumos, bool consumosParaGravacao, bool validaLote, System.Guid pkUtilizador, System.Guid pkOrganizacao, RaldeVan.DefinitionContextInfo1 definitionContextInfo, long sqlUsername) {
            return base.Channel.StocksService_ValidarStockConsumosAsync(consumos, consumosParaGravacao, validaLote, pkUtilizador, pkOrganizacao, definitionContextInfo, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.GetPatientEncounterResponse> ProcessoClinicoService_GetOrCreatePatientEncounterAsync(RaldeVan.EncounterContextInfo encounterInfo, RaldeVan.FindEncounterOptions encounterOptions, System.Nullable<System.Guid> pkSchedulePlace, RaldeVan.BillingResponsibleParty1 paymentInfo, System.Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters, long sqlUsername) {
            return base.Channel.ProcessoClinicoService_GetOrCreatePatientEncounterAsync(encounterInfo, encounterOptions, pkSchedulePlace, paymentInfo, sessionLoggingParentEventId, chooseFirstIfMultipleEncounters, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> ProcessoClinicoService_VerificaExistenciaPatologiaUtenteAsync(System.Guid pkUtente, System.Guid pkPatologia, bool ativa, System.Nullable<short> parteCorpoHumano, long sqlUsername) {
            return base.Channel.ProcessoClinicoService_VerificaExistenciaPatologiaUtenteAsync(pkUtente, pkPatologia, ativa, parteCorpoHumano, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> ProcessoClinicoService_InserePatologiaAsync(System.Guid pk, System.Guid pkUtente, System.Guid pkPatologia, System.Guid pkContacto, string codigo, System.Guid classificacao, long sqlUsername) {
            return base.Channel.ProcessoClinicoService_InserePatologiaAsync(pk, pkUtente, pkPatologia, pkContacto, codigo, classificacao, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.MembroEquipa[]> BlocoOperatorioService_GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync(System.Guid pkEpisodio, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync(pkEpisodio, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_AddSurgeryTeamMemberAsync(System.Guid pkCirurgiaUtente, RaldeVan.MembroEquipa membroEquipa, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_AddSurgeryTeamMemberAsync(pkCirurgiaUtente, membroEquipa, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_DeleteSurgeryTeamMemberAsync(System.Guid pkTeamMember, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_DeleteSurgeryTeamMemberAsync(pkTeamMember, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> BlocoOperatorioService_UpdateSurgeryTeamMemberAsync(RaldeVan.MembroEquipa membroEquipa, RaldeVan.MembroEquipa oldMembroEquipa, long sqlUsername) {
            return base.Channel.BlocoOperatorioService_UpdateSurgeryTeamMemberAsync(membroEquipa, oldMembroEquipa, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.PrescriptionToExtend[]> ProcessoClinicoBService_GetPrescriptionsToExtendAsync(long sqlUsername) {
            return base.Channel.ProcessoClinicoBService_GetPrescriptionsToExtendAsync(sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> ProcessoClinicoBService_PlanificarPrescricoesContinuasPlanoCuidadosAsync(RaldeVan.PrescriptionToExtend[] listPrescriptions, long sqlUsername) {
            return base.Channel.ProcessoClinicoBService_PlanificarPrescricoesContinuasPlanoCuidadosAsync(listPrescriptions, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.EpisodesPrescriptionChanged[]> ProcessoClinicoBService_GetEpisodesPrescriptionChangedAsync(long sqlUsername) {
            return base.Channel.ProcessoClinicoBService_GetEpisodesPrescriptionChangedAsync(sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> ProcessoClinicoService_EpisodeInternalPrescriptionUpdateAsync(System.Guid episodeId, bool prescriptionChanged, RaldeVan.NursingPrescriptionDomainEnum1 nursingPrescriptionDomainEnum, long sqlUsername) {
            return base.Channel.ProcessoClinicoService_EpisodeInternalPrescriptionUpdateAsync(episodeId, prescriptionChanged, nursingPrescriptionDomainEnum, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.UtenteTerapeuticaSuspensa[]> ProcessoClinicoService_HasPatientsTherapeuticSuspendedAsync(RaldeVan.TherapeuticChanges[] therapeuticChanges, long sqlUsername) {
            return base.Channel.ProcessoClinicoService_HasPatientsTherapeuticSuspendedAsync(therapeuticChanges, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> ProcessoClinicoService_AddPatientCustomFormAsync(RaldeVan.PatientCustomForm patientCustomForm, long sqlUsername) {
            return base.Channel.ProcessoClinicoService_AddPatientCustomFormAsync(patientCustomForm, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.IssueExamTranscriptionResult> ActovalraLiosService_IssueExamRequisitionTranscriptionAsync(RaldeVan.IssueExamTranscription issueExamTranscription, long sqlUsername) {
            return base.Channel.ActovalraLiosService_IssueExamRequisitionTranscriptionAsync(issueExamTranscription, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.CreateAppointmentsResult1> AppointmentService_CreateAppointmentsAsync(RaldeVan.AppointmentAndScheduleRules[] appointmentAndScheduleRules, System.Guid pkPatient, int financialEntityCode, System.Nullable<System.Guid> pkHealthPlan, long sqlUsername) {
            return base.Channel.AppointmentService_CreateAppointmentsAsync(appointmentAndScheduleRules, pkPatient, financialEntityCode, pkHealthPlan, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.UnscheduleAppointmentsResult> AppointmentService_UnscheduleAppointmentsAsync(System.Guid[] appointmentPks, RaldeVan.UnscheduleAppointmentReason unscheduleAppointmentReason, RaldeVan.Provider provider, RaldeVan.UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, RaldeVan.AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, long sqlUsername) {
            return base.Channel.AppointmentService_UnscheduleAppointmentsAsync(appointmentPks, unscheduleAppointmentReason, provider, answersToUnscheduleAppointmentValidationQuestions, appointmentNursingInterventionOptions, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.CreatePatientHealthPlanByFinancialEntityResult> PatientBillingService_CreatePatientHealthPlanByFinancialEntityAsync(System.Guid pkPatient, int financialEntityCode, long sqlUsername) {
            return base.Channel.PatientBillingService_CreatePatientHealthPlanByFinancialEntityAsync(pkPatient, financialEntityCode, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<byte[]> PatientBillingHistoryService_GetPatientBillingIssuedDocumentAsync(System.Guid pkIssuedDocument, System.Guid pkPatient, long sqlUsername) {
            return base.Channel.PatientBillingHistoryService_GetPatientBillingIssuedDocumentAsync(pkIssuedDocument, pkPatient, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.MomentoFaturacao> FaturacaoService_GetBillingMomentAsync(System.Guid pkAppointment, int organizationId, long sqlUsername) {
            return base.Channel.FaturacaoService_GetBillingMomentAsync(pkAppointment, organizationId, sqlUsername);
        }
        
        public RaldeVan.BillingDocumentDetailsResponse BillingIntegrationsService_GetBillingDocumentDetails(RaldeVan.BillingDocumentTypes billingDocType, int billingDocId, long sqlUsername) {
            return base.Channel.BillingIntegrationsService_GetBillingDocumentDetails(billingDocType, billingDocId, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.BillingDocumentDetailsResponse> BillingIntegrationsService_GetBillingDocumentDetailsAsync(RaldeVan.BillingDocumentTypes billingDocType, int billingDocId, long sqlUsername) {
            return base.Channel.BillingIntegrationsService_GetBillingDocumentDetailsAsync(billingDocType, billingDocId, sqlUsername);
        }
        
        public bool SNSConectorService_AddElectronicExamResultStateActions(System.DateTime actionDate, RaldeVan.ResultIntegrationState integrationState, int pkElectronicExamRequestImportDetail, long sqlUsername) {
            return base.Channel.SNSConectorService_AddElectronicExamResultStateActions(actionDate, integrationState, pkElectronicExamRequestImportDetail, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> SNSConectorService_AddElectronicExamResultStateActionsAsync(System.DateTime actionDate, RaldeVan.ResultIntegrationState integrationState, int pkElectronicExamRequestImportDetail, long sqlUsername) {
            return base.Channel.SNSConectorService_AddElectronicExamResultStateActionsAsync(actionDate, integrationState, pkElectronicExamRequestImportDetail, sqlUsername);
        }
        
        public RaldeVan.IssueReceiptResult BillingIntegrationsService_IssueReceipt(RaldeVan.IssueReceiptRequest request, long sqlUsername) {
            return base.Channel.BillingIntegrationsService_IssueReceipt(request, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.IssueReceiptResult> BillingIntegrationsService_IssueReceiptAsync(RaldeVan.IssueReceiptRequest request, long sqlUsername) {
            return base.Channel.BillingIntegrationsService_IssueReceiptAsync(request, sqlUsername);
        }
        
        public bool SNSConectorService_RemoverFicheiroMediaResultadoExameESP(int pkElectronicExamRequestImportDetail, long sqlUsername) {
            return base.Channel.SNSConectorService_RemoverFicheiroMediaResultadoExameESP(pkElectronicExamRequestImportDetail, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> SNSConectorService_RemoverFicheiroMediaResultadoExameESPAsync(int pkElectronicExamRequestImportDetail, long sqlUsername) {
            return base.Channel.SNSConectorService_RemoverFicheiroMediaResultadoExameESPAsync(pkElectronicExamRequestImportDetail, sqlUsername);
        }
        
        public bool ActovalraLiosService_AtualizaResultadosAtoClinico(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, System.Guid pkAgrupador, int idContacto, System.DateTime dataResultado, RaldeVan.ResultadoAtoClinico[] resultados, bool integrado, long sqlUsername) {
            return base.Channel.ActovalraLiosService_AtualizaResultadosAtoClinico(atoClinicoUtente, requisicao, pessoa, pkAgrupador, idContacto, dataResultado, resultados, integrado, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> ActovalraLiosService_AtualizaResultadosAtoClinicoAsync(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, System.Guid pkAgrupador, int idContacto, System.DateTime dataResultado, RaldeVan.ResultadoAtoClinico[] resultados, bool integrado, long sqlUsername) {
            return base.Channel.ActovalraLiosService_AtualizaResultadosAtoClinicoAsync(atoClinicoUtente, requisicao, pessoa, pkAgrupador, idContacto, dataResultado, resultados, integrado, sqlUsername);
        }
        
        public bool MediaService_AddNewPatientExternalDocumentMedia(RaldeVan.MediaMetadata requestMetadata, RaldeVan.MediaData requestMediaData, long sqlUsername) {
            return base.Channel.MediaService_AddNewPatientExternalDocumentMedia(requestMetadata, requestMediaData, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> MediaService_AddNewPatientExternalDocumentMediaAsync(RaldeVan.MediaMetadata requestMetadata, RaldeVan.MediaData requestMediaData, long sqlUsername) {
            return base.Channel.MediaService_AddNewPatientExternalDocumentMediaAsync(requestMetadata, requestMediaData, sqlUsername);
        }
        
        public bool MediaService_UpdatePatientMedia(RaldeVan.PatientMedia patientMedia, long sqlUsername) {
            return base.Channel.MediaService_UpdatePatientMedia(patientMedia, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<bool> MediaService_UpdatePatientMediaAsync(RaldeVan.PatientMedia patientMedia, long sqlUsername) {
            return base.Channel.MediaService_UpdatePatientMediaAsync(patientMedia, sqlUsername);
        }
        
        public RaldeVan.PatientMedia[] MediaService_GetPatientMedia(System.Guid pkPatient, System.Guid pkOriginalRecord, int originalTableId, bool loadMedia, long sqlUsername) {
            return base.Channel.MediaService_GetPatientMedia(pkPatient, pkOriginalRecord, originalTableId, loadMedia, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.PatientMedia[]> MediaService_GetPatientMediaAsync(System.Guid pkPatient, System.Guid pkOriginalRecord, int originalTableId, bool loadMedia, long sqlUsername) {
            return base.Channel.MediaService_GetPatientMediaAsync(pkPatient, pkOriginalRecord, originalTableId, loadMedia, sqlUsername);
        }
        
        public RaldeVan.TaskId TarefasService_InsertTask(System.Guid pkUtente, RaldeVan.Tarefa tarefa, long sqlUsername) {
            return base.Channel.TarefasService_InsertTask(pkUtente, tarefa, sqlUsername);
        }
        
        public System.Threading.Tasks.Task<RaldeVan.TaskId> TarefasService_InsertTaskAsync(System.Guid pkUtente, RaldeVan.Tarefa tarefa, long sqlUsername) {
            return base.Channel.TarefasService_InsertTaskAsync(pkUtente, tarefa, sqlUsername);
        }
        
        public System.Threading.Tasks.Task M1InvoicingService_IssueInvoiceAsync(System.Guid pkEpisode, System.Guid pkOrganization, long sqlUsername) {
            return base.Channel.M1InvoicingService_IssueInvoiceAsync(pkEpisode, pkOrganization, sqlUsername);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:9999/GarvaTecLegacyServices.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return GarvaTecLegacyServicesClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return GarvaTecLegacyServicesClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IGarvaTecLegacyServices,
        }
    }
}
