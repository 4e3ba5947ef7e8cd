/*
 * Schedules, aborts and leaves teleconsultations tied to appointments, coordinating repositories,
 * claims, payments, remote waiting-room calls and patient communications. Scheduling validates the
 * appointment and patient, resolves an app user from a beneficiary number read by raw SQL, gathers
 * creation motives, then either creates a new teleconsultation with a simulated claim and payment
 * or updates the existing one. Aborting and leaving both end by cancelling the teleconsultation,
 * its payment and its claim; leaving first settles the remote room or the linked appointment,
 * depending on the teleconsultation type. Entities are registered or mutated here, but only
 * encounters and appointments are explicitly updated through repository calls.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Apps.Common.Obsolete;
using SeldeZo.Application.Services.Scheduling.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.Obsolete;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ConnectionStrings = SeldeZo.CrossCutting.Settings.ConnectionStrings;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete
{
    /// <summary>
    /// Service whose three public operations all take an appointment or a teleconsultation and
    /// return a ServiceResponse error code instead of throwing for expected validation failures.
    /// </summary>
    public class TeleconsultationObsoleteService : ITeleconsultationObsoleteService
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly IAppUsersObsoleteService appUsersService;
        private readonly ILogger<TeleconsultationObsoleteService> logger;
        /// <summary>
        /// Remote client used by LeaveTeleconsultation to query, leave or finish the remote waiting
        /// room and consultation.
        /// </summary>
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly IPatientMovementRepository patientMovementRepository;
        private readonly IBillingClinicalProceduresRepository billingClinicalProceduresRepository;
        private readonly IWaitingRoomsService waitingRoomsService;
        private readonly IEncountersRepository encountersRepository;
        private readonly ILegacyService legacyService;
        /// <summary>
        /// Holds the connection string used to open a SqlConnection for the beneficiary-number
        /// query in ScheduleTeleconsultation.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;
        /// <summary>
        /// Maps a teleconsultation's AppUserId back to an AppUserPatientObsolete record, whose
        /// PatientId and AppUserId are used by abort and leave.
        /// </summary>
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsObsoleteRepository;
        private readonly ISpecialtyService specialtyService;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly Domain.Shared.Common.IIdentifiersService identifiersService;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IHealthPlansService healthPlansService;
        /// <summary>
        /// Supplies ScheduleWaitingRoomId, the fixed waiting room every scheduled teleconsultation
        /// is placed in.
        /// </summary>
        private readonly CrossCutting.Settings.Settings.ConstantEntitiesIdentifiers constantEntitiesIdentifiers;

        /// <summary>
        /// All dependencies are stored as given; only the connection settings and the constant
        /// identifiers are unwrapped and checked for null, so a missing configuration section fails
        /// at construction rather than on first use.
        /// </summary>
        public TeleconsultationObsoleteService(
            ITeleconsultationsRepository teleconsultationsRepository,
            IPatientsRepository patientsRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            ICommunicationsService communicationsService,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            IMotivesRepository motivesRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            IAppointmentsRepository appointmentsRepository,
            IEventNotifierService eventNotifierService,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService,
            IAppUsersObsoleteService appUsersService,
            ILogger<TeleconsultationObsoleteService> logger, 
            ITeleconsultationRemoteService teleconsultationRemoteServices, 
            ITeleconsultationsEventsRepository teleconsultationsEventsRepository, 
            IPatientMovementRepository patientMovementRepository, 
            IBillingClinicalProceduresRepository billingClinicalProceduresRepository,
            IWaitingRoomsService waitingRoomsService, 
            IEncountersRepository encountersRepository, 
            ILegacyService legacyService,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IOptions<ConnectionStrings> connectionStrings, 
            ISpecialtyService specialtyService, 
            IClinicalProceduresRepository clinicalProceduresRepository, 
            IIdentifiersService identifiersService, 
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository, 
            IHealthPlansService healthPlansService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.patientsRepository = patientsRepository;
            this.communicationsService = communicationsService;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.motivesRepository = motivesRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.appointmentsRepository = appointmentsRepository;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.appUsersService = appUsersService;
            this.logger = logger;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
            this.patientMovementRepository = patientMovementRepository;
            this.billingClinicalProceduresRepository = billingClinicalProceduresRepository;
            this.waitingRoomsService = waitingRoomsService;
            this.encountersRepository = encountersRepository;
            this.legacyService = legacyService;
            // IOptions.Value is read once here, so later changes to the options are not seen by
            // this instance.
            this.connectionStrings = connectionStrings.Value ?? throw new ArgumentNullException(nameof(connectionStrings));
            this.appUserPatientsObsoleteRepository = appUserPatientsRepository;
            this.specialtyService = specialtyService;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.identifiersService = identifiersService;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.healthPlansService = healthPlansService;
            // Only the ConstantEntitiesIdentifiers part of the teleconsultation settings is kept;
            // the settings object itself is not stored.
            this.constantEntitiesIdentifiers = rootTeleconsultationSettings.ConstantEntitiesIdentifiers ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
        }

        /// <summary>
        /// Creates or refreshes the teleconsultation for an appointment whose patient has arrived;
        /// each validation step returns a distinct ScheduleTeleconsultationError and stops before
        /// anything is created.
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<ServiceResponse> ScheduleTeleconsultation(List<int> creationMotivesIds, long appointmentId, long insertUser)
        {
            var appointment = await appointmentsRepository.GetByIdAsync(appointmentId);

            if (appointment == null)
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(ScheduleTeleconsultationError.InvalidAppointment));
            }

            // Only appointments with the patient marked Arrived can be scheduled; any other
            // presence state is rejected.
            if (appointment.PatientPresenceState != PatientPresenceState.Arrived)
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(ScheduleTeleconsultationError.InvalidAppointmentState));
            }

            // The appointment must already be of the teleconsultation contact type; this method
            // does not change it.
            if (appointment.ContactType != ContactType.TELECONSULTATION)
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(ScheduleTeleconsultationError.InvalidAppointmentContactType));
            }

            var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);

            if (patient is null)
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(ScheduleTeleconsultationError.PatientNotFound));
            }

            // The connection is opened lazily by Dapper for the single query and disposed
            // asynchronously when the method returns.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Selects one beneficiary number column by joining the patient health plan row to its
            // health system row, filtered by the appointment's health plan key.
            var sql = "SELECT cssu.Num_beneficiario\r\nFROM CLI_PLANOS_SAUDE_UTENTES cpsu\r\n         INNER JOIN CLI_SISTEMAS_SAUDE_UTENTES cssu ON cpsu.Pk_sistema_saude_utente = cssu.M1SysClKey\r\nWHERE cpsu.PK = @pkPatientHealthPlan";
            // QueryFirstOrDefaultAsync yields null when no row matches, including when
            // PkPatientHealthPlan is null, so the app-user lookup may receive a null identifier.
            var userIdentifier =
                await connection.QueryFirstOrDefaultAsync<string>(sql, new { pkPatientHealthPlan = appointment.PkPatientHealthPlan });

            // The app user is resolved from the patient together with the beneficiary number; a
            // null result ends scheduling with AppUserNotFound.
            var appUser = await appUsersService.GetAppUserAsync(patient,  userIdentifier);

            if (appUser == null)
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(ScheduleTeleconsultationError.AppUserNotFound));
            }

            // The waiting room is not taken from the appointment but from the configured
            // ScheduleWaitingRoomId, so all scheduled teleconsultations share it.
            var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(constantEntitiesIdentifiers.ScheduleWaitingRoomId);

            if (waitingRoom == null)
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(ScheduleTeleconsultationError.TeleconsultationWaitingRoomNotFound));
            }

            // Motives collected here are attached to a new teleconsultation, and their names are
            // concatenated into the text used as its description.
            List<Motive> motives = new List<Motive>();

            var motivesDescription = new StringBuilder();
            // The description starts with a fixed header line followed by one motive name per
            // line; for motives named A and B it reads the header, A and B on three lines.
            motivesDescription.Append($"Motivos da consulta:{Environment.NewLine}");

            // An empty or null list falls through to the default creation motive, so a
            // teleconsultation always gets at least one motive.
            if (creationMotivesIds?.Any() == true)
            {
                foreach (var creationMotiveId in creationMotivesIds)
                {
                    var motive = await motivesRepository.GetByCategoryTypeAsync(
                        MotiveCategoryType.CREATE_APPOINTMENT, creationMotiveId);

                    // A single unknown id rejects the whole request; motives found earlier in the
                    // loop are discarded. Duplicate ids are each looked up and added again.
                    if (motive == null)
                    {
                        return ServiceResponse.Error(
                            new ServiceErrorDetail(ScheduleTeleconsultationError.TeleconsultationCreationMotiveNotFound));
                    }

                    motives.Add(motive);
                    motivesDescription.Append($"{motive.Name}{Environment.NewLine}");
                }
            }
            else
            {
                // Fallback motive looked up by category and a fixed code string, with no numeric
                // id.
                var motive = await motivesRepository.GetAsync(MotiveCategory.M1CREATION, null, "M1CREATION");

                if (motive == null)
                {
                    return ServiceResponse.Error(
                        new ServiceErrorDetail(ScheduleTeleconsultationError.TeleconsultationCreationMotiveNotFound));
                }

                motives.Add(motive);
                motivesDescription.Append($"{motive.Name}{Environment.NewLine}");
            }

            // Teleconsultations created or updated here are always of SCHEDULED type, which is
            // what AbortTeleconsultation later requires.
            TeleconsultationType teleconsultationType = TeleconsultationType.SCHEDULED;

            // An existing teleconsultation for the appointment means this call refreshes it
            // instead of creating a second one.
            var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(appointmentId);

            if (teleconsultation is null)
            {
                int idWithoutFinancialEntity;

                // Without a patient health plan key, the particular financial entity is used for
                // the claim; otherwise the financial entity comes from the patient's matching
                // health plan.
                if (appointment.PkPatientHealthPlan is null)
                {
                    idWithoutFinancialEntity = (await healthPlansService.GetParticularFinancialEntityAsync()).Id;
                }
                else
                {
                    // The appointment stores the plan's key, which is translated to the plan id
                    // used in patient.HealthPlans.
                    var patientHealthPlanId =
                        await identifiersService.GetPatientHealthPlanIdByPkAsync(appointment.PkPatientHealthPlan.Value);

                    // First throws if the patient's loaded health plans do not contain this id,
                    // rather than returning an error response.
                    idWithoutFinancialEntity = patient.HealthPlans.First(x => x.Id == patientHealthPlanId)
                        .FinancialEntityId;
                }
                
                var specialty = await specialtyService.GetByAppointmentIdAsync(appointment.Id);

                ClinicalProcedure clinicalProcedure = null;

                // A missing specialty or missing teleconsultation procedure only logs a warning;
                // the claim is still created with a null clinical procedure.
                if (specialty == null || specialty.TeleconsultationClinicalProcedureId == null)
                {
                    logger.LogWarning("Couldn't simulate claim to appointment {AppointmentId}: Unknown specialty", appointment.Id);
                }
                else
                {
                    clinicalProcedure =
                        await clinicalProceduresRepository.GetByIdAsync(specialty.TeleconsultationClinicalProcedureId.Value);
                }

                // Creates the claim without a provider, passing null for one argument, the
                // appointment's organization and the chosen financial entity id; a null result
                // stops scheduling before any payment exists.
                var teleconsultationClaim = teleconsultationClaimsService.CreateClaimWithOutProvider(
                    appUser,
                    clinicalProcedure,
                    waitingRoom,
                    null,
                    appointment.Organization.Id,
                    idWithoutFinancialEntity,
                    patient.Id);

                if (teleconsultationClaim == null)
                {
                    return ServiceResponse.Error(
                        new ServiceErrorDetail(ScheduleTeleconsultationError.TeleconsultationClaimsError));
                }

                // Devices are loaded before creation so the same list can feed both Create and
                // ResetPatientFlow.
                var appUserDeviceList = await appUserDeviceLinkRepository.GetByAppUserAsync(appUser.Id);

                // The payment wraps the claim and becomes the teleconsultation's
                // TeleconsultationPayment, which abort and leave later cancel together with the
                // claim.
                var teleconsultationPayment =
                    await teleconsultationPaymentsService.CreatePaymentWithOutProvider(teleconsultationClaim);

                // The device passed is the first linked device with a non-empty PushKit
                // identifier, or null when none has one; countries are an empty list.
                teleconsultation =
                    Domain.Scheduling.Teleconsultation.Models.Teleconsultation.Create(
                        appUser.Id,
                        waitingRoom.Id,
                        null,
                        motivesDescription.ToString(),
                        null,
                        teleconsultationPayment,
                        teleconsultationType,
                        motives,
                        new List<Domain.Shared.Models.Country>(),
                        appUserDeviceList
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier))
                            ?.Device);

                // The new entity is registered with the repository; no save call follows in this
                // method.
                teleconsultationsRepository.Add(teleconsultation);

                // Association happens after Add and before ResetPatientFlow, tying the
                // teleconsultation to the appointment id and its start date.
                teleconsultation.AssociateToAppointment(appointmentId, appointment.Period.StartDate);

                // The device filter is evaluated again over the same list, so it selects the same
                // device as the one passed to Create.
                teleconsultation.ResetPatientFlow(
                    appUserDeviceList.FirstOrDefault(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier))?.Device);

                // Patient communications are scheduled only for newly created teleconsultations;
                // the update branch sends nothing.
                await communicationsService.ScheduleAsync(patient, teleconsultation, insertUser);
            }
            else
            {
                // An existing teleconsultation keeps its claim and payment; only app user, waiting
                // room, description and type are overwritten.
                teleconsultation.Update(appUser.Id, waitingRoom.Id, motivesDescription.ToString(), teleconsultationType);

                // Existing creation motives are preserved; the new motives are applied only when
                // the teleconsultation has none.
                if (!teleconsultation.TeleconsultationCreationMotives.Any())
                {
                    teleconsultation.SetTeleconsultationMotives(motives);
                }

                // Re-association refreshes the start date in case the appointment period changed.
                teleconsultation.AssociateToAppointment(appointmentId, appointment.Period.StartDate);
            }

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Cancels a scheduled teleconsultation for an appointment and returns its id; the caller
        /// tells whether the patient requested the cancellation.
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<ServiceResponse<int>> AbortTeleconsultation(long appointmentId, long insertUser, AppointmentCancelledBy appointmentCancelledBy)
        {
            var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(appointmentId);

            if (teleconsultation is null)
            {
                return ServiceResponse<int>.Error(
                    $"Teleconsultation from appointment {appointmentId} not found", new ServiceErrorDetail(AbortTeleconsultationObsoleteError.TeleconsultationNotFound));
            }

            // Only SCHEDULED teleconsultations can be aborted through this path; other types
            // return TeleconsultationInvalidType.
            if (teleconsultation.Type != TeleconsultationType.SCHEDULED)
            {
                return ServiceResponse<int>.Error(
                    $"Teleconsultation {teleconsultation.Id} is not a schedule consultation", new ServiceErrorDetail(AbortTeleconsultationObsoleteError.TeleconsultationInvalidType));
            }

            // Finished or already cancelled teleconsultations are rejected, so repeating an abort
            // returns TeleconsultationInvalidState.
            if (teleconsultation.State == TeleconsultationState.FINISHED_CONSULTATION || teleconsultation.State == TeleconsultationState.CANCELLED)
            {
                return ServiceResponse<int>.Error(
                    $"Teleconsultation {teleconsultation.Id} cannot be aborted", new ServiceErrorDetail(AbortTeleconsultationObsoleteError.TeleconsultationInvalidState));
            }

            // The teleconsultation and its payment are marked cancelled before the claim is
            // cancelled, so a claim failure returns an error after both are already cancelled in
            // memory.
            teleconsultation.Cancel();
            teleconsultation.TeleconsultationPayment.Cancel();

            if (!await teleconsultationClaimsService.CancelClaim(teleconsultation.TeleconsultationPayment.TeleconsultationClaim, insertUser))
            {
                return ServiceResponse<int>.Error(
                    new ServiceErrorDetail(AbortTeleconsultationObsoleteError.TeleconsultationClaimsError));
            }

            // The patient is reached through the app-user link record, and its PatientId is read
            // without a null check.
            AppUserPatientObsolete appUserPatient = await appUserPatientsObsoleteRepository.GetByAppUserIdAsync(teleconsultation.AppUserId);

            var patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);

            // Records the cancellation event with no reason value.
            await teleconsultationEventsService.CancelTeleconsultationAsync(teleconsultation.Id, null);

            //Don't need to unschedule Teleconsultation if TeleMedicine asks for it
            if (appointmentCancelledBy != AppointmentCancelledBy.PATIENT)
            {
                // Communications are unscheduled unless the cancellation came from the patient
                // side.
                await communicationsService.UnscheduleAsync(patient, teleconsultation, insertUser);
            }
            
            // Sends a notification for the teleconsultation with an empty string as its second
            // argument, after all cancellation steps.
            await eventNotifierService.NotifyPatientAnsweredCallAsync(teleconsultation.Id, string.Empty);

            return ServiceResponse<int>.Success(teleconsultation.Id);
        }

        /// <summary>
        /// Lets a patient leave a teleconsultation: FOR_NOW ones are settled against the remote
        /// room, others through their linked appointment, and both then cancel the
        /// teleconsultation, payment and claim.
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<ServiceResponse> LeaveTeleconsultation(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            int? leaveReasonId, long insertUser)
        {
            // FOR_NOW teleconsultations require a valid leave reason up front; other types accept
            // a null reason.
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                if (!leaveReasonId.HasValue)
                {
                    return ServiceResponse.Error("Leaving reason cannot be null",
                        new ServiceErrorDetail(LeaveTeleconsultationObsoleteError.EmptyLeaveReason));
                }

                // The reason is looked up by id within the leave-teleconsultation category; an id
                // from another category is not found.
                var motive = await motivesRepository.GetAsync(MotiveCategory.LEAVE_TELECONSULTATION, leaveReasonId.Value, null);

                if (motive == null)
                {
                    return ServiceResponse.Error($"Leaving reason {leaveReasonId} not found",
                        new ServiceErrorDetail(LeaveTeleconsultationObsoleteError.InvalidLeaveReason));
                }

                var waitingRoom =
                    await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);

                if (waitingRoom == null)
                {
                    return ServiceResponse.Error("Waiting room not found",
                        new ServiceErrorDetail(LeaveTeleconsultationObsoleteError.InvalidWaitingRoom));
                }

                // The remote service addresses rooms by integer, so a non-numeric room code stops
                // the leave with InvalidWaitingRoomCode.
                if (!int.TryParse(waitingRoom.Code, out var waitingRoomCode))
                {
                    logger.LogWarning("Unable to parse waiting room with code {code}", waitingRoom.Code);
                    return ServiceResponse.Error("Invalid waiting room code",
                        new ServiceErrorDetail(LeaveTeleconsultationObsoleteError.InvalidWaitingRoomCode));
                }

                // The remote calls use the AppUserId stored on the link record, not the
                // teleconsultation's own AppUserId.
                AppUserPatientObsolete appUserPatient =
                    await appUserPatientsObsoleteRepository.GetByAppUserIdAsync(teleconsultation.AppUserId);

                var response =
                    await teleconsultationRemoteServices.GetRoomAppUserAsync(waitingRoomCode, appUserPatient.AppUserId);

                // An invalid_user_session error is tolerated and falls through to local
                // cancellation; any other remote error ends the leave with
                // ErrorLeavingRemoteWaitingRoom.
                if (response.HasError)
                {
                    if (!response.Errors.Any(x => x.Code ==
                                                Domain.Scheduling.Teleconsultation.Models.Enums.
                                                    GetRemoteWaitingRoomErrorCode.invalid_user_session))
                    {
                        return ServiceResponse.Error(response.Message,
                            new ServiceErrorDetail(
                                LeaveTeleconsultationObsoleteError.ErrorLeavingRemoteWaitingRoom));
                    }
                }
                else
                {
                    // A remote IN_CONSULTATION status means the consultation is finished remotely;
                    // any other status means the user is simply removed from the room.
                    if (response.Model.Status == TeleconsultationState.IN_CONSULTATION)
                    {
                        // Takes the latest patient-answered-call event; the ?. only guards a null
                        // list, and an empty list yields null.
                        var answerEvent =
                            (await teleconsultationsEventsRepository
                                .GetByTeleconsultationAndEventTypeAsync(teleconsultation.Id,
                                    TeleconsultationEventType.PATIENT_ANSWER_CALL))?.OrderByDescending(x => x.EventDate)
                            .FirstOrDefault();

                        // Leaving is refused while a call is open: with an answer at time 5 and
                        // ends at times 3 or none, it is blocked; an end at time 8 allows leaving.
                        // With no answer event, leaving is allowed.
                        if (answerEvent != null &&
                            !(await teleconsultationsEventsRepository
                                .GetByTeleconsultationAndEventTypeAsync(teleconsultation.Id,
                                    TeleconsultationEventType.END_CALL))
                            .Any(x => x.EventDate > answerEvent.EventDate))
                        {
                            return ServiceResponse.Error(
                                $"Teleconsultation {teleconsultation.Id} state does not allow to leave",
                                new ServiceErrorDetail(LeaveTeleconsultationObsoleteError
                                    .InvalidTeleconsultationState));
                        }

                        // The teleconsultation code must parse as an integer to address the remote
                        // consultation.
                        if (!int.TryParse(teleconsultation.Code, out var remoteTeleconsultationCode))
                        {
                            return ServiceResponse.Error("Unable to cancel teleconsultation",
                                new ServiceErrorDetail(LeaveTeleconsultationObsoleteError
                                    .InvalidRemoteTeleconsultationCode));
                        }

                        // Finishes the remote consultation with a fixed cancellation reason text;
                        // a false result stops before local cancellation.
                        if (!await teleconsultationRemoteServices.FinishConsultationAsync(remoteTeleconsultationCode,
                            "USER_CANCELLED"))
                        {
                            return ServiceResponse.Error("Could not cancel teleconsultation",
                                new ServiceErrorDetail(LeaveTeleconsultationObsoleteError
                                    .UnableToProcessTeleconsultation));
                        }
                    }
                    else
                    {
                        // Removes the app user from the remote waiting room by room code; false
                        // stops with UnableToProcessRemoteLeaving.
                        if (!await teleconsultationRemoteServices.LeaveRoomAsync(waitingRoomCode,
                            appUserPatient.AppUserId))
                        {
                            return ServiceResponse.Error("Could not leave teleconsultation waiting room",
                                new ServiceErrorDetail(LeaveTeleconsultationObsoleteError
                                    .UnableToProcessRemoteLeaving));
                        }
                    }
                }
            }
            else
            {
                // Teleconsultations of other types with no linked appointment skip straight to the
                // local cancellation below.
                if (teleconsultation.ClinicalTeleconsultation?.AppointmentId != null)
                {
                    // The appointment result is used without a null check.
                    var appointment =
                        await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation
                            .AppointmentId.Value);

                    // The open-call check applies only while the patient is NotArrived, using the
                    // same latest-answer versus later-end rule as the FOR_NOW branch.
                    if (appointment.PatientPresenceState == PatientPresenceState.NotArrived)
                    {
                        var answerEvent =
                            (await teleconsultationsEventsRepository
                                .GetByTeleconsultationAndEventTypeAsync(teleconsultation.Id,
                                    TeleconsultationEventType.PATIENT_ANSWER_CALL))?.OrderByDescending(x => x.EventDate)
                            .FirstOrDefault();

                        if (answerEvent != null && !(await teleconsultationsEventsRepository
                            .GetByTeleconsultationAndEventTypeAsync(teleconsultation.Id,
                                TeleconsultationEventType.END_CALL))
                            .Any(x => x.EventDate > answerEvent.EventDate))
                        {
                            return ServiceResponse.Error(
                                $"Teleconsultation {teleconsultation.Id} state does not allow to leave",
                                new ServiceErrorDetail(LeaveTeleconsultationObsoleteError
                                    .InvalidTeleconsultationState));
                        }
                    }

                    // Appointments already GaveUp or LeftAfterCompletion are left unchanged, so
                    // repeated leaves do not record a second give-up.
                    if (appointment.PatientPresenceState != PatientPresenceState.GaveUp
                        && appointment.PatientPresenceState != PatientPresenceState.LeftAfterCompletion)
                    {
                        // A finished teleconsultation unschedules the appointment through the
                        // legacy service with a fixed reason text; any result other than Success
                        // returns an error.
                        if (teleconsultation.State == TeleconsultationState.FINISHED_CONSULTATION)
                        {
                            if (await legacyService.UnscheduleAppointmentAsync(appointment.Id, "Desistência do utente",
                                    insertUser) != CancelAppointmentResult.Success)
                            {
                                return ServiceResponse.Error(
                                    $"Teleconsultation {teleconsultation.Id} cannot be unscheduled",
                                    new ServiceErrorDetail(LeaveTeleconsultationObsoleteError
                                        .UnableToProcessTeleconsultation));
                            }
                        }
                        else
                        {
                            // Otherwise the give-up is recorded locally through a chain of steps:
                            // a GaveUp patient movement, withdrawn billing procedures,
                            // waiting-room removal, missed encounters and the appointment state.
                            var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);

                            var patientMovement =
                                new PatientMovement(PatientPresenceState.GaveUp, insertUser, appointment, patient);

                            patientMovementRepository.Add(patientMovement);

                            // Only pending billing procedures for the appointment key are marked
                            // as withdrawn.
                            var pendingBillingClinicalProcedures = await billingClinicalProceduresRepository
                                .GetPendingByAppointmentPkAsync(appointment.Pk);

                            foreach (var billingClinicalProcedure in pendingBillingClinicalProcedures)
                            {
                                billingClinicalProcedure.SetWithdrawal();
                            }

                            // Removes the patient from the clinic waiting room by appointment id,
                            // separately from the remote teleconsultation room.
                            await waitingRoomsService.RemovePatientByAppointmentIdAsync(appointment.Id);

                            var encounters = await encountersRepository.GetByAppointmentAsync(appointment.Id);

                            // Each encounter is marked missed and updated one at a time; an empty
                            // list skips this.
                            foreach (var encounter in encounters)
                            {
                                encounter.SetMissed();

                                await encountersRepository.UpdateAsync(encounter);
                            }

                            string motiveName;

                            // The reason is looked up only after the preceding steps have run, so
                            // an unknown reason id returns InvalidLeaveReason after those calls
                            // have been made.
                            if (leaveReasonId.HasValue)
                            {
                                var motive = await motivesRepository.GetAsync(MotiveCategory.LEAVE_TELECONSULTATION, leaveReasonId.Value, null);
                                if (motive == null)
                                {
                                    return ServiceResponse.Error($"Leaving reason {leaveReasonId} not found",
                                        new ServiceErrorDetail(LeaveTeleconsultationObsoleteError.InvalidLeaveReason));
                                }
                                motiveName = motive.Name;
                            }
                            else
                            {
                                // Without a reason id, the same fixed text used for legacy
                                // unscheduling is stored.
                                motiveName = "Desistência do utente";
                            }

                            // The appointment gets the GaveUp state with the chosen reason text
                            // and is persisted with UpdateAsync.
                            appointment.SetGaveUp(motiveName);

                            await appointmentsRepository.UpdateAsync(appointment);
                        }
                    }
                }
            }

            // Every path that reaches here cancels the teleconsultation and payment, whatever the
            // type or branch taken above.
            teleconsultation.Cancel();
            teleconsultation.TeleconsultationPayment.Cancel();

            // A failed claim cancellation returns ErrorClaimCancel after the teleconsultation and
            // payment have already been cancelled in memory.
            if (!await teleconsultationClaimsService.CancelClaim(teleconsultation.TeleconsultationPayment.TeleconsultationClaim, insertUser))
            {
                return ServiceResponse.Error(new ServiceErrorDetail(LeaveTeleconsultationObsoleteError.ErrorClaimCancel));
            }

            // A leave event is recorded only when a reason id was given; this call is not awaited.
            if (leaveReasonId != null)
            {
                teleconsultationEventsService.LeaveTeleconsultation(teleconsultation, leaveReasonId.Value);
            }

            // Success is returned only after the claim cancellation succeeded.
            return ServiceResponse.Success();
        }
    }
}
