/*
 * Manages scheduled teleconsultations tied to appointments: creating one for an arrived
 * teleconsultation appointment, moving it to a new vacancy, cancelling it, and sending
 * notifications after a cancellation. Each method checks the teleconsultation's type or state and
 * the appointment's state first. A failed check returns a typed error code, usually with a logged
 * warning, and no exception is thrown. Methods that pass change the Teleconsultation entity in
 * memory and add new entities to repositories, and none of them calls a save or commit.
 * CancelAppointmentTeleconsultationTransactionAsync returns the cancelled teleconsultation, which
 * matches the first argument of NotifyCancelledAppointmentTeleconsultationAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Models.Enums;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Models.Enums;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Repositories;
using Microsoft.Extensions.Logging;
using Logging.Common;
using ContactType = SeldeZo.Domain.Scheduling.Appointment.Models.Enums.ContactType;
using ScheduleOwnerType = SeldeZo.Domain.Scheduling.Appointment.Models.Enums.ScheduleOwnerType;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    /// <summary>
    /// Stateless between calls apart from the injected collaborators, so one instance can serve
    /// several requests as long as those collaborators allow it.
    /// </summary>
    public class TeleconsultationSchedulingService : ITeleconsultationSchedulingService
    {
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientMovementRepository patientMovementRepository;
        /// <summary>
        /// Used only by RescheduleAsync to move the appointment to the new vacancy.
        /// </summary>
        private readonly ILegacyService legacyServices;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ICommunicationsService communicationsService;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        /// <summary>
        /// Supplies the default schedule waiting room id used when no room id is given, and the
        /// triage expiry window in hours.
        /// </summary>
        private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        /// <summary>
        /// Maps an appointment's patient health plan key to the id that matches the patient's
        /// HealthPlans entries.
        /// </summary>
        private readonly IIdentifiersService identifiersService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly IMotivesRepository motivesRepository;
        private readonly ISpecialtyService specialtyService;
        private readonly ILogger<TeleconsultationSchedulingService> logger;
        private readonly ICountriesRepository countriesRepository;
        private readonly ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository;
        private readonly IHealthPlansService healthPlansService;
        /// <summary>
        /// Decides whether insertUser may bill another organization when a billing organization id
        /// is given.
        /// </summary>
        private readonly IUserPermissionService userPermissionService;

        /// <summary>
        /// Stores each injected dependency without checking it for null. A missing dependency only
        /// fails when a method that uses it runs.
        /// </summary>
        public TeleconsultationSchedulingService(
            IPatientsRepository patientsRepository,
            IPatientMovementRepository patientMovementRepository,
            ILegacyService legacyServices,
            IEventNotifierService eventNotifierService,
            ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            IAppointmentsRepository appointmentsRepository,
            ITeleconsultationEventsService teleconsultationEventsService,
            ICommunicationsService communicationsService,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
            ITeleconsultationsEventsRepository teleconsultationsEventsRepository,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IClinicalProceduresRepository clinicalProceduresRepository,
            IIdentifiersService identifiersService,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            IMotivesRepository motivesRepository,
            ISpecialtyService specialtyService,
            ILogger<TeleconsultationSchedulingService> logger,
            ICountriesRepository countriesRepository,
            ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository,
            IHealthPlansService healthPlansService,
            IUserPermissionService userPermissionService)
            
        {
            this.patientsRepository = patientsRepository;
            this.patientMovementRepository = patientMovementRepository;
            this.legacyServices = legacyServices;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.appointmentsRepository = appointmentsRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.communicationsService = communicationsService;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.rootTeleconsultationSettings = rootTeleconsultationSettings;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.identifiersService = identifiersService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.motivesRepository = motivesRepository;
            this.specialtyService = specialtyService;
            this.logger = logger;
            this.countriesRepository = countriesRepository;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.healthPlansService = healthPlansService;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Moves a scheduled teleconsultation to request.Vacancy. The legacy transfer runs first,
        /// and only if it succeeds does the code record a movement and re-point the
        /// teleconsultation. A refused transfer leaves the teleconsultation and repositories
        /// untouched.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<RescheduleTeleconsultationErrorCode>> RescheduleAsync(
            RescheduleTeleconsultation request, Domain.Scheduling.Appointment.Models.Appointment appointment,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, Domain.Apps.Models.Device device)
        {
            // Only SCHEDULED teleconsultations have an appointment slot to move, so any other type
            // is rejected before the legacy call.
            if (teleconsultation.Type != TeleconsultationType.SCHEDULED)
            {
                logger.LogWarning(
                    "Couldn't reschedule teleconsultation because teleconsultation type is {TeleconsultationType}",
                    teleconsultation.Type);
                return ServiceResponseWithVoidOrError<RescheduleTeleconsultationErrorCode>.Error(new ServiceErrorDetail<RescheduleTeleconsultationErrorCode>(RescheduleTeleconsultationErrorCode.invalid_teleconsultation_type));
            }

            // CANCELLED and FINISHED_CONSULTATION are terminal states, and rescheduling them is
            // refused. Every other state may be moved.
            if (teleconsultation.State == TeleconsultationState.CANCELLED ||
                teleconsultation.State == TeleconsultationState.FINISHED_CONSULTATION)
            {
                logger.LogWarning(
                    "Couldn't reschedule teleconsultation because teleconsultation state is {TeleconsultationState}",
                    teleconsultation.State);
                return ServiceResponseWithVoidOrError<RescheduleTeleconsultationErrorCode>.Error(new ServiceErrorDetail<RescheduleTeleconsultationErrorCode>(RescheduleTeleconsultationErrorCode.invalid_teleconsultation_state));
            }

            // The vacancy's schedule owner key is passed as the target waiting room for the
            // transfer.
            var waitingRoomId = request.Vacancy.PkScheduleOwner;
            // The duration is the vacancy length in whole minutes, and the int cast drops any
            // fraction. For example, a start at 10:00 and an end at 10:45 give 45, and a
            // 44.9-minute span gives 44.
            var userCanTransferAppointment = await legacyServices.TransferAppointmentAsync(
                appointment.Id,
                request.Vacancy.StartDateTime,
                (int) (request.Vacancy.EndDateTime - request.Vacancy.StartDateTime).TotalMinutes,
                waitingRoomId,
                TransferAppointmentMotive.USER_REQUEST,
                request.InsertUser);
            // False means the legacy side refused the move. Nothing has been added or changed yet
            // at this point.
            if (!userCanTransferAppointment)
            {
                return ServiceResponseWithVoidOrError<RescheduleTeleconsultationErrorCode>.Error(new ServiceErrorDetail<RescheduleTeleconsultationErrorCode>(RescheduleTeleconsultationErrorCode.error_transfering_appointment));
            }

            var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);
            // Records that the patient's appointment was transferred, attributed to
            // request.InsertUser.
            var patientMovement = new PatientMovement(PatientPresenceState.AppointmentTransferred, 
                request.InsertUser, appointment, patient);
            patientMovementRepository.Add(patientMovement);
            // Keeps the same appointment id but updates the teleconsultation's start to the new
            // vacancy start.
            teleconsultation.AssociateToAppointment(appointment.Id, request.Vacancy.StartDateTime);
            // Restarts the patient flow for the moved consultation, tied to the given device.
            teleconsultation.ResetPatientFlow(device);

            return ServiceResponseWithVoidOrError<RescheduleTeleconsultationErrorCode>.Success();
        }

        /// <summary>
        /// Cancels the teleconsultation linked to the appointment, its payment and its claim. It
        /// then registers an event that depends on who cancelled and refreshes waiting times. On
        /// success the changed teleconsultation is returned so the caller can send notifications.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CancelAppointmentTeleconsultationErrorCode>>
            CancelAppointmentTeleconsultationTransactionAsync(
                Domain.Scheduling.Appointment.Models.Appointment appointment,
                AppointmentCancelledBy appointmentCancelledBy,
                int? cancelReasonId,
                Domain.Apps.Models.Device device,
                long insertUser)
        {
            var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(appointment.Id);
            // An appointment with no linked teleconsultation gets invalid_appointment_type,
            // meaning it is not a teleconsultation appointment.
            if (teleconsultation == null)
            {
                logger.LogWarning(
                    "Couldn't cancel teleconsultation associated to appointment because appointment isn't associated to any teleconsultation");
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CancelAppointmentTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CancelAppointmentTeleconsultationErrorCode>(CancelAppointmentTeleconsultationErrorCode.invalid_appointment_type));
            }

            // Every warning logged inside this scope carries the teleconsultation id.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // Already cancelled or finished teleconsultations cannot be cancelled again.
                if (teleconsultation.State == TeleconsultationState.CANCELLED ||
                    teleconsultation.State == TeleconsultationState.FINISHED_CONSULTATION)
                {
                    logger.LogWarning(
                        "Couldn't cancel teleconsultation associated to appointment because teleconsultation state is {TeleconsultationState}",
                        teleconsultation.State);
                    return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CancelAppointmentTeleconsultationErrorCode>.Error(
                        new ServiceErrorDetail<CancelAppointmentTeleconsultationErrorCode>(CancelAppointmentTeleconsultationErrorCode.invalid_teleconsultation_state));
                }

                // The answered-call check applies only while the patient is in WaitService. In
                // other presence states it is skipped.
                if (appointment.PatientPresenceState == PatientPresenceState.WaitService)
                {
                    var patientAnswerCallEvents =
                        await teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(
                            teleconsultation.Id, TeleconsultationEventType.PATIENT_ANSWER_CALL);
                    // Takes the most recent PATIENT_ANSWER_CALL event. A null or empty list leaves
                    // answerEvent null, which lets the cancellation proceed.
                    var answerEvent = patientAnswerCallEvents?.OrderByDescending(x => x.EventDate).FirstOrDefault();
                    var contactCanceledEvents =
                        await teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(
                            teleconsultation.Id, TeleconsultationEventType.CANCEL_TELECONSULTATION);
                    // A call counts as answered in the current contact when no cancel event comes
                    // after the latest answer. For example, an answer at 10:05 and a cancel at
                    // 10:02 block cancellation. A cancel at 10:07 instead means that answer
                    // belonged to an earlier contact.
                    if (answerEvent != null && !contactCanceledEvents.Any(x => x.EventDate > answerEvent.EventDate))
                    {
                        logger.LogWarning(
                            "Couldn't cancel teleconsultation associated to appointment because teleconsultation has an answer call event in current contact at {Date}",
                            answerEvent.EventDate);
                        return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CancelAppointmentTeleconsultationErrorCode>.Error(
                            new ServiceErrorDetail<CancelAppointmentTeleconsultationErrorCode>(CancelAppointmentTeleconsultationErrorCode.invalid_teleconsultation_state));
                    }
                }

                // The teleconsultation is cancelled first, then its payment, then the claim
                // attached to that payment.
                teleconsultation.Cancel();
                teleconsultation.TeleconsultationPayment.Cancel();
                // A claim that fails to cancel is only logged. The teleconsultation and payment
                // stay cancelled, and the method still succeeds.
                if (!await teleconsultationClaimsService.CancelClaim(teleconsultation.TeleconsultationPayment.TeleconsultationClaim, insertUser))
                {
                    logger.LogWarning("Couldn't cancel {ClaimId}", teleconsultation.TeleconsultationPayment.TeleconsultationClaim.Id);
                }

                // PATIENT registers a leave event with the device id and cancel reason. OTHER
                // registers a cancel event with no device or reason. Any other value registers no
                // event.
                if (appointmentCancelledBy == AppointmentCancelledBy.PATIENT)
                {
                    teleconsultationEventsService.RegisterLeaveTeleconsultationTransaction(teleconsultation,
                        device?.Id, cancelReasonId);
                }
                else if (appointmentCancelledBy == AppointmentCancelledBy.OTHER)
                {
                    teleconsultationEventsService.RegisterCancelTeleconsultationTransaction(
                        teleconsultation,
                        null, null);
                }
                // Waiting times are recomputed after the state change so they reflect the
                // cancellation.
                await teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);

                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CancelAppointmentTeleconsultationErrorCode>.Success(teleconsultation);
            }
        }

        /// <summary>
        /// Sends notifications after a cancellation. Only cancellations by OTHER trigger a patient
        /// communication, while the state-updated notification goes out for every cancellation
        /// source.
        /// </summary>
        public async Task NotifyCancelledAppointmentTeleconsultationAsync(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, Domain.Scheduling.Appointment.Models.Appointment appointment,
            long insertUser, AppointmentCancelledBy appointmentCancelledBy)
        {
            if (appointmentCancelledBy == AppointmentCancelledBy.OTHER)
            {
                // The patient is loaded only in the OTHER branch, because only that branch
                // contacts the patient.
                var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);
                using (logger.BeginTraceScope(M1TraceConstants.PatientId, patient.Id))
                {
                    // The communication uses a CANCEL_TELECONSULTATION motive built on the spot at
                    // the Cancel step, with empty name fields, rather than one read from the
                    // repository.
                    await communicationsService.CancelAsync(patient, teleconsultation, insertUser,
                        Motive.Create(MotiveCategory.CANCEL_TELECONSULTATION, string.Empty, string.Empty, null,
                            CommunicationStep.Cancel));
                    // A patient-answered-call notification with an empty string is also sent for
                    // cancellations by OTHER.
                    await eventNotifierService.NotifyPatientAnsweredCallAsync(teleconsultation.Id, string.Empty);
                }
            }

            // Runs after the branch for every cancellation source, so listeners always learn of
            // the new state.
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
        }

        /// <summary>
        /// Builds a new SCHEDULED teleconsultation for an arrived teleconsultation appointment. It
        /// first resolves the waiting room, motives, countries, financial entity, clinical
        /// procedure and billing organization. It then simulates a claim, creates a payment from
        /// it, attaches a recent triage if one exists, and links the result to the appointment.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>> 
            CreateAppointmentTeleconsultationTransactionAsync(long appointmentId, Patient patient, AppUser appUser, List<int> creationMotivesIds, long insertUser,
                int? teleconsultationWaitingRoomId, AppUserDeviceLink appUserDeviceLink, List<string> countryCodes, int? pBillingOrganizationId)
        {
            var appointment = await appointmentsRepository.GetByIdAsync(appointmentId);
            // Only appointments whose patient has Arrived can have a teleconsultation created.
            if (appointment.PatientPresenceState != PatientPresenceState.Arrived)
            {
                logger.LogWarning(
                    "Couldn't create teleconsultation associated to appointment because appointment presence state is {AppointmentState}",
                    appointment.PatientPresenceState);
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentTeleconsultationErrorCode>(CreateAppointmentTeleconsultationErrorCode.invalid_appointment_state));
            }

            // Appointments with any other contact type are rejected with invalid_appointment_type.
            if (appointment.ContactType != ContactType.TELECONSULTATION)
            {
                logger.LogWarning(
                    "Couldn't create teleconsultation associated to appointment because appointment contact type is {AppointmentState}",
                    appointment.ContactType);
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentTeleconsultationErrorCode>(CreateAppointmentTeleconsultationErrorCode.invalid_appointment_type));
            }

            // A null teleconsultationWaitingRoomId falls back to the configured schedule waiting
            // room id.
            var teleconsultationWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultationWaitingRoomId ?? rootTeleconsultationSettings.ConstantEntitiesIdentifiers.ScheduleWaitingRoomId);
            var motives = new List<Motive>();
            // Collects the observation text stored on the teleconsultation. It holds a header
            // line, one line per motive name, and, when the room requires countries, a blank line,
            // a second header and one line per country description.
            var requirementObservation = new StringBuilder();
            requirementObservation.Append($"Motivos da consulta:{System.Environment.NewLine}");
            // Each given motive id is looked up in the CREATE_APPOINTMENT category in list order.
            // Two ids produce two name lines under the header.
            if (creationMotivesIds != null && creationMotivesIds.Any())
            {
                foreach (var creationMotivesId in creationMotivesIds)
                {
                    var creationMotive = await motivesRepository.GetByCategoryTypeAsync(MotiveCategoryType.CREATE_APPOINTMENT, creationMotivesId);
                    motives.Add(creationMotive);
                    requirementObservation.Append($"{creationMotive.Name}{System.Environment.NewLine}");
                }
            }
            else
            {
                // With no motive ids given, the single M1CREATION motive is used. If it is not
                // configured, creation fails with invalid_creation_motive.
                var creationMotive = await motivesRepository.GetAsync(MotiveCategory.M1CREATION, null, "M1CREATION");
                if (creationMotive == null)
                {
                    logger.LogWarning("Couldn't create teleconsultation associated to appointment because motives for scheduling teleconsultation using category {MotiveCategory} are not configured", MotiveCategory.M1CREATION);
                    return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Error(
                        new ServiceErrorDetail<CreateAppointmentTeleconsultationErrorCode>(CreateAppointmentTeleconsultationErrorCode.invalid_creation_motive));
                }
                motives.Add(creationMotive);
                requirementObservation.Append($"{creationMotive.Name}{System.Environment.NewLine}");
            }

            var countries = new List<Country>();
            // Countries are resolved and listed only when the waiting room requires them.
            // Otherwise countryCodes is ignored and an empty list is passed on.
            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.COUNTRIES))
            {
                requirementObservation.Append(System.Environment.NewLine);
                requirementObservation.Append($"Países de destino:{System.Environment.NewLine}");
                foreach (var code in countryCodes)
                {
                    var country = await countriesRepository.GetByCodeAsync(code);
                    countries.Add(country);
                    requirementObservation.Append($"{country.Description}{System.Environment.NewLine}");
                }
            }

            // A room that requires a professional choice accepts only appointments whose schedule
            // owner is a PERSON.
            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.PROFESSIONAL_CHOICE) &&
                appointment.ScheduleOwner.ScheduleOwnerType != ScheduleOwnerType.PERSON)
            {
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentTeleconsultationErrorCode>(CreateAppointmentTeleconsultationErrorCode.invalid_schedule_owner));
            }

            // In a room limited to underage patients, anyone born before exactly 18 years ago is
            // rejected. This branch returns the invalid_creation_motive code.
            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.PATIENT_UNDERAGE) &&
                patient.DateOfBirth < DateTime.Now.AddYears(-18))
            {
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentTeleconsultationErrorCode>(CreateAppointmentTeleconsultationErrorCode.invalid_creation_motive));
            }

            int financialEntityId;
            // With no health plan on the appointment, the particular financial entity is billed.
            // Otherwise the entity comes from the patient's matching health plan.
            if (appointment.PkPatientHealthPlan == null)
            {
                var particular = await healthPlansService.GetParticularFinancialEntityAsync();
                financialEntityId = particular.Id;
            }
            else
            {
                var patientHealthPlanId = await identifiersService.GetPatientHealthPlanIdByPkAsync((Guid)appointment.PkPatientHealthPlan);
                // First throws if none of the patient's health plans has the resolved id.
                financialEntityId = patient.HealthPlans.First(x => x.Id == patientHealthPlanId).FinancialEntityId;
            }

            var appointmentSpecialty = await specialtyService.GetByAppointmentIdAsync(appointment.Id);
            ClinicalProcedure clinicalProcedure = null;
            // A teleconsultation needs the specialty's teleconsultation clinical procedure. A
            // missing specialty or procedure id fails with invalid_specialty_configuration.
            if (appointmentSpecialty == null || appointmentSpecialty.TeleconsultationClinicalProcedureId == null)
            {
                logger.LogWarning("Couldn't create teleconsultation associated to appointment because clinical procedures for the specialty of the appointment are not configured");
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentTeleconsultationErrorCode>(CreateAppointmentTeleconsultationErrorCode.invalid_specialty_configuration));
            }

            clinicalProcedure = await clinicalProceduresRepository.GetByIdAsync(appointmentSpecialty.TeleconsultationClinicalProcedureId.Value);
            // Billing defaults to the appointment's organization. A given pBillingOrganizationId
            // replaces it only for system users or users with billing access to that organization.
            // Anyone else gets error_simulating_claim.
            var organizationId = appointment.Organization.Id;
            if (pBillingOrganizationId.HasValue)
            {
                if (await userPermissionService.UserIsSystemAsync(insertUser))
                {
                    organizationId = pBillingOrganizationId.Value;
                }
                else if (await userPermissionService.UserHasAccessToOrganizationBillingAsync(insertUser, pBillingOrganizationId.Value))
                {
                    organizationId = pBillingOrganizationId.Value;
                }
                else
                {
                    logger.LogWarning("Couldn't simulate claim because user {UserId} doesn't have permission to organization {OrganizationId} billing",
                        insertUser, pBillingOrganizationId);
                    return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Error(
                        new ServiceErrorDetail<CreateAppointmentTeleconsultationErrorCode>(CreateAppointmentTeleconsultationErrorCode.error_simulating_claim));
                }
            }

            // The claim is simulated for the single clinical procedure against the chosen
            // organization and financial entity. A null claim stops creation before any payment
            // exists.
            var claim = await teleconsultationClaimsService.SimulateClaim(appUser, organizationId, patient.Id,
                financialEntityId, new List<ClinicalProcedure> {clinicalProcedure}, teleconsultationWaitingRoom, insertUser);
            if (claim == null)
            {
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppointmentTeleconsultationErrorCode>(CreateAppointmentTeleconsultationErrorCode.error_simulating_claim));
            }

            // The payment is created from the simulated claim without a payment provider.
            var teleconsultationPayment = await teleconsultationPaymentsService.CreatePaymentWithOutProvider(claim);

            TeleconsultationPatientTriage triage = null;
            // A triage is attached only if one falls within the expiry window. For example, with
            // ExpiryHours of 24, the first entry dated within the last 24 hours is used, in the
            // order the repository returns them, which may not be the newest. If none qualifies,
            // triage stays null.
            var patientTriage = await teleconsultationPatientTriageRepository.GetByAppUserIdAsync(appUser.Id);
            if (patientTriage != null && patientTriage.Count > 0)
            {
                triage = patientTriage
                    .FirstOrDefault(x => x.Date >= DateTime.Now.AddHours(-rootTeleconsultationSettings.TriageSettings.ExpiryHours));
            }

            // The entity is created as SCHEDULED with the built observation text, the motives, the
            // countries and the linked device if there is one.
            var teleconsultation = Domain.Scheduling.Teleconsultation.Models.Teleconsultation.Create(appUser.Id, teleconsultationWaitingRoom.Id, triage, requirementObservation.ToString(),
                null, teleconsultationPayment, TeleconsultationType.SCHEDULED, motives, countries, appUserDeviceLink?.Device);

            // After the entity is added, it takes the same final steps as RescheduleAsync. It is
            // tied to the appointment's start date, and its patient flow is reset for the device.
            teleconsultationsRepository.Add(teleconsultation);
            teleconsultation.AssociateToAppointment(appointmentId, appointment.Period.StartDate);
            teleconsultation.ResetPatientFlow(appUserDeviceLink?.Device);

            return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>.Success(
                teleconsultation);
        }
    }
}
