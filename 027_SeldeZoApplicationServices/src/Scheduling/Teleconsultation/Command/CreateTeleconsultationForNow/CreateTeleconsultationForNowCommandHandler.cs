/*
 * Creates an immediate ("for now") teleconsultation from a paid claim when a MediatR request
 * arrives. The handler first runs four lookups (payment, waiting room, motives, device) and
 * gathers their failures into one error response. It then applies checks that each stop at the
 * first failure: patient pairing, device link, room requirements, schedule window, payment state
 * and destination countries. Along the way it builds an observations text, and it picks a recent
 * triage if one exists. If another active teleconsultation of the same kind exists, or the remote
 * room join fails, the payment and claim are cancelled and committed. Otherwise it saves the
 * teleconsultation, updates and schedules waiting times, and notifies listeners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using API.Services.Responses;
using API.UnitOfWork;
using Logging.Common;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Repositories;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationForNow
{
    using Teleconsultation = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation;

    /// <summary>
    /// Validation failures come back as error responses carrying a
    /// CreateTeleconsultationForNowCommandErrorCode. A success carries only the new
    /// teleconsultation's identifier.
    /// </summary>
    public class CreateTeleconsultationForNowCommandHandler : IRequestHandler<CreateTeleconsultationForNowCommand, ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>>
    {
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILegacyService legacyServices;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly IUnitOfWork unitOfWork;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ICountriesRepository countriesRepository;
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly ILogger<CreateTeleconsultationForNowCommandHandler> logger;
        /// <summary>
        /// Only the TriageSettings part of the root settings is kept. Its ExpiryHours decides how
        /// old a patient triage may be and still be attached to the new teleconsultation.
        /// </summary>
        private readonly TriageSettings triageSettings;

        /// <summary>
        /// Only stores the injected collaborators. Construction fails when the triage settings are
        /// missing, so every built handler has an expiry window to work with.
        /// </summary>
        public CreateTeleconsultationForNowCommandHandler(
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationsRepository teleconsultationsRepository, 
            ILegacyService legacyServices,
            IUnitOfWork unitOfWork,
            IMotivesRepository motivesRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository,
            ICountriesRepository countriesRepository,
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IEventNotifierService eventNotifierService,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ITeleconsultationRemoteService teleconsultationRemoteServices,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
            IAppUserPatientsRepository appUserPatientsRepository,
            IDevicesRepository devicesRepository,
            IPatientsRepository patientsRepository,
            ILogger<CreateTeleconsultationForNowCommandHandler> logger
        )
        {
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.legacyServices = legacyServices;
            this.unitOfWork = unitOfWork;
            this.motivesRepository = motivesRepository;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.countriesRepository = countriesRepository;
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.eventNotifierService = eventNotifierService;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            // A null TriageSettings raises ArgumentNullException naming the root settings
            // parameter, not the TriageSettings property.
            triageSettings = rootTeleconsultationSettings.TriageSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
         
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.devicesRepository = devicesRepository;
            this.patientsRepository = patientsRepository;
            this.logger = logger;
        }

        /// <summary>
        /// Outcomes are checked in a fixed order, and nothing is written before the duplicate
        /// check. The unit of work is committed on the cancellation paths and twice on success,
        /// around the waiting-time update.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>> Handle(CreateTeleconsultationForNowCommand request, CancellationToken cancellationToken)
        {
            // Gathers the first-phase failures so the caller learns about a bad payment, waiting
            // room, motives and device in one response rather than one at a time.
            var errors = new List<ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>>();

            // The payment is loaded first because its claim supplies the owning app user, the
            // organization used for patient pairing, and the claim that may later be cancelled.
            var teleconsultationPayment = await this.teleconsultationPaymentRepository.GetByIdAsync(request.PaymentId);

            // A missing payment and a payment whose claim belongs to another app user both produce
            // invalid_teleconsultation_payment with the payment id as detail.
            if(teleconsultationPayment == null)
            {
                this.logger.LogWarning("Couldn't create teleconsultation for now because payment {PaymentId} doesn't exist", request.PaymentId);
                errors.Add(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_payment,
                    request.PaymentId.ToString()));
            }
            else if (teleconsultationPayment.TeleconsultationClaim.AppUserId != request.AppUserId)
            {
                this.logger.LogWarning("Couldn't create teleconsultation for now because app user {AppUserId} doesn't match the claim app user {ClaimAppUserId}", request.AppUserId, teleconsultationPayment.TeleconsultationClaim.AppUserId);
                errors.Add(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_payment,
                    request.PaymentId.ToString()));
            }

            // The null-conditional ids let these scopes open even when the payment is missing.
            // Every later log entry, including the first-phase warnings below, carries the payment
            // and claim ids when they are known.
            using(this.logger.BeginTraceScope(M1TraceConstants.PaymentId, teleconsultationPayment?.Id))
            using (this.logger.BeginTraceScope(M1TraceConstants.ClaimId, teleconsultationPayment?.TeleconsultationClaimId))
            {
                // The waiting room is still loaded when the payment check already failed, so its
                // error can be reported in the same response.
                var teleconsultationWaitingRoom = await this.teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);

                if (teleconsultationWaitingRoom == null)
                {
                    this.logger.LogWarning("Couldn't create teleconsultation for now because waiting room {WaitingRoomId} doesn't exist", request.WaitingRoomId);
                    errors.Add(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_waiting_room,
                        request.WaitingRoomId.ToString()));
                }


                // This free text is stored on the teleconsultation. It holds a channel line, a
                // blank line, a heading, then one motive name per line. A destination-countries
                // section is appended later only when the room requires countries. For a VIDEO
                // request with two valid motives it ends with the heading followed by the two
                // motive names.
                var observationsBuilder = new StringBuilder();
                observationsBuilder.Append("Forma da consulta: ");
                // Any channel other than VIDEO is written as the voice-call label.
                observationsBuilder.Append((request.Channel == CommunicationChannel.VIDEO ? "Chamada de vídeo" : "Chamada de voz") + Environment.NewLine);
                observationsBuilder.Append(Environment.NewLine);
                observationsBuilder.Append("Motivos da consulta:" + Environment.NewLine);

                var teleconsultationCreationMotives = new List<Motive>();
                var invalidMotives = new List<int>();

                // Each id is looked up only within the CREATE_APPOINTMENT motive category. Unknown
                // ids are collected instead of stopping the loop. Ids are not deduplicated, so a
                // repeated valid id is added and written twice.
                foreach (var creationMotiveId in request.CreationMotivesIds)
                {
                    var m = await this.motivesRepository.GetByCategoryTypeAsync(MotiveCategoryType.CREATE_APPOINTMENT, creationMotiveId);

                    if(m == null)
                    {
                        invalidMotives.Add(creationMotiveId);
                    }
                    else
                    {
                        teleconsultationCreationMotives.Add(m);
                        observationsBuilder.Append(m.Name + Environment.NewLine);
                    }                        
                }

                // All unknown ids go into a single error entry as strings. For example, if ids 4
                // and 9 are missing, the detail values are "4" and "9".
                if (invalidMotives.Any())
                {
                    this.logger.LogWarning("Couldn't create teleconsultation for now because motives {MotiveIds} don't exist", invalidMotives);

                    errors.Add(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_creation_motive,
                        invalidMotives.Select(x => x.ToString()).ToArray()));
                }

                // The loaded device object is the one later passed to Teleconsultation.Create.
                var device = await this.devicesRepository.GetByIdAsync(request.DeviceId);

                if (device == null)
                {
                    this.logger.LogWarning("Couldn't create teleconsultation for now because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_device,
                        request.DeviceId.ToString()));
                }

                // This is the only exit for the first-phase errors. Past this point the payment,
                // waiting room and device are known to be non-null, which the dereferences below
                // rely on.
                if (errors.Any())
                {
                    return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(errors.ToArray());
                }

                // Pairing is looked up within the claim's organization only. From here each check
                // returns its own single error instead of adding to the list.
                var appUserPatient = await this.appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId, teleconsultationPayment.TeleconsultationClaim.OrganizationId);

                if (appUserPatient == null)
                {
                    this.logger.LogWarning("Couldn't create teleconsultation for now because app user {AppUserId} is not paired with any patient from organization {OrganizationId}", request.AppUserId, teleconsultationPayment.TeleconsultationClaim.OrganizationId);
                    return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_app_user));   
                }

                // The patient record is used below only for the underage requirement.
                Patient patient = await this.patientsRepository.GetByIdAsync(appUserPatient.PatientId);

                using(this.logger.BeginTraceScope(M1TraceConstants.PatientId, appUserPatient.PatientId))
                {
                    // Existence of the device was checked above; this separately requires that the
                    // device is linked to the requesting app user.
                    var appUserDeviceLink = await this.appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId);

                    if (appUserDeviceLink == null)
                    {
                        this.logger.LogWarning("Couldn't create teleconsultation for now because device {DeviceId} is not linked with app user {AppUserId}", request.DeviceId, request.AppUserId);
                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_device)); 
                    }

                    // A linked device with a null or empty push identifier is reported as
                    // invalid_app_user, not invalid_device.
                    if (string.IsNullOrEmpty(appUserDeviceLink.Device.PushKitNotificationSystemIdentifier))
                    {
                        this.logger.LogWarning("Couldn't create teleconsultation for now because app user {AppUserId} doesn't have any device registered", request.AppUserId);
                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_app_user));
                    }

                    // Rooms that require choosing a professional cannot take an immediate
                    // teleconsultation. This rejection writes no log entry.
                    if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.PROFESSIONAL_CHOICE))
                    {
                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_waiting_room)); 
                    }

                    // For underage-only rooms the cutoff is the current local time minus 18 years.
                    // A patient whose eighteenth birthday was yesterday was born before the cutoff
                    // and is rejected. One who turns eighteen tomorrow passes.
                    if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.PATIENT_UNDERAGE))
                    {
                        if (patient.DateOfBirth < DateTime.Now.AddYears(-18))
                        {
                            return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_app_user));
                        }
                    }

                    // One local timestamp is reused so the schedule lookup and the window
                    // comparison refer to the same instant.
                    var currentDate = DateTime.Now;

                    var scheduleDefinition = await this.legacyServices.GetScheduleDefinitionOnDateTimeAsync(teleconsultationWaitingRoom.ScheduleLocalId.Value, currentDate, request.InsertUser);

                    // A missing schedule rejects the request, and so does a time outside the
                    // window. Only times of day are compared, and both ends are inclusive. With a
                    // 09:00 to 13:00 schedule, a request at 13:00:00 passes and one at 13:00:01 is
                    // rejected.
                    if(scheduleDefinition == null || currentDate.TimeOfDay < scheduleDefinition.StartTime.TimeOfDay || currentDate.TimeOfDay > scheduleDefinition.EndTime.TimeOfDay)
                    {
                        this.logger.LogWarning("Couldn't create teleconsultation for now because waiting room {WaitingRoomId} doesn't have a schedule at {Date}", teleconsultationWaitingRoom.Id, currentDate);
                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>[] { new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_waiting_room, request.WaitingRoomId.ToString()) });
                    }

                    // Rooms whose format is BOTH are refused here. Only rooms with a single format
                    // continue.
                    if (teleconsultationWaitingRoom.TeleconsultationFormat == TeleconsultationFormat.BOTH)
                    {
                        this.logger.LogWarning("Couldn't create teleconsultation for now because waiting room {WaitingRoomId} teleconsultations format is {TeleconsultationFormat}", teleconsultationWaitingRoom.Id, teleconsultationWaitingRoom.TeleconsultationFormat);
                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>[] { new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_waiting_room, request.WaitingRoomId.ToString()) });
                    }

                    // A cancelled or failed payment, or a cancelled claim, stops creation. The log
                    // line reports the payment state even when the claim's cancellation was the
                    // cause.
                    if (teleconsultationPayment.PaymentState == TeleconsultationPaymentState.CANCEL || teleconsultationPayment.PaymentState == TeleconsultationPaymentState.PAYMENT_ERROR || teleconsultationPayment.TeleconsultationClaim.IsCancelled)
                    {
                        this.logger.LogWarning("Couldn't create teleconsultation for now because teleconsultation payment {PaymentId} state is {PaymentState}", teleconsultationPayment.Id, teleconsultationPayment.PaymentState);
                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>[] { new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_payment, request.PaymentId.ToString()) });
                    }

                    if (teleconsultationPayment.TeleconsultationClaim.IsCancelled)
                    {
                        this.logger.LogWarning("Couldn't create teleconsultation for now because teleconsultation payment claimd {ClaimId} is cancelled", teleconsultationPayment.TeleconsultationClaim.Id);
                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>[] { new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_payment, request.PaymentId.ToString()) });
                    }

                    // When the room does not require countries, this stays empty, any countries in
                    // the request are ignored, and the empty list is passed to Create.
                    var countries = new List<Country>();
                    if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.COUNTRIES))
                    {
                        // A null or empty country list gives waiting_room_requires_country, with
                        // no detail values.
                        if(request.Countries == null || !request.Countries.Any())
                        {
                            return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.waiting_room_requires_country));
                        }
                      
                        observationsBuilder.Append(Environment.NewLine);
                        observationsBuilder.Append("Países de destino:" + Environment.NewLine);

                        var invalidCountries = new List<string>();

                        // Each code is looked up individually. Found countries add their
                        // description under the destination heading. Unknown codes are gathered
                        // and reported together as invalid_country, with the codes as details.
                        foreach (var c in request.Countries)
                        {
                            var country = await this.countriesRepository.GetByCodeAsync(c);

                            if (country == null)
                            {
                                invalidCountries.Add(c);
                            }
                            else
                            {
                                countries.Add(country);
                                observationsBuilder.Append(country.Description + Environment.NewLine);
                            }
                        }

                        if (invalidCountries.Any())
                        {
                            this.logger.LogWarning("Couldn't create teleconsultation for now because countries {CountryIds} don't exist", invalidCountries);
                            return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.invalid_country,
                                 invalidCountries.ToArray()));
                        }
                    }

                    // The triage stays null when the user has none or none is recent enough.
                    // Because FirstOrDefault is used, the first match in repository order is
                    // taken. With ExpiryHours 24, a triage dated 30 hours ago is skipped and one
                    // dated 10 hours ago qualifies.
                    TeleconsultationPatientTriage teleconsultationPatientTriage = null;
                    var teleconsultationPatientTriagesAll = await this.teleconsultationPatientTriageRepository.GetByAppUserIdAsync(request.AppUserId);

                    if (teleconsultationPatientTriagesAll != null && teleconsultationPatientTriagesAll.Count > 0)
                    {
                        teleconsultationPatientTriage = teleconsultationPatientTriagesAll.FirstOrDefault(x => x.Date >= DateTime.Now.AddHours(-triageSettings.ExpiryHours));
                    }

                    // Kept so the claim can be cancelled on the duplicate and join-failure paths
                    // below.
                    var teleconsultationClaim = teleconsultationPayment.TeleconsultationClaim;

                    // The teleconsultation exists only in memory until it is added to the
                    // repository. The duplicate and join-failure paths below therefore never save
                    // it.
                    var teleconsultation =
                        Teleconsultation.Create(
                            request.AppUserId,
                            teleconsultationWaitingRoom.Id,
                            teleconsultationPatientTriage,
                            observationsBuilder.ToString(),
                            request.Channel,
                            teleconsultationPayment,
                            TeleconsultationType.FOR_NOW,
                            teleconsultationCreationMotives,
                            countries,
                            device
                        );

                    // The specialty comes from the waiting room's specialty link, not from the
                    // request.
                    var specialty = Specialty.Load(teleconsultationWaitingRoom.SpecialtyLink.SpecialtyId, teleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);

                    teleconsultation.SetSpecialty(specialty);


                    // The duplicate check covers every app user who shares a patient with the
                    // requester. Suppose users A and B are both paired with patient P and B has an
                    // active FOR_NOW teleconsultation: then A's request is refused.
                    var patients = await this.appUserPatientsRepository.ListByAppUserIdAsync(request.AppUserId);
                    var patientsIds = patients.Select(x => x.PatientId).ToList();
                    var appUserPatients = await this.appUserPatientsRepository.ListByPatientIdsAsync(patientsIds);
                    var appUsersIds = appUserPatients.Select(x => x.AppUserId).ToList();
                    var actives = await this.teleconsultationsRepository.GetActiveByAppUsersAndTypeAsync(appUsersIds, TeleconsultationType.FOR_NOW);

                    // The payment and claim are cancelled and the change is committed even though
                    // the request fails. The stored payment and claim therefore reflect the
                    // refusal.
                    if (actives.Any())
                    {
                        teleconsultationPayment.Cancel();
                        await this.teleconsultationClaimsService.CancelClaim(teleconsultationClaim, request.InsertUser);

                        await this.unitOfWork.CommitAsync();

                        this.logger.LogWarning("Couldn't create teleconsultation for now because app user {AppUserId} already has an active teleconsultation", request.AppUserId);
                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.app_user_with_teleconsultations)); 
                    }

                    // The room's Code must be numeric text, because int.Parse throws on anything
                    // else and that exception leaves the handler instead of becoming an error
                    // response. The remote join receives the priority computed by Create. A null
                    // result means the join did not succeed.
                    var teleconsultationPriority = await this.teleconsultationRemoteServices.JoinRoomAsync(int.Parse(teleconsultationWaitingRoom.Code), request.AppUserId, teleconsultation.Priority);

                    // This follows the same cancel-and-commit path as the duplicate case, but
                    // writes no log entry.
                    if (teleconsultationPriority == null)
                    {
                        teleconsultationPayment.Cancel();
                        await this.teleconsultationClaimsService.CancelClaim(teleconsultationClaim, request.InsertUser);
                        await this.unitOfWork.CommitAsync();

                        return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Error(new ServiceErrorDetail<CreateTeleconsultationForNowCommandErrorCode>(CreateTeleconsultationForNowCommandErrorCode.error_joining_waiting_room)); 
                    }

                    // The teleconsultation is saved only after the remote join succeeded. It is
                    // committed before the waiting-time update so that update works on the stored
                    // teleconsultation.
                    this.teleconsultationsRepository.Add(teleconsultation);

                    await this.unitOfWork.CommitAsync();

                    // The waiting-time changes need their own commit. The follow-up update is
                    // scheduled only afterwards, by teleconsultation id.
                    await this.teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);
                    await this.unitOfWork.CommitAsync();
                    this.teleconsultationWaitingTimesService.ScheduleUpdate(teleconsultation.Id);

                    // Listeners are notified after both commits, so they are told about a
                    // teleconsultation that has already been saved.
                    await this.eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                    this.logger.LogInformation("Created teleconsultation {TeleconsultationId} for now", teleconsultation.Id);
                    // The success response carries only the new teleconsultation's id.
                    return ServiceResponseWithSuccessOrError<TeleconsultationIdentifier, CreateTeleconsultationForNowCommandErrorCode>.Success(new TeleconsultationIdentifier()
                    {
                        TeleconsultationId = teleconsultation.Id
                    });
                }
            }
        }
    }
}
