/*
 * Creates a teleconsultation for an app user who is paired with a patient. It handles both an
 * immediate request, which has no vacancy, and a request tied to a vacancy. Handle first runs a
 * chain of early-return checks covering authorization, pairing, devices, waiting room, motives,
 * countries, room requirements, type against the room's format, the schedule window and the health
 * plan. It then obtains a payment: for a scheduled request with no payment it simulates a claim,
 * and otherwise it validates the existing payment. After building the entity, an immediate request
 * joins the remote waiting room and a scheduled one books a legacy appointment. Several of those
 * later failures cancel the payment and its claim and commit before returning. A single commit
 * persists the new teleconsultation, and only then do the waiting-time update or communication
 * scheduling and the state notification run, because they use its Id.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateScheduledTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Repositories;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Shared.Infrastructure;
using System.Collections.Generic;
using API.UnitOfWork;
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Apps.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.V2.CreateTeleconsultation
{
    /// <summary>
    /// MediatR request handler with no state of its own beyond the injected collaborators, so every
    /// call works only through the repositories, services and unit of work below.
    /// </summary>
    public class CreateTeleconsultationCommandHandler : IRequestHandler<CreateTeleconsultationCommand, ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IPersonsRepository personsRepository;
        private readonly ILegacyService   legacyServices;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly IUnitOfWork unitOfWork;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly ICountriesRepository countriesRepository;
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly ILogger<CreateTeleconsultationCommandHandler> logger;
        /// <summary>
        /// Only TriageSettings.ExpiryHours is read, to decide how old a patient triage may be and
        /// still be attached.
        /// </summary>
        private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        /// <summary>
        /// Turns the chosen schedule owner into the organization id passed to claim simulation.
        /// </summary>
        private readonly IIdentifiersService identifiersService;
        private readonly IAppUsersObsoleteService appUserObsoleteService;
        private readonly ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository;

        /// <summary>
        /// Stores each injected dependency as it is given; nothing is checked here, so a missing
        /// dependency only surfaces when Handle first uses it.
        /// </summary>
        public CreateTeleconsultationCommandHandler(
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationsRepository teleconsultationsRepository, 
            ILegacyService   legacyServices,
            ITeleconsultationRemoteService teleconsultationRemoteServices,
            IUnitOfWork unitOfWork, IPersonsRepository personsRepository,
            IMotivesRepository motivesRepository,
            ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService, ITeleconsultationPaymentsService teleconsultationPaymentsService,
            ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository,
            ICountriesRepository countriesRepository,
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            ILogger<CreateTeleconsultationCommandHandler> logger,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IEventNotifierService eventNotifierService,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IClinicalProceduresRepository clinicalProceduresRepository,
            IIdentifiersService identifiersService,
            IAppUsersObsoleteService appUserObsoleteService,
            ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository)
        {
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.legacyServices = legacyServices;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.unitOfWork = unitOfWork;
            this.personsRepository = personsRepository;
            this.motivesRepository = motivesRepository;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.countriesRepository = countriesRepository;
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.logger = logger;
            this.rootTeleconsultationSettings = rootTeleconsultationSettings;
            this.eventNotifierService = eventNotifierService;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.identifiersService = identifiersService;
            this.appUserObsoleteService = appUserObsoleteService;
            this.schedulingSpecialtyClinicalProcedureLinksRepository = schedulingSpecialtyClinicalProcedureLinksRepository;
        }

        /// <summary>
        /// The checks run in a fixed order and the first failing one wins, so a request with
        /// several problems reports only the earliest. Nothing is written before the payment step;
        /// after it, some error paths commit cancellations.
        /// </summary>
        public async Task<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> Handle(CreateTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // An authenticated caller may only create teleconsultations for their own app user. A
            // call without an authenticated id, such as an internal one, skips this check.
            if (request.AuthenticatedAppUserId.HasValue && request.AuthenticatedAppUserId != request.AppUserId)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_access"));
            }

            // The pairing supplies PatientId and AppUser.Identifier, which are later used to load
            // the patient and to match the health plan.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            if (appUserPatient == null) { return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Invalid data", new ServiceErrorDetail("app_user_not_paired")); }

            var appUserDevices = await this.appUserDeviceLinkRepository.GetByAppUserAsync(request.AppUserId);

            // An immediate request needs at least one device with a PushKit identifier. All
            // returns true on an empty list, so a user with no devices at all is also rejected.
            // Scheduled requests skip this check.
            if (request.Vacancy == null && appUserDevices.All(x => string.IsNullOrEmpty(x.Device.PushKitNotificationSystemIdentifier)))
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Invalid data", new ServiceErrorDetail("app_user_without_devices"));
            }

            var patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);

            var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
            if (waitingRoom == null) { return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Invalid data", new ServiceErrorDetail("invalid_waiting_room", request.WaitingRoomId.ToString())); }

            // Collects the free-text observations stored on the teleconsultation. For example,
            // observations "Dor", channel VIDEO and motives A and B give "Dor", a blank line,
            // "Forma da consulta: Chamada de vídeo", a blank line, "Motivos da consulta:", "A" and
            // "B", each on its own line.
            StringBuilder builder = new StringBuilder();

            if (!string.IsNullOrEmpty(request.Observations))
            {
                builder.Append(request.Observations + Environment.NewLine);
                builder.Append(Environment.NewLine);
            }

            if (request.Channel != null)
            {
                builder.Append("Forma da consulta: ");
                // Any channel other than VIDEO is written as a voice call.
                builder.Append((request.Channel == CommunicationChannel.VIDEO ? "Chamada de vídeo" : "Chamada de voz") + Environment.NewLine);
                builder.Append(Environment.NewLine);
            }

            List<Motive> motives = new List<Motive>();

            // Each id must resolve to a motive of the CREATE_APPOINTMENT category, and the first
            // unknown id aborts with that id in the error detail. An empty list passes here and is
            // only rejected further down.
            foreach (int motiveId in request.CreationMotivesIds)
            {
                var motive = await motivesRepository.GetByCategoryTypeAsync(MotiveCategoryType.CREATE_APPOINTMENT, motiveId);
                if (motive == null)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Invalid data", new ServiceErrorDetail("invalid_creation_motive", motiveId.ToString()));
                }
                motives.Add(motive);
            }

            // The heading is written even when the motive list is empty.
            builder.Append("Motivos da consulta:" + Environment.NewLine);
            foreach (Motive motive in motives)
            {
                builder.Append(motive.Name + Environment.NewLine);
            }

            List<Country> countries = new List<Country>();

            // Countries are read only when the room requires them. Otherwise request.Countries is
            // ignored and the list passed to Create stays empty.
            if (waitingRoom.Requirements.Contains(Requirement.COUNTRIES))
            {
                if (request.Countries == null || !request.Countries.Any())
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Invalid data", new ServiceErrorDetail("invalid_country"));
                }

                builder.Append(Environment.NewLine);
                builder.Append("Países de destino:" + Environment.NewLine);
                // Every code must resolve. One unknown code aborts the whole request, with that
                // code in the detail.
                foreach (string countryCode in request.Countries)
                {
                    var country = await countriesRepository.GetByCodeAsync(countryCode);
                    if (country == null)
                    {
                        return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Invalid data", new ServiceErrorDetail("invalid_country", countryCode));
                    }

                    countries.Add(country);
                    builder.Append(country.Description + Environment.NewLine);
                }
            }

            // Rooms where the professional is chosen need a vacancy with exactly one schedule
            // owner that exists as a person. An immediate request, which has no vacancy, is always
            // rejected in such rooms.
            if (waitingRoom.Requirements.Contains(Requirement.PROFESSIONAL_CHOICE))
            {
                if (request.Vacancy == null || request.Vacancy.ScheduleOwners.Count != 1)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                        new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_waiting_room));
                }
                if (await personsRepository.GetByPkAsync(request.Vacancy.ScheduleOwners.First()) == null) {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                        new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_waiting_room)
                    );
                }
            }

            if (waitingRoom.Requirements.Contains(Requirement.PATIENT_UNDERAGE))
            {
                // Only patients born after the cutoff of now minus 18 years pass, so any patient
                // 18 or older is refused. A birth date exactly on the cutoff passes because the
                // comparison is strict.
                if (patient.DateOfBirth < DateTime.Now.AddYears(-18))
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                        new ServiceErrorDetail(CreateScheduledTeleconsultationCommandErrorCode.invalid_app_user)
                    );
                }
            }

            // The type depends only on whether a vacancy was given.
            TeleconsultationType type = request.Vacancy == null ? TeleconsultationType.FOR_NOW : TeleconsultationType.SCHEDULED;

            // Refuses a type that the room's format forbids. Any other format value accepts both
            // types.
            if ((waitingRoom.TeleconsultationFormat == TeleconsultationFormat.SCHEDULED && type == TeleconsultationType.FOR_NOW)
                || (waitingRoom.TeleconsultationFormat == TeleconsultationFormat.FOR_NOW && type == TeleconsultationType.SCHEDULED))
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    $"Waiting room {waitingRoom.Id} does not allow teleconsultation {type}",
                    new ServiceErrorDetail("invalid_teleconsultation_type")
                );
            }

            TeleconsultationPatientTriage triage = null;
            var patientTriages = await teleconsultationPatientTriageRepository.GetByAppUserIdAsync(request.AppUserId);
            if (patientTriages != null && patientTriages.Count > 0)
            {
                // Takes the first triage, in repository order, dated within the expiry window.
                // With ExpiryHours 24, a triage 30 hours old is skipped. Having no triage is
                // allowed, and null is passed on to Create.
                triage = patientTriages.FirstOrDefault(x => x.Date >= DateTime.Now.AddHours(-rootTeleconsultationSettings.TriageSettings.ExpiryHours));
            }
            
            // An immediate request must say whether it is by video or by voice.
            if (request.Vacancy == null && request.Channel == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Teleconsultation communication channel must be set", new ServiceErrorDetail("invalid_channel"));
            }

            if (request.Vacancy == null)
            {
                // An immediate request is only accepted while the room's schedule is open, so the
                // room must have a schedule local.
                if (!waitingRoom.ScheduleLocalId.HasValue)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Waiting room schedule does not allow new consultations", new ServiceErrorDetail("waiting_room_schedule"));
                }
                var currentTime = DateTime.Now;
                var scheduleDefinition = await legacyServices.GetScheduleDefinitionOnDateTimeAsync(waitingRoom.ScheduleLocalId.Value, currentTime, request.InsertUser);
                if (scheduleDefinition == null) 
                    { return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Cannot obtain schedule for waiting room", new ServiceErrorDetail("waiting_room_schedule")); }
                // Only the time of day is compared, and both ends are inclusive. With a definition
                // running 08:00 to 20:00, a request at 20:00:00 passes and one at 20:00:01 is
                // refused.
                if (!(currentTime.TimeOfDay >= scheduleDefinition.StartTime.TimeOfDay && currentTime.TimeOfDay <= scheduleDefinition.EndTime.TimeOfDay))
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Waiting room schedule does not allow new consultations", new ServiceErrorDetail("waiting_room_schedule"));
                }
            }

            // Checked this late, so an empty motive list still triggers the earlier lookups before
            // it is rejected.
            if (request.CreationMotivesIds.Count == 0) { return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Teleconsultation creation motives cannot be empty", new ServiceErrorDetail("invalid_creation_motive")); }

            // The plan used is the one whose beneficiary number equals the app user's identifier.
            // The first match wins.
            var patientHealthPlan = patient.HealthPlans.FirstOrDefault(
                x => x.BeneficiaryNumber == appUserPatient.AppUser.Identifier
            );

            if (patientHealthPlan == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail("patient_health_plan")
                );
            }

            // A scheduled request without a payment gets one created from a simulated claim. Every
            // immediate request, and any scheduled request that has a payment, must present a
            // usable existing payment.
            var payment = await teleconsultationPaymentRepository.GetByIdAsync(request.PaymentId);

            if (type == TeleconsultationType.SCHEDULED && payment == null)
            {
                // Resolves one schedule owner from the vacancy's owners at its start time. That
                // owner determines the organization billed in the claim.
                Guid scheduleOwnerId = await personsRepository.GetRankByIds(request.Vacancy.StartDateTime, request.Vacancy.ScheduleOwners);

                int organizationId = await identifiersService.GetOrganizationIdByScheduleOwnerAsync(scheduleOwnerId);

                // If the specialty link or its teleconsultation procedure is not configured, a
                // warning is logged and the simulation still runs, with a list holding a single
                // null procedure.
                ClinicalProcedure clinicalProcedure = null;
                if (waitingRoom?.SpecialtyLink == null)
                {
                    logger.LogWarning("Couldn't simulate claim to waiting room {TeleconsultationWaitingRoomId}: specialty configuration not found", request.WaitingRoomId);
                }
                else
                {
                    var specialty = await schedulingSpecialtyClinicalProcedureLinksRepository.GetBySpecialtyIdAsync(waitingRoom.SpecialtyLink.SpecialtyId);
                    if (specialty?.TeleconsultationClinicalProcedureId == null)
                    {
                        logger.LogWarning("Couldn't simulate claim to waiting room {TeleconsultationWaitingRoomId}: specialty/clinical procedure configuration not found", request.WaitingRoomId);
                    }
                    else
                    {
                        clinicalProcedure = await clinicalProceduresRepository.GetByIdAsync(specialty.TeleconsultationClinicalProcedureId.Value);
                    }
                }
               
                var claim = await teleconsultationClaimsService.SimulateClaim(
                    appUserPatient.AppUser,
                    organizationId,
                    patient.Id,
                    patientHealthPlan.FinancialEntityId,
                    new List<ClinicalProcedure>() { clinicalProcedure },
                    waitingRoom,
                    request.InsertUser);

                // No payment exists yet at this point, so this failure has nothing to cancel.
                if (claim == null)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Teleconsultation claim error", new ServiceErrorDetail("invalid_teleconsultation_claim"));
                }

                // The new payment is only tracked here; it is persisted by the final commit or by
                // a commit in one of the cancellation paths below.
                payment = await teleconsultationPaymentsService.CreatePaymentWithOutProvider(claim);
            }
            else
            {
                // An existing payment is rejected if it is missing, failed, cancelled, or its
                // claim is cancelled.
                if (payment == null || 
                    payment.PaymentState == TeleconsultationPaymentState.PAYMENT_ERROR ||
                    payment.PaymentState == TeleconsultationPaymentState.CANCEL ||
                    payment.TeleconsultationClaim.IsCancelled)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Teleconsultation Payment error", new ServiceErrorDetail("invalid_teleconsultation_payment"));
                }
            }

            // Kept so the later failure paths can cancel the claim along with the payment.
            var claimEntitlement = payment.TeleconsultationClaim;

            var teleconsultation = Domain.Scheduling.Teleconsultation.Models.Teleconsultation.Create(
                request.AppUserId,
                waitingRoom.Id,
                triage,
                builder.ToString(),
                request.Channel,
                payment,
                type,
                motives,
                countries,
                appUserDevices.FirstOrDefault(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier))?.Device
            );

            // Copies the room's specialty id and name onto the teleconsultation when the room has
            // one.
            if (waitingRoom.SpecialtyLink != null)
            {
                var specialtyId = Domain.Scheduling.Models.Specialty.Load(waitingRoom.SpecialtyLink.SpecialtyId, waitingRoom.SpecialtyLink.SpecialtyName);
                teleconsultation.SetSpecialty(specialtyId);
            }
            if (request.Vacancy == null)
            {
                //check for duplicated teleconsultation
                var allAppIds = await appUserObsoleteService.GetAppUserIdsForPatientAsync(appUserPatient.PatientId);
                var teleconsultationsNormal = await this.teleconsultationsRepository.GetActiveByAppUsersAndTypeAsync(allAppIds, TeleconsultationType.FOR_NOW);
                if (teleconsultationsNormal.Any())
                {
                    // Cancelling and then committing persists the cancellation even though the
                    // teleconsultation itself is never added.
                    payment.Cancel();
                    await teleconsultationClaimsService.CancelClaim(claimEntitlement, request.InsertUser);
                    await unitOfWork.CommitAsync();
                    
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Patient has already a normal teleconsultation", new ServiceErrorDetail("patient_with_teleconsultation"));
                }

                // The remote service identifies rooms by number, so the room's Code must parse as
                // an int. For example, "12" gives 12, while a non-numeric code aborts and cancels
                // the payment.
                if (!int.TryParse(waitingRoom.Code, out int roomId))
                {
                    logger.LogWarning("Unable to parse waiting room with code {code}", waitingRoom.Code);
                    payment.Cancel();
                    await teleconsultationClaimsService.CancelClaim(claimEntitlement, request.InsertUser);
                    await unitOfWork.CommitAsync();

                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Invalid waiting room code", new ServiceErrorDetail("invalid_waiting_room"));
                }
     
                // The patient is queued in the remote room with the priority that Create assigned
                // to the teleconsultation.
                var waitingRoomStatus = await teleconsultationRemoteServices.JoinRoomAsync(roomId, appUserPatient.AppUserId, teleconsultation.Priority);

                if (waitingRoomStatus == null)
                {
                    payment.Cancel();
                    await teleconsultationClaimsService.CancelClaim(claimEntitlement, request.InsertUser);
                    await unitOfWork.CommitAsync();
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Could not join waiting room", new ServiceErrorDetail("waiting_room_join"));
                }
            }
            else
            {
                //check for duplicated teleconsultation
                var allAppIds = await appUserObsoleteService.GetAppUserIdsForPatientAsync(appUserPatient.PatientId);
                // Same per-patient duplicate check as in the immediate branch, but for SCHEDULED.
                var teleconsultationsAppointment = await this.teleconsultationsRepository.GetActiveByAppUsersAndTypeAsync(allAppIds, TeleconsultationType.SCHEDULED);
                if (teleconsultationsAppointment.Any())
                {
                    payment.Cancel();
                    await teleconsultationClaimsService.CancelClaim(claimEntitlement, request.InsertUser);
                    await unitOfWork.CommitAsync();
                    
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Patient has already an appointment teleconsultation", new ServiceErrorDetail("patient_with_teleconsultation"));
                }

                // Resolved again from the same vacancy inputs as in the payment step, and now used
                // to book the appointment.
                var scheduleOwnerId = await personsRepository.GetRankByIds(request.Vacancy.StartDateTime, request.Vacancy.ScheduleOwners);

                // The owner's schedule definition at the vacancy start provides the slot type,
                // local, organic unit and specialty for the legacy appointment.
                var scheduleDefinitionTPA = await legacyServices.GetScheduleDefinitionOnDateTimeAsync(scheduleOwnerId, request.Vacancy.StartDateTime, request.InsertUser);

                if (scheduleDefinitionTPA == null)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Schedule without vacancy", new ServiceErrorDetail("schedule_definitions"));
                }

                // A missing slot type or local becomes 0.
                var pk_dt_vacancyschedule_tpa = scheduleDefinitionTPA.PkSlotType.GetValueOrDefault();
                var pk_dt_local_tpa = scheduleDefinitionTPA.PkLocal.GetValueOrDefault();
                var pk_org_organicunit_tpa = scheduleDefinitionTPA.PkOrganicUnit;
                var pk_specialty_tpa = scheduleDefinitionTPA.SpecialtyId;

                var appointmentResult = await legacyServices.CreateAppointmentAsync(
                    request.InsertUser,
                    request.Vacancy.StartDateTime,
                    (int)((request.Vacancy.EndDateTime - request.Vacancy.StartDateTime).TotalMinutes),
                    scheduleOwnerId,
                    patient.Id,
                    patientHealthPlan.Id,
                    new List<int> { },
                    ContactType.TELECONSULTATION,
                    null,
                    pk_dt_vacancyschedule_tpa,
                    pk_dt_local_tpa,
                    pk_org_organicunit_tpa,
                    pk_specialty_tpa,
                    null,
                    true,
                    ScheduleAppointmentType.Clinic,
                    AppointmentSchedulingSource.FaceToFace,
                    null
                );
                
                // A booking that overlaps another appointment is treated like a failed booking,
                // and the payment and claim are cancelled.
                if (appointmentResult == null || appointmentResult.SimultaneousAppointment)
                {
                    payment.Cancel();
                    await teleconsultationClaimsService.CancelClaim(claimEntitlement, request.InsertUser);
                    await unitOfWork.CommitAsync();
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("It was not possible to create the associated appointment", new ServiceErrorDetail("appointment_creation"));
                }
                // The appointment id is taken as present whenever the result is non-null and not
                // simultaneous.
                teleconsultation.AssociateToAppointment(appointmentResult.AppointmentId.Value, request.Vacancy.StartDateTime);

                // The patient flow is reset using the same push-capable device chosen for Create.
                teleconsultation.ResetPatientFlow(appUserDevices.FirstOrDefault(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier))?.Device);
                
            }


            // Reached only after every check passes. This single commit stores the
            // teleconsultation together with any payment created earlier.
            teleconsultationsRepository.Add(teleconsultation);

            await unitOfWork.CommitAsync();

            // These follow-up steps run after the commit because they need the teleconsultation's
            // generated Id.
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                teleconsultationWaitingTimesService.UpdateTeleconsultationWaitingTimes(teleconsultation.Id);
            }
            else
            {
                // Scheduled teleconsultations get patient communications scheduled, while
                // immediate ones update queue waiting times instead.
                await communicationsService.ScheduleAsync(patient, teleconsultation, request.InsertUser);
            }
            
            // Both types notify the state change before the created entity is returned as the
            // success result.
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Success(teleconsultation);
        }
    }
}
