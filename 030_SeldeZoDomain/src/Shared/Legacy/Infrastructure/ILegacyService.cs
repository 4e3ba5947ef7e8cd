/*
 * Gives the domain access to a legacy back-end for scheduling, patient messaging, billing and EDI
 * documents, surgery episodes, prescriptions, exam results and patient records. Every member
 * except Dispose returns a Task and takes the acting user's id as a long, named insertUser or
 * userId. Outcomes come back in mixed shapes: a plain bool, a ServiceResponse wrapper, or a result
 * enum such as CancelAppointmentResult or CheckConsumptionsResult. Each caller must check the
 * shape its own method uses. Several methods chain by type, because an id or list that one returns
 * is the argument another expects.
 */
using API.Services.Responses;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SeldeZo.Domain.Shared.Models.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Legacy.Infrastructure
{
    /// <summary>
    /// Ids come in two forms: int or long keys such as patientId and appointmentId, and Guid keys
    /// prefixed pk such as pkScheduleOwner. The member decides which form it needs, not the entity:
    /// an appointment is a long in TransferAppointmentAsync but a Guid in
    /// GetBillingAppointmentMoment.
    /// </summary>
    public interface ILegacyService
    {
        /// <summary>
        /// Returns only a success flag, with no detail on which activities were or were not
        /// cancelled.
        /// </summary>
        Task<bool> CancelFutureActivitiesAsync(int patientId, long insertUser);

        /// <summary>
        /// The result can only be Success or OtherErrors, so callers cannot tell failure causes
        /// apart.
        /// </summary>
        Task<DaltenoClaimResult> CancelDaltenoTeleconsultationClaimAsync(int organizationId, int financialEntityId, string claimId,
            long insertUser);

        /// <summary>
        /// The nullable arguments (responsible organic unit, specialty, professional and episode)
        /// may be passed as null. All other values are plain value types or references.
        /// </summary>
        Task<SchedulingResult> CreateAppointmentAsync(long insertUser, DateTime startDateTime, int duration,
            Guid pkScheduleOwner, int patientId, int patientHealthPlanId,
            List<int> clinicalProcedureIds, ContactType contactType, string observations,
            Guid pkSlotType, Guid pkPlaceOfRealisation, Guid? pkResponsibleOrganicUnit, int? responsibleSpecialtyId, int? professionalId,
            bool firstAppointment, ScheduleAppointmentType scheduleAppointmentType, AppointmentSchedulingSource schedulingSource, Guid? pkEpisode);

        /// <summary>
        /// This is the only synchronous member. The interface does not extend IDisposable, so a
        /// using statement will not accept this type and callers must call Dispose themselves.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Looks up the schedule definition for one schedule owner at a single instant.
        /// </summary>
        Task<ScheduleDefinition> GetScheduleDefinitionOnDateTimeAsync(Guid pkScheduleOwner,
            DateTime dateTime, long insertUser);

        /// <summary>
        /// Filters by financial entity, procedures and organizations together. Check the
        /// ServiceResponse before reading its list.
        /// </summary>
        Task<ServiceResponse<List<ScheduleOwner>>> GetScheduleOwnersAsync(int financialEntityId, List<int> clinicalProcedureIds,
            List<int> organizationIds, long insertUser);

        /// <summary>
        /// Both ids share one type, so swapped arguments still compile; only the parameter names
        /// fix which record is the source.
        /// </summary>
        Task<ServiceResponse> MergePatientsAsync(int sourcePatientId, int targetPatientId, long userId);

        Task<ServiceResponse<FirstVacancy>> SearchFirstVacancyAsync(DateTime searchDate, Guid pkLocation, long insertUser);

        /// <summary>
        /// This and the next two vacancy searches share the same filters and differ only in how the
        /// search is bounded: a start and end date here, then a searchDate with a searchBackwards
        /// flag, then a numberOfVacancies count. patientId and healthPlanId may be null in all
        /// three.
        /// </summary>
        Task<List<VacancySearchResult>> SearchVacanciesBetweenDatesAsync(int financialEntityId, int? patientId,
            int? healthPlanId, List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks, DateTime startDate,
            DateTime endDate, long insertUser);

        Task<List<VacancySearchResult>> SearchVacanciesWeeklyAsync(int financialEntityId, int? patientId,
            int? healthPlanId, List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks, DateTime searchDate,
            bool searchBackwards, long insertUser);

        Task<List<VacancySearchResult>> SearchVacanciesByNumberAsync(int financialEntityId, int? patientId,
            int? healthPlanId, List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks,
            int numberOfVacancies, long insertUser);

        /// <summary>
        /// patientId and attachments may both be null, and attachments defaults to null, so plain
        /// mail can omit it. Success comes back only as a bool.
        /// </summary>
        Task<bool> SendEmailMessageAsync(int? patientId, int organizationId, string emailAddress, string emailTitle,
            string emailMsg,
            long insertUser, List<EmailAttachment> attachments = null);

        /// <summary>
        /// Reports the same bool-only outcome as email, and has no attachment parameter.
        /// </summary>
        Task<bool> SendSmsMessageAsync(int? patientId, int organizationId, string mobileNumber, string smsMsg,
            long insertUser);

        /// <summary>
        /// Takes exactly the same parameters and returns the same type as
        /// SubmitDaltenoTeleconsultationClaimAsync, so a simulation's inputs can be reused
        /// unchanged for the submission.
        /// </summary>
        Task<DaltenoClaimSubmitResult> SimulateDaltenoTeleconsultationClaimAsync(int organizationId, int patientId,
            int financialEntityId, string cardNumber, ClinicalProcedure clinicalProcedure, long insertUser);

        Task<DaltenoClaimSubmitResult> SubmitDaltenoTeleconsultationClaimAsync(int organizationId, int patientId,
            int financialEntityId, string cardNumber, ClinicalProcedure clinicalProcedure, long insertUser);

        /// <summary>
        /// The appointment is addressed by its long id and given a new dateTime, duration and
        /// schedule owner, with the motive as an enum.
        /// </summary>
        Task<bool> TransferAppointmentAsync(long appointmentId, DateTime dateTime, int duration, Guid pkScheduleOwner,
            TransferAppointmentMotive motive, long insertUser);

        /// <summary>
        /// Success is 0 in CancelAppointmentResult. Its middle members name conditions that block
        /// cancellation, and UnknownError covers the rest.
        /// </summary>
        Task<CancelAppointmentResult> UnscheduleAppointmentAsync(long appointmentId, string reasonDescription,
            long insertUser);

        Task<ServiceResponse<int>> UpdateTicketAsync(int ticketSystemId, int ticketSerieId, int organizationId, int patientId,
            long? appointmentId, bool isAutomaticAdmissionFlowTicket, bool isPriorityTicket, long insertUser);

        /// <summary>
        /// Receives the previous and new hashes, not plain passwords.
        /// </summary>
        Task<bool> UpdateUserPasswordHistoryAsync(long userId, string previousPasswordHash, string newPasswordHash,
            long insertUser);

        /// <summary>
        /// Takes the same schedule owner, slot type, start time and procedure ids as
        /// CreateAppointmentAsync, so it can run with those values before booking.
        /// </summary>
        Task<InvalidClinicalProcedures> ValidateAppointmentClinicalProcedures(Guid pkScheduleOwner,
            int patientId, Guid pkSlotType, DateTime startDateTime, List<int> clinicalProcedureIds,
            int financialEntityId, int healthPlanId, int? professionalId, long insertUser);

        /// <summary>
        /// Unlike most members, the acting user comes first here, as userId.
        /// </summary>
        Task<List<ScheduleRule>> ValidateScheduleRules(long userId, Guid pkScheduleOwner,
            int patientId, Guid pkSlotType, DateTime startDateTime, int duration, Guid pkPlaceOfRealisation,
            List<int> clinicalProcedureIds, int financialEntityId, int pkHealthPlan);

        /// <summary>
        /// Returns only document keys. Each Guid is the pkInvoice that
        /// GetEDIBillingDocumentInvoiceDetail takes and the pkDocument that
        /// ChangeEDIBillingDocumentStatusInvoice takes. Status is a free string, not an enum.
        /// </summary>
        Task<List<Guid>> GetEDIBillingDocumentsInvoices(Guid pkOrganization, int numberOfDocuments, string status,
            long userId);    

        Task<BillingEdiDocument> GetEDIBillingDocumentInvoiceDetail(Guid pkInvoice, bool pdfIncluded, long userId);

        /// <summary>
        /// Mirrors the invoice calls for credit notes: this Guid list feeds
        /// GetEDIBillingDocumentCreditNoteDetail and ChangeEDIBillingDocumentStatusCreditNote.
        /// </summary>
        Task<List<Guid>> GetEDIBillingDocumentsCreditNotes(Guid pkOrganization, int numberOfDocuments, string status,
            long userId);

        Task<BillingEdiDocument> GetEDIBillingDocumentCreditNoteDetail(Guid pkCreditNote, bool pdfIncluded, long userId);

        Task<bool> ChangeEDIBillingDocumentStatusInvoice(Guid pkDocument, string status, string statusMessage, long userId);

        Task<bool> ChangeEDIBillingDocumentStatusCreditNote(Guid pkDocument, string status, string statusMessage, long userId);

        /// <summary>
        /// Opens the surgery flow. The later surgery calls address the episode by an int episodeId.
        /// </summary>
        Task<ServiceResponse<SurgeryEpisodeResult>> CreateSurgeryEpisodeAsync(long insertUser,
            int organizationId, int patientId, int patientHealthPlanId, Guid? pkResponsibleOrganicUnit);

        Task<bool> UpdateSurgeryAppointmentAsync(long insertUser, int episodeId,
            long appointmentId, DateTime appointmentStartDateTime, Guid pkScheduleOwner);

        Task<List<SurgeryEpisodeState>> GetEpisodeStatesAsync(long insertUser, int episodeId);

        Task<bool> AddSurgeryClinicalActsAsync(List<SurgeryClinicalProcedure> surgeryClinicalProcedures,
            long insertUser, int episodeId, int organizationId, int encounterId);

        Task<bool> DeleteSurgeryClinicalActsAsync(List<Guid> surgeryClinicalProcedurePks, long insertUser);

        /// <summary>
        /// The int inside the result is the encounterId that AddSurgeryClinicalActsAsync and
        /// InsertPatientHealthProblemAsync expect.
        /// </summary>
        Task<ServiceResponse<int>> GetOrCreateSurgeryPatientEncounterAsync(int patientId, long insertUser, int episodeId, int organizationId, DateTime surgeryDate);

        /// <summary>
        /// episodeId defaults to null, so an ambulatory encounter can be requested without an
        /// episode.
        /// </summary>
        Task<ServiceResponse<int>> GetOrCreateAmbulatoryPatientEncounterAsync(int patientId, long insertUser, int organizationId, DateTime date, int? episodeId = null);

        /// <summary>
        /// Returns the OperatingRoom.Models type, written fully qualified. That namespace is not
        /// imported here, so this is not the unqualified SurgeryClinicalProcedure that
        /// AddSurgeryClinicalActsAsync accepts, and results cannot be passed straight back in. The
        /// consumption and diagnosis getters work the same way.
        /// </summary>
        Task<ServiceResponse<List<OperatingRoom.Models.SurgeryClinicalProcedure>>> GetSurgeryClinicalActsAsync(int episodeId, long insertUser);

        Task<bool> AddSurgeryClinicalConsumptionsAsync(List<SurgeryClinicalConsumption> surgeryClinicalConsumptions,
            long insertUser, int episodeId);

        Task<ServiceResponse<List<OperatingRoom.Models.SurgeryClinicalConsumption>>> GetSurgeryClinicalConsumptionsAsync(int episodeId,
            long insertUser);

        Task<bool> AddSurgeryDiagnosisAsync(List<SurgeryDiagnosis> surgeryDiagnosis,
            long insertUser, int episodeId);

        Task<ServiceResponse<List<OperatingRoom.Models.SurgeryDiagnosis>>> GetSurgeryDiagnosisAsync(int episodeId,
            long insertUser);

        Task<ServiceResponse<bool>> InsertPatientHealthProblemAsync(int patientId,
            int healthProblemId, long insertUser, int encounterId);

        Task<ServiceResponse<List<OperatingRoom.Models.SurgeryTeamMember>>> GetSurgeryTeamMembersAsync(int episodeId, long insertUser);

        Task<ServiceResponse<bool>> DeleteSurgeryTeamMemberAsync(Guid pkTeamMember, long insertUser);

        Task<ServiceResponse<bool>> AddSurgeryTeamMemberAsync(Guid pkPatientSurgery,
            int? specialtyId, int roleId, int healthProfessionalId, string healthProfessionalLicenseNumber, long insertUser);

        Task<ServiceResponse<bool>> CriarCirurgiaUtenteAsync(int episodeId, int organizationId, long insertUser);

        /// <summary>
        /// Has the same parameters as CriarCirurgiaUtenteAsync; the two are told apart only by
        /// name.
        /// </summary>
        Task<ServiceResponse<bool>> CriarCirurgiaUtenteIgnoraDadosPropostaAsync(int episodeId, int organizationId, long insertUser);

        /// <summary>
        /// Takes the same consumption list and organization as ValidarStockConsumosAsync, whose
        /// result can be checked first.
        /// </summary>
        Task<ServiceResponse<bool>> ActualizarStockConsumosAsync(List<SurgeryClinicalConsumption> surgeryClinicalConsumptions,
            int organizationId, long insertUser);

        /// <summary>
        /// The list it returns is the input that PlanContinuousPrescriptionsCarePlanAsync expects.
        /// </summary>
        Task<List<PrescriptionToExtend>> GetPrescriptionsToExtendAsync(long insertUser, string traceIdentifier);

        Task<bool> PlanContinuousPrescriptionsCarePlanAsync(List<PrescriptionToExtend> prescriptions, long insertUser,
            string traceIdentifier);

        /// <summary>
        /// Starts a three-step chain. Each ChangedEpisodePrescription goes to
        /// HasPatientTherapeuticSuspendedAsync, then that prescription and the resulting
        /// SuspendedTherapeutic go together to EpisodeInternalPrescriptionUpdateAsync.
        /// </summary>
        Task<List<ChangedEpisodePrescription>> GetChangedPrescriptionEpisodesAsync(long insertUser, string traceIdentifier);

        Task<SuspendedTherapeutic> HasPatientTherapeuticSuspendedAsync(ChangedEpisodePrescription episodePrescription,
                long insertUser, string traceIdentifier);

        Task<bool> EpisodeInternalPrescriptionUpdateAsync(ChangedEpisodePrescription episodePrescription,
                SuspendedTherapeutic suspendedTherapeutic, long insertUser, string traceIdentifier);

        /// <summary>
        /// OK is 0; every other CheckConsumptionsResult member names a failure condition.
        /// </summary>
        Task<CheckConsumptionsResult> ValidarStockConsumosAsync(List<SurgeryClinicalConsumption> surgeryClinicalConsumptions,
            int organizationId, long insertUser);

        Task<bool> AddPatientCustomFormAsync(PatientCustomForm patientCustomForm, long insertUser);

        Task<byte[]> GenerateIssuedDocumentPdfAsync(int documentId, long insertUser);

        /// <summary>
        /// Undefined is 0, so an unset result stays distinct from the real billing moments.
        /// </summary>
        Task<AppointmentBillingMoment> GetBillingAppointmentMoment(Guid pkAppointment,
            int organizationId, long insertUser);

        Task<List<BillingDocumentDetailResult>> GetBillingDocumentDetails(BillingDocumentType billingDocumentType,
            int billingDocumentId, long insertUser);

        /// <summary>
        /// Applies one short-backed ElectronicExamResultIntegrationState to a single import detail
        /// at stateActionDate.
        /// </summary>
        Task<bool> AddElectronicExamResultStateActionsAsync(DateTime stateActionDate,
            ElectronicExamResultIntegrationState examResultIntegrationState,
            int electronicExamRequestImportDetailId, long insertUser);

        /// <summary>
        /// sequenceId may be null, and paymentMethod is a plain int rather than an enum.
        /// </summary>
        Task<IssueReceiptResult> IssueReceipt(int? sequenceId, int billingDocumentId, DateTime date, 
            int organizationID, int organicUnitID, int paymentMethod, long userId);

        Task<bool> RemoverFicheiroMediaResultadoExameESPAsync(int pkElectronicExamRequestImportDetail,long userId);

        Task<bool> UpdatePatientClinicalProcedureResultsAsync(UpdatePatientClinicalProcedureResults clinicalAct,
            long insertUser);

        Task<bool> UpdatePatientMediaAsync(PatientMedia patientMedia,
                long insertUser);

        Task<UserTaskResult> InsertTaskAsync(UserTask requestMediaData, long insertUser);

        Task<byte[]> GetPatientBillingIssuedDocument(Guid DocumentPk, Guid PatientPk,
           long insertUser);

        /// <summary>
        /// Returns a bare Task, so no outcome is reported through the return value.
        /// </summary>
        Task IssueInvoiceAsync(Guid pkEpisode, Guid pkOrganization, long insertUser);
    }
}
