/*
 * Declares one WCF service contract that gathers operations from many backend areas, among them
 * scheduling, appointments, billing, surgery, stock, clinical records, media and tasks, under a
 * single endpoint shape. Each method name joins an area prefix to an operation name with an
 * underscore, which keeps names from different areas distinct in one flat list. Every operation
 * takes a long sqlUsername argument. It usually comes last, but not always, so callers must follow
 * each signature rather than a pattern. The parameter and result types come from sibling
 * namespaces such as DTOs, AppointmentService and BlocoOperatorioService, and any signature change
 * here changes the messages both ends of the contract exchange.
 */
namespace GarvaTec.LegacyServices
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// With no arguments, ServiceContract takes its contract name from the interface name and uses
    /// WCF's default namespace, so renaming the interface changes the names that existing client
    /// proxies are bound to.
    /// </summary>
    [ServiceContract()]
    public interface IGarvaTecLegacyServices
    {

        /// <summary>
        /// No OperationContract here sets Name, Action or IsOneWay, so each method name is its wire
        /// name and every call waits for a reply. WCF rejects a contract with two operations of the
        /// same name, so overloading any method in this interface would fail when the service or
        /// proxy is built.
        /// </summary>
        [OperationContract()]
        bool AgendaBService_CancelarAtividadesFuturas(System.Guid pkPatient, long sqlUsername);

        /// <summary>
        /// The request carries these 22 parameters as named parts, so renaming or reordering them
        /// changes the message that existing callers send. Many neighbours share a type (several
        /// Guid and short values), which means a swapped argument still compiles.
        /// </summary>
        [OperationContract()]
        DTOs.InserirMarcacaoClinicaAgendaDTOResultado AgendaBService_InserirMarcacaoClinicaAgenda(short tipoPk, short pk_tipo_marcacao, System.Guid idMarcacao, System.Guid id, System.Guid pk_tipo_slot, System.DateTime inicio, System.DateTime fim, System.Guid pkUtente, long npUtente, string nomeUtente, AgendaBService.AgendaRulesRequiringValidation[] rulesToValidate, short marcada_por, short tipo_marcacao, short tipo_contacto, short forma_marcacao, System.Guid pk_local_realizacao, System.Guid pkOrganizacao, string utilizador_ins, long pkEntidade, System.Guid pkPlanoSaudeUtente, System.Guid pkUtilizador, long sqlUsername);

        /// <summary>
        /// DateTime arguments are serialized with their Kind (Utc, Local or Unspecified), so a
        /// Local value sent from a machine in one time zone can be read as a different instant by a
        /// server in another.
        /// </summary>
        [OperationContract()]
        AgendaViewerService.ScheduleDefinition AgendaViewerService_GetScheduleDefinitionOnDateTime(System.Guid pkScheduleOwner, System.DateTime dateTime, long sqlUsername);

        /// <summary>
        /// professionalId is nullable, so a caller can leave it without a value. WCF serializes
        /// List&lt;Guid&gt; the same way as an array, so a generated client may expose
        /// clinicalProcedurePks as Guid[] depending on proxy settings.
        /// </summary>
        [OperationContract()]
        AppointmentService.AppointmentClinicalProceduresValidationResult AppointmentService_AllAppointmentClinicalProceduresAreValid(System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkSlotType, System.DateTime startDateTime, System.Collections.Generic.List<System.Guid> clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan, Nullable<int> professionalId, long sqlUsername);

        /// <summary>
        /// This is the widest operation at 26 parameters. Three adjacent bools and several adjacent
        /// AppointmentService enums can be swapped without a compile error, so callers should pass
        /// them by name where their language allows it. pkEpisode is the only nullable Guid in the
        /// list.
        /// </summary>
        [OperationContract()]
        AppointmentService.NewAppointmentResult AppointmentService_CreateAppointmentAPI(System.Guid PkAppointment, AppointmentService.TipoMarcacaoAgenda PkAppointmentType, System.Guid PkOrganization, System.DateTime StartDateTime, int Duration, AppointmentService.AppointmentPresenceState AppointmentPresenceState, string InsertUser, System.Guid PkScheduleOwner, AppointmentService.AppointmentContactType AppointmentContactType, AppointmentService.TipoMarcacaoProgramadaAgenda AppointmentType, AppointmentService.AppointmentSchedulingSource AppointmentSchedulingSource, AppointmentService.AppointmentScheduledBy AppointmentScheduledBy, bool FirstAppointment, bool ReplacementAppointment, bool EmergencyAppointment, System.Guid PkSlotType, System.Guid PkPatient, System.Guid PkPatientHealthPlan, string Observations, System.Guid PkPlaceOfRealisation, Nullable<int> ProfessionalId, Nullable<int> ResponsibleSpecialtyId, Nullable<int> ResponsbileOrganicUnitId, List<Guid> ClinicalProcedurePks, Nullable<Guid> pkEpisode, long sqlUsername);

        /// <summary>
        /// The result is a bare bool, so a caller learns only success or failure, plus any fault
        /// the call raises.
        /// </summary>
        [OperationContract()]
        bool AppointmentService_TransferAppointment(System.Guid pkAppointment, System.Guid pkScheduleOwner, System.DateTime dateTime, int duration, int pkMotivo, long sqlUsername);

        /// <summary>
        /// This is the single-appointment form of AppointmentService_UnscheduleAppointments further
        /// down, and both return UnscheduleAppointmentsResult. The list form also takes a provider
        /// and answers to validation questions, which this one does not.
        /// </summary>
        [OperationContract()]
        AppointmentService.UnscheduleAppointmentsResult AppointmentService_UnscheduleAppointmentAPI(System.Guid pkAppointment, AppointmentService.UnscheduleAppointmentReason unscheduleAppointmentReason, AppointmentService.AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, long sqlUsername);

        /// <summary>
        /// Takes the same patient, slot type, start time, procedure list, financial entity and
        /// health plan inputs as AppointmentService_AllAppointmentClinicalProceduresAreValid, plus
        /// user, organization, duration and place. It returns an array of InvalidScheduleRule
        /// rather than a single result.
        /// </summary>
        [OperationContract()]
        AppointmentService.InvalidScheduleRule[] AppointmentService_ValidateAgendaRules(System.Guid pkUser, System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkSlotType, System.DateTime startDateTime, int duration, System.Guid pkPlaceOfRealisation, System.Collections.Generic.List<Guid> clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan, long sqlUsername);

        /// <summary>
        /// patientId is nullable here, but the SMS operation below requires a Guid patientId. The
        /// attachments array travels inside the request message, so its size counts toward the
        /// binding's message size limit.
        /// </summary>
        [OperationContract()]
        bool CommunicationsService_SendEmailMessage(System.Guid userId, Nullable<System.Guid> patientId, int organizationId, string emailAddress, string emailMsg, string emailTitle, ComunicacoesService.Anexo[] attachments, long sqlUsername);

        /// <summary>
        /// This takes a single mobileNumber string and returns only a bool.
        /// </summary>
        [OperationContract()]
        bool CommunicationsService_SendSmsMessage(System.Guid userId, System.Guid patientId, int organizationId, string mobileNumber, string smsMsg, long sqlUsername);

        /// <summary>
        /// Identifies the user twice, by Guid and by long, and takes the old and new hashes as
        /// strings.
        /// </summary>
        [OperationContract()]
        bool ConfiguracaoUtilizadoresService_AtualizarHistoricoPasswordsUtilizador(System.Guid pkUtilizador, long pkUtilizadorInt, string hashPwdAntiga, string hashPwdNova, long sqlUsername);

        [OperationContract()]
        DaltenoBillingService.DaltenoClaimResults DaltenoBillingService_CancelTeleconsultationClaim(System.Guid pkOrganization, int pkEntity, string claimId, long sqlUsername);

        /// <summary>
        /// Simulate and Submit have identical signatures and return types, so a caller can move
        /// between them without changing the arguments, only the operation it invokes.
        /// </summary>
        [OperationContract()]
        DaltenoBillingService.TeleconsultationClaimResult DaltenoBillingService_SimulateTeleconsultationClaim(string patientCardNumber, System.Guid pkOrganization, int pkEntity, System.Guid pkPatient, System.Collections.Generic.List<DaltenoBillingService.TeleconsultationClinicalProcedureBaseData> teleconsultationClinicalProcedures, long sqlUsername);

        [OperationContract()]
        DaltenoBillingService.TeleconsultationClaimResult DaltenoBillingService_SubmitTeleconsultationClaim(string patientCardNumber, System.Guid pkOrganization, int pkEntity, System.Guid pkPatient, System.Collections.Generic.List<DaltenoBillingService.TeleconsultationClinicalProcedureBaseData> teleconsultationClinicalProcedures, long sqlUsername);

        [OperationContract()]
        DTOs.CreatePatientResult PatientService_CreatePatientSummaryRecord(PatientService.PatientSummaryRecord patientSummaryRecord, long sqlUsername);

        /// <summary>
        /// A byte[] result travels whole inside the reply message under the default buffered
        /// transfer, so a large PDF is bounded by the client binding's maximum received message
        /// size. The same holds for the other operations here that return byte[].
        /// </summary>
        [OperationContract()]
        byte[] RelatoriosService_GenerateIssuedDocumentPDF(int documentId, long sqlUsername);

        [OperationContract()]
        ScheduleOwnerService.GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse ScheduleOwnerService_GetAvailableScheduleOwnersByClinicalProceduresAndAgreement(System.Collections.Generic.List<System.Guid> clinicalProceduresPk, int financialEntityCode, System.DateTime searchDate, System.Collections.Generic.List<System.Guid> organizationsPk, long sqlUsername);

        [OperationContract()]
        DTOs.SNSValidationResult SNSConector_ValidateSNS(long nationalHealthServiceNumber, System.Guid pkOrganization, long sqlUsername);

        [OperationContract()]
        TicketService.TicketUpdateInfoResult TicketService_UpdateTicket(TicketService.TicketUpdateInput ticketUpdateInput, long sqlUsername);

        /// <summary>
        /// This returns an EmergencyRoomEpisodeDischarge, the same type
        /// UrgencyService_ManagePatientsDischarge takes and returns, so a caller can read an
        /// episode, change it and send it back.
        /// </summary>
        [OperationContract()]
        UrgencyService.EmergencyRoomEpisodeDischarge UrgencyService_GetEmergencyRoomEpisode(System.Guid pkPatient, bool healthProblemInformation, int triageProtocolId, long sqlUsername);

        [OperationContract()]
        bool UrgencyService_ManageMedicalCareForPatient(System.Guid pkPatient, int patientId, System.Guid pkPersonDoctor, int pkEmergencyRoomEpisode, System.Guid pkUser, string message, int loggingSessionId, long sqlUsername);

        /// <summary>
        /// In this operation sqlUsername comes before billingResponsibleParty rather than last.
        /// </summary>
        [OperationContract()]
        DTOs.ManagePatientAdmissionRoomResult UrgencyService_ManagePatientAdmissionRoom(UrgencyService.AdmissionWaitingRoom admissionWaitingRoom, UrgencyService.Scheduler scheduler, System.Guid pkPerson, long sqlUsername, UrgencyService.BillingResponsibleParty billingResponsibleParty);

        [OperationContract()]
        UrgencyService.EmergencyRoomEpisodeDischarge UrgencyService_ManagePatientsDischarge(UrgencyService.EmergencyRoomEpisodeDischarge emergencyRoomEpisodeDischarge, long sqlUsername);

        /// <summary>
        /// source and target share the DTOs.MergePatient type, so swapping the two arguments
        /// compiles.
        /// </summary>
        [OperationContract()]
        bool UtentesBService_MergePatients(DTOs.MergePatient source, DTOs.MergePatient target, System.Guid pkUser, int organizationId, long sqlUsername);

        [OperationContract()]
        long UtentesBService_GetLastProcessNumber(bool inOrganization, System.Guid organizationPk, long sqlUsername);

        /// <summary>
        /// The two WithFilters operations take VacanciesFilterDetailed and return a list of
        /// FreeSlot. The three operations between them take VacanciesFilter and return
        /// DTOs.VacanciesSearchResult, and only GetVacancies adds the navigatePrevious flag.
        /// </summary>
        [OperationContract()]
        List<VacanciesSearchService.FreeSlot> VacanciesSearchService_GetNumberOfVacanciesWithFilters(VacanciesSearchService.VacanciesFilterDetailed vacanciesFilterDetailed, long sqlUsername);

        [OperationContract()]
        DTOs.VacanciesSearchResult VacanciesSearchService_GetVacancies(VacanciesSearchService.VacanciesFilter vacanciesFilter, bool navigatePrevious, long sqlUsername);

        [OperationContract()]
        DTOs.VacanciesSearchResult VacanciesSearchService_GetVacanciesBetweenDates(VacanciesSearchService.VacanciesFilter vacanciesFilter, long sqlUsername);

        [OperationContract()]
        DTOs.VacanciesSearchResult VacanciesSearchService_GetVacanciesByNumber(VacanciesSearchService.VacanciesFilter vacanciesFilter, long sqlUsername);

        [OperationContract()]
        List<VacanciesSearchService.FreeSlot> VacanciesSearchService_GetVacanciesBetweenDatesWithFilters(VacanciesSearchService.VacanciesFilterDetailed vacanciesFilterDetailed, long sqlUsername);

        /// <summary>
        /// Invoices and credit notes follow the same four-operation pattern: list Guids by nullable
        /// organization, a count and a state string; fetch detail with an optional PDF; change
        /// state with a message; fetch the document bytes. Each of the last three takes a single
        /// Guid of the kind the list returns.
        /// </summary>
        [OperationContract()]
        System.Collections.Generic.List<System.Guid> BillingIntegrationsEDIService_GetInvoices(Nullable<System.Guid> pkOrganization, int numberOfDocuments, string state, long sqlUsername);

        [OperationContract()]
        BillingIntegrationsEDIService.EDIDocumentResult BillingIntegrationsEDIService_GetInvoiceDetail(System.Guid pkInvoice, bool pdfIncluded, long sqlUsername);

        [OperationContract()]
        bool BillingIntegrationsEDIService_ChangeInvoiceState(System.Guid invoiceId, string state, string stateMessage, long sqlUsername);

        [OperationContract()]
        byte[] BillingIntegrationsEDIService_GetInvoiceDocument(System.Guid invoiceId, long sqlUsername);

        [OperationContract()]
        System.Collections.Generic.List<System.Guid> BillingIntegrationsEDIService_GetCreditNotes(Nullable<System.Guid> pkOrganization, int numberOfDocuments, string state, long sqlUsername);

        [OperationContract()]
        BillingIntegrationsEDIService.EDIDocumentResult BillingIntegrationsEDIService_GetCreditNoteDetail(System.Guid pkCreditNote, bool pdfIncluded, long sqlUsername);

        [OperationContract()]
        bool BillingIntegrationsEDIService_ChangeCreditNoteState(System.Guid creditNoteId, string state, string stateMessage, long sqlUsername);

        [OperationContract()]
        byte[] BillingIntegrationsEDIService_GetCreditNoteDocument(System.Guid creditNoteId, long sqlUsername);

        /// <summary>
        /// The result is a nullable Guid, so callers must handle a reply with no value. This
        /// operation takes pkOrganizacao as an int, whereas many others here use a Guid for the
        /// organization.
        /// </summary>
        [OperationContract()]
        Nullable<System.Guid> BlocoOperatorioService_CriarEpisodioCirurgico(System.Guid pkUtente, int pkOrganizacao, Nullable<System.Guid> pkUnidadeOrganica, long pkUtilizador, BlocoOperatorioService.PlanoSaude regraFaturacao, LegacyServices.BlocoOperatorioService.DefinitionContextInfo definitionContextInfo, long sqlUsername);

        [OperationContract()]
        bool BlocoOperatorioService_ActualizarMarcacaoCirurgia(System.Guid pkEpisodio, System.Guid pkMarcacao, System.DateTime dataMarcacao, System.Guid pkAgenda, long sqlUsername);

        [OperationContract()]
        System.Collections.Generic.List<BlocoOperatorioService.EstadoEpisodioCirurgico> BlocoOperatorioService_GetSurgeryStates(System.Guid pkEpisodio, long sqlUsername);

        /// <summary>
        /// In this operation and the next, which share a signature, sqlUsername sits third, before
        /// definitionContextInfo. This DefinitionContextInfo is the BlocoOperatorioService type,
        /// not the StocksService type of the same name used in the stock operations.
        /// </summary>
        [OperationContract()]
        bool BlocoOperatorioService_CriarCirurgiaUtente(System.Guid pkEpisodio, int organizationId, long sqlUsername, LegacyServices.BlocoOperatorioService.DefinitionContextInfo definitionContextInfo);

        [OperationContract()]
        bool BlocoOperatorioService_CriarCirurgiaUtenteIgnoraDadosProposta(System.Guid pkEpisodio, int organizationId, long sqlUsername, LegacyServices.BlocoOperatorioService.DefinitionContextInfo definitionContextInfo);

        /// <summary>
        /// sqlUsername comes first here. The four out values return in the reply alongside the
        /// bool, so generated clients expose them as out arguments or as reply fields.
        /// </summary>
        [OperationContract()]
        bool AgendaBService_CalculaValoresActovalraLios(long sqlUsername, System.Guid pkOrganizacao, System.Guid pkAtoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, out decimal valorUtente, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude);

        /// <summary>
        /// The surgery acts, consumptions and diagnoses operations pair an Add that takes a list
        /// and pkEpisodio with a Get keyed by pkEpisodio. The delete operation instead takes a list
        /// of patientClinicalActs Guids.
        /// </summary>
        [OperationContract()]
        bool BlocoOperatorioService_AddSurgeryClinicalActs(System.Collections.Generic.List<BlocoOperatorioService.ProcedimentoCirurgico> clinicalActs, System.Guid pkEpisodio, System.Guid pkContacto, System.Guid pkOrganizacao, long sqlUsername);

        [OperationContract()]
        System.Collections.Generic.List<BlocoOperatorioService.ProcedimentoCirurgico> BlocoOperatorioService_GetSurgeryClinicalActs(System.Guid pkEpisodio, long sqlUsername);

        [OperationContract()]
        bool BlocoOperatorioService_DeleteSurgeryClinicalActs(System.Collections.Generic.List<System.Guid> patientClinicalActs, long sqlUsername);

        [OperationContract()]
        bool BlocoOperatorioService_AddSurgeryClinicalConsumptions(System.Collections.Generic.List<BlocoOperatorioService.ConsumoCirurgico> clinicalConsumptions, System.Guid pkEpisodio, long sqlUsername);

        [OperationContract()]
        System.Collections.Generic.List<BlocoOperatorioService.ConsumoCirurgico> BlocoOperatorioService_GetSurgeryClinicalConsumptions(System.Guid pkEpisodio, long sqlUsername);
        
        [OperationContract()]
        bool BlocoOperatorioService_AddSurgeryDiagnosis(System.Collections.Generic.List<BlocoOperatorioService.DiagnosticoCirurgico> diagnosis, System.Guid pkEpisodio, long sqlUsername);

        [OperationContract()]
        System.Collections.Generic.List<BlocoOperatorioService.DiagnosticoCirurgico> BlocoOperatorioService_GetSurgeryDiagnosis(System.Guid pkEpisodio, long sqlUsername);

        /// <summary>
        /// Both stock operations return ValidaConsumoResultado and take the StocksService
        /// DefinitionContextInfo. Update adds flags for validation and the cativacao origin, while
        /// Validate flags whether the consumptions are meant for saving and whether the lot is
        /// checked.
        /// </summary>
        [OperationContract()]
        StocksService.ValidaConsumoResultado StocksService_ActualizarStockConsumos(System.Collections.Generic.List<StocksService.Consumo> consumos, bool fazValidacoes, bool cativacaoAtiva, Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, LegacyServices.StocksService.DefinitionContextInfo definitionContextInfo, long sqlUsername);

        [OperationContract()]
        StocksService.ValidaConsumoResultado StocksService_ValidarStockConsumos(System.Collections.Generic.List<StocksService.Consumo> consumos, bool consumosParaGravacao, bool validaLote, System.Guid pkUtilizador, System.Guid pkOrganizacao, LegacyServices.StocksService.DefinitionContextInfo definitionContextInfo, long sqlUsername);

        /// <summary>
        /// sessionLoggingParentEventId and pkSchedulePlace are nullable.
        /// chooseFirstIfMultipleEncounters is passed to the service to decide what happens when
        /// more than one encounter matches.
        /// </summary>
        [OperationContract()]
        ProcessoClinicoService.GetPatientEncounterResponse ProcessoClinicoService_GetOrCreatePatientEncounter(ProcessoClinicoService.EncounterContextInfo encounterInfo, ProcessoClinicoService.FindEncounterOptions encounterOptions, System.Nullable<System.Guid> pkSchedulePlace, ProcessoClinicoService.BillingResponsibleParty paymentInfo, Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters, long sqlUsername);

        [OperationContract()]
        bool ProcessoClinicoService_VerificaExistenciaPatologiaUtente(System.Guid pkUtente, System.Guid pkPatologia, bool ativa, System.Nullable<short> parteCorpoHumano, long sqlUsername);

        /// <summary>
        /// The caller supplies the new record's pk along with the patient, pathology and contact
        /// keys.
        /// </summary>
        [OperationContract()]
        bool ProcessoClinicoService_InserePatologia(System.Guid pk, System.Guid pkUtente, System.Guid pkPatologia, System.Guid pkContacto, string codigo, System.Guid classificacao, long sqlUsername);
        
        [OperationContract()]
        System.Collections.Generic.List<BlocoOperatorioService.MembroEquipa> BlocoOperatorioService_GetSurgeryRequestTeamMembersBySurgicalEpisode(System.Guid pkEpisodio, long sqlUsername);

        [OperationContract()]
        bool BlocoOperatorioService_AddSurgeryTeamMember(System.Guid pkCirurgiaUtente, BlocoOperatorioService.MembroEquipa membroEquipa, long sqlUsername);

        [OperationContract()]
        bool BlocoOperatorioService_DeleteSurgeryTeamMember(System.Guid pkTeamMember, long sqlUsername);

        /// <summary>
        /// Update takes both the new and the old team member, so a caller must hold the prior state
        /// to send it.
        /// </summary>
        [OperationContract()]
        bool BlocoOperatorioService_UpdateSurgeryTeamMember(BlocoOperatorioService.MembroEquipa membroEquipa, BlocoOperatorioService.MembroEquipa oldMembroEquipa, long sqlUsername);

        /// <summary>
        /// This takes only sqlUsername. Its result type is the list that
        /// ProcessoClinicoBService_PlanificarPrescricoesContinuasPlanoCuidados takes, so the output
        /// can be passed straight back in.
        /// </summary>
        [OperationContract()]
        System.Collections.Generic.List<ProcessoClinicoBService.PrescriptionToExtend> ProcessoClinicoBService_GetPrescriptionsToExtend(long sqlUsername);

        [OperationContract()]
        bool ProcessoClinicoBService_PlanificarPrescricoesContinuasPlanoCuidados(System.Collections.Generic.List<ProcessoClinicoBService.PrescriptionToExtend> listPrescriptions, long sqlUsername);

        [OperationContract()]
        System.Collections.Generic.List<ProcessoClinicoBService.EpisodesPrescriptionChanged> ProcessoClinicoBService_GetEpisodesPrescriptionChanged(long sqlUsername);

        [OperationContract()]
        bool ProcessoClinicoService_EpisodeInternalPrescriptionUpdate(System.Guid episodeId, bool prescriptionChanged, ProcessoClinicoService.NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, long sqlUsername);

        [OperationContract()]
        System.Collections.Generic.List<ProcessoClinicoService.UtenteTerapeuticaSuspensa> ProcessoClinicoService_HasPatientsTherapeuticSuspended(System.Collections.Generic.List<ProcessoClinicoService.TherapeuticChanges> therapeuticChanges, long sqlUsername);

        [OperationContract()]
        bool ProcessoClinicoService_AddPatientCustomForm(ProcessoClinicoService.PatientCustomForm patientCustomForm, long sqlUsername);

        [OperationContract()]
        DTOs.IssueExamTranscriptionResult ActovalraLiosService_IssueExamRequisitionTranscription(DTOs.IssueExamTranscription issueExamTranscription, long sqlUsername);

        /// <summary>
        /// pkHealthPlan is nullable here, while the single-appointment validation operations take a
        /// non-nullable Guid health plan.
        /// </summary>
        [OperationContract()]
        DTOs.CreateAppointmentsResult AppointmentService_CreateAppointments(System.Collections.Generic.List<AppointmentService.AppointmentAndScheduleRules> appointmentAndScheduleRules, System.Guid pkPatient, int financialEntityCode, Nullable<System.Guid> pkHealthPlan, long sqlUsername);

        [OperationContract()]
        AppointmentService.UnscheduleAppointmentsResult AppointmentService_UnscheduleAppointments(System.Collections.Generic.List<System.Guid> appointmentPks, AppointmentService.UnscheduleAppointmentReason unscheduleAppointmentReason, AppointmentService.Provider provider, AppointmentService.UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, AppointmentService.AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, long sqlUsername);

        [OperationContract()]
        DTOs.CreatePatientHealthPlanByFinancialEntityResult PatientBillingService_CreatePatientHealthPlanByFinancialEntity(System.Guid pkPatient, int financialEntityCode, long sqlUsername);

        [OperationContract()]
        byte[] PatientBillingHistoryService_GetPatientBillingIssuedDocument(System.Guid pkIssuedDocument, System.Guid pkPatient, long sqlUsername);

        [OperationContract()]
        FacturacaoService.MomentoFaturacao FaturacaoService_GetBillingMoment(System.Guid pkAppointment, int organizationId, long sqlUsername);

        [OperationContract()]
        BillingIntegrationsService.BillingDocumentDetailsResponse BillingIntegrationsService_GetBillingDocumentDetails(BillingIntegrationsService.BillingDocumentTypes billingDocType, int billingDocId, long sqlUsername);

        /// <summary>
        /// This and the media-file removal below are keyed by the same int
        /// pkElectronicExamRequestImportDetail.
        /// </summary>
        [OperationContract()]
        bool SNSConectorService_AddElectronicExamResultStateActions(System.DateTime actionDate, SNSConectorService.ResultIntegrationState integrationState, int pkElectronicExamRequestImportDetail, long sqlUsername);

        [OperationContract()]
        BillingIntegrationsService.IssueReceiptResult BillingIntegrationsService_IssueReceipt(BillingIntegrationsService.IssueReceiptRequest request, long sqlUsername);

        [OperationContract()]
        bool SNSConectorService_RemoverFicheiroMediaResultadoExameESP(int pkElectronicExamRequestImportDetail, long sqlUsername);

        /// <summary>
        /// resultados is an array of ActovalraLiosService.ResultadoAtoClinico. The operation keys
        /// on several Guids plus an int contact id and a result date.
        /// </summary>
        [OperationContract()]
        bool ActovalraLiosService_AtualizaResultadosAtoClinico(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, System.Guid pkAgrupador, int idContacto, System.DateTime dataResultado, ActovalraLiosService.ResultadoAtoClinico[] resultados, bool integrado, long sqlUsername);

        [OperationContract()]
        bool MediaService_AddNewPatientExternalDocumentMedia(MediaService.MediaMetadata requestMetadata, MediaService.MediaData requestMediaData, long sqlUsername);

        [OperationContract()]
        bool MediaService_UpdatePatientMedia(DTOs.PatientMedia patientMedia, long sqlUsername);

        /// <summary>
        /// loadMedia is passed as a flag on the request, so a caller can ask for a list with or
        /// without the media content. With content, each entry adds to the reply's size.
        /// </summary>
        [OperationContract()]
        System.Collections.Generic.List<DTOs.PatientMedia> MediaService_GetPatientMedia(System.Guid pkPatient, System.Guid pkOriginalRecord, int originalTableId, bool loadMedia, long sqlUsername);

        [OperationContract()]
        TarefasService.TaskId TarefasService_InsertTask(System.Guid pkUtente, TarefasService.Tarefa tarefa, long sqlUsername);

        /// <summary>
        /// This void operation is not marked one-way, so the caller still blocks until the service
        /// finishes and receives any fault it raises.
        /// </summary>
        [OperationContract()]
        void M1InvoicingService_IssueInvoice(System.Guid pkEpisode, System.Guid pkOrganization, long sqlUsername);
    }
}
