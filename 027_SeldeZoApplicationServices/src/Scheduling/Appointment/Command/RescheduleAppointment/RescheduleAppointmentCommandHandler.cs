/*
 * Reschedules an appointment to a new start and duration, optionally under another schedule owner.
 * Handle first collects every validation error. It then loads the appointment and, for app-user
 * requests, checks the user's patient pairing and device link. Teleconsultation appointments go to
 * the teleconsultation scheduling service. All other appointments, and teleconsultation
 * appointments with no teleconsultation when no app user is involved, go through the legacy
 * transfer plus a scheduled patient movement. The unit of work is committed only on success, and
 * log scopes tag entries with the ids involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using RescheduleTeleconsultationErrorCode =
    SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.RescheduleTeleconsultationErrorCode;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.RescheduleAppointment
{
    /// <summary>
    /// QueryBase receives the connection strings through the base constructor; the code shown here
    /// never reads them directly.
    /// </summary>
    public class RescheduleAppointmentCommandHandler : QueryBase,
        IRequestHandler<RescheduleAppointmentCommand, ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>>
    {
        /// <summary>
        /// Performs the actual transfer for non-teleconsultation appointments and reports success
        /// as a bool.
        /// </summary>
        private readonly ILegacyService legacyService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// Reschedules the teleconsultation tied to the appointment; its response carries
        /// teleconsultation-specific error codes that must be mapped to this command's codes.
        /// </summary>
        private readonly ITeleconsultationSchedulingService schedulingTeleconsultationService;
        private readonly IUserPermissionService userPermissionService;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// Confirms that the requesting app user is linked to the device given in the request.
        /// </summary>
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ILogger<RescheduleAppointmentCommandHandler> logger;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientMovementRepository patientMovementRepository;

        public RescheduleAppointmentCommandHandler(
            IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyService,
            IAppUserPatientsRepository appUserPatientsRepository,
            IAppointmentsRepository appointmentsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationSchedulingService schedulingTeleconsultationService,
            IUserPermissionService userPermissionService,
            IValidationOfExistenceService validationOfExistenceService,
            IUnitOfWork unitOfWork,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ILogger<RescheduleAppointmentCommandHandler> logger,
            IPatientsRepository patientsRepository,
            IPatientMovementRepository patientMovementRepository)
            : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.schedulingTeleconsultationService = schedulingTeleconsultationService;
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
            this.unitOfWork = unitOfWork;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.logger = logger;
            this.patientsRepository = patientsRepository;
            this.patientMovementRepository = patientMovementRepository;
        }

        /// <summary>
        /// After validation, three checks run in a fixed order and the first failure returns at
        /// once: app-user pairing, patient match, then device link. Requests without an AppUserId
        /// skip all three and go straight to the dispatch on contact type.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>> Handle(
            RescheduleAppointmentCommand request,
            CancellationToken cancellationToken)
        {
            // Validation gathers every problem before returning, so one response can carry several
            // codes, for example invalid_duration and invalid_device together.
            var validationErrors = await ValidateRequestAsync(request);
            if (validationErrors.Any())
            {
                return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Error(validationErrors.ToArray());
            }

            using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, request.AppointmentId, false))
            using (logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId, false))
            {
                // No null check is made here, because validation has already rejected a request
                // whose appointment doesn't exist.
                var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

                // This stays null for requests without an app user, which turns off the
                // patient-match check below.
                int? appUserPatientId = null;
                if (request.AppUserId.HasValue)
                {
                    // The pairing is looked up within the appointment's organization. An app user
                    // paired only with patients of other organizations therefore gets
                    // invalid_app_user.
                    var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId.Value, appointment.Organization.Id);
                    if (appUserPatient is null)
                    {
                        logger.LogWarning(
                            "Couldn't reschedule appointment because app user {AppUserId} isn't paired with any patient from organization {OrganizationId}",
                            request.AppUserId, appointment.Organization.Id);
                        return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Error(
                            new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(RescheduleAppointmentCommandErrorCode.invalid_app_user)
                        );
                    }
                    appUserPatientId = appUserPatient.PatientId;
                }

                using (logger.BeginTraceScope(M1TraceConstants.PatientId, appUserPatientId, true))
                {
                    // For example, an app user paired with patient 42 who asks to move an
                    // appointment of patient 57 is refused with invalid_appointment.
                    if (appUserPatientId.HasValue && appUserPatientId.Value != appointment.PatientId)
                    {
                        logger.LogWarning(
                            "Couldn't reschedule appointment because app user patient {PatientId} doesn't match the appointment patient {AppointmentPatientId}",
                            appUserPatientId, appointment.PatientId);
                        return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Error(
                            new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(RescheduleAppointmentCommandErrorCode.invalid_appointment)
                        );
                    }

                    // This remains null when no app user is given, and the teleconsultation path
                    // then receives a null device.
                    AppUserDeviceLink appUserDeviceLink = null;
                    if (request.AppUserId.HasValue)
                    {
                        // App-user requests must carry a DeviceId; one without it is rejected as
                        // an invalid device. ValidateRequestAsync only checks
                        // that the device exists when DeviceId is supplied.
                        appUserDeviceLink = request.DeviceId.HasValue
                            ? await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId.Value, request.AppUserId.Value)
                            : null;
                        if (appUserDeviceLink is null)
                        {
                            logger.LogWarning(
                                "Couldn't reschedule appointment because app user {AppUserId} is not linked with device {DeviceId}",
                                request.AppUserId, request.DeviceId);
                            return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Error(
                                new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(RescheduleAppointmentCommandErrorCode.invalid_device)
                            );
                        }
                    }

                    // Only the contact type decides the branch. The device is used only by the
                    // teleconsultation path.
                    return appointment.ContactType == ContactType.TELECONSULTATION
                        ? await RescheduleTeleconsultation(request, appointment, appUserDeviceLink?.Device)
                        : await RescheduleAppointment(request, appointment);
                }
            }
        }
        
        /// <summary>
        /// Runs all four checks without stopping at the first failure and returns an empty list
        /// when the request is valid. Each error carries the offending value as its single
        /// argument.
        /// </summary>
        private async Task<List<ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>>> ValidateRequestAsync(RescheduleAppointmentCommand request)
        {
            var errors = new List<ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>>();

            if (!await validationOfExistenceService.AppointmentExistsAsync(request.AppointmentId))
            {
                logger.LogWarning("Couldn't reschedule appointment because appointment {AppointmentId} doesn't exist", request.AppointmentId);
                errors.Add(new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(
                    RescheduleAppointmentCommandErrorCode.invalid_appointment,
                    new[] { $"{request.AppointmentId}" })
                );
            }

            // A null PkScheduleOwner means the appointment keeps its current owner, as the later
            // fallbacks show, so no access check is needed.
            if (request.PkScheduleOwner != null && !await userPermissionService.UserHasAccessToScheduleOwnerAsync(request.InsertUser, request.PkScheduleOwner.Value))
            {
                logger.LogWarning("Couldn't reschedule appointment because user {UserId} doesn't have access to schedule owner {PkScheduleOwner}", 
                    request.InsertUser, request.PkScheduleOwner);
                errors.Add(new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(
                    RescheduleAppointmentCommandErrorCode.invalid_schedule_owner,
                    new[] { request.PkScheduleOwner.ToString() })
                );
            }

            // Duration must be positive; the teleconsultation path adds it as minutes. A value of
            // 0 or -15 is rejected here.
            if (request.Duration <= 0)
            {
                logger.LogWarning("Couldn't reschedule appointment because duration is {Duration}", request.Duration);
                errors.Add(new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(
                    RescheduleAppointmentCommandErrorCode.invalid_duration,
                    new[] { $"{request.Duration}" })
                );
            }

            // An absent DeviceId passes this check. Whether an app user must supply one is decided
            // later in Handle.
            if (request.DeviceId != null && !await validationOfExistenceService.DeviceExistsAsync(request.DeviceId.Value))
            {
                logger.LogWarning("Couldn't reschedule appointment because device {DeviceId} doesn't exist", request.DeviceId);
                errors.Add(new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(
                    RescheduleAppointmentCommandErrorCode.invalid_device,
                    new[] { $"{request.DeviceId}" })
                );
            }
            
            return errors;
        }

        /// <summary>
        /// Moves the appointment through the legacy service with motive OTHER, keeping the current
        /// schedule owner when none is requested. If the transfer reports failure, the error
        /// returns before any patient movement is added and before anything is committed.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>> RescheduleAppointment(
            RescheduleAppointmentCommand request,
            SeldeZo.Domain.Scheduling.Appointment.Models.Appointment appointment)
        {
            if (!await legacyService.TransferAppointmentAsync(
                appointmentId: appointment.Id,
                dateTime: request.StartDateTime,
                duration: request.Duration,
                pkScheduleOwner: request.PkScheduleOwner ?? appointment.PkScheduleOwner,
                motive: TransferAppointmentMotive.OTHER,
                insertUser: request.InsertUser))
            {
                return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Error(
                    new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(RescheduleAppointmentCommandErrorCode.error_transfering_appointment)
                );
            }

            //create patient movement scheduled
            var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);
            // Records the patient as being in the appointment-scheduled state again, attributed to
            // the requesting user.
            var patientMovement = new PatientMovement(
                state: Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState.AppointmentScheduled,
                userId: request.InsertUser,
                appointment: appointment,
                patient: patient
            );
            
            patientMovementRepository.Add(patientMovement);
            
            // The commit saves the new patient movement. It runs only after the legacy transfer
            // has reported success.
            await unitOfWork.CommitAsync();
            
            logger.LogInformation("Rescheduled appointment {AppointmentId}", appointment.Id);
            // A successful reschedule carries no value, so null is passed.
            return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Success(null);
        }

        /// <summary>
        /// Handles teleconsultation appointments by passing the new slot to the teleconsultation
        /// scheduling service. The commit happens only if that service returns no errors.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>> RescheduleTeleconsultation(
            RescheduleAppointmentCommand request,
            SeldeZo.Domain.Scheduling.Appointment.Models.Appointment appointment,
            Device device)
        {
            var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(request.AppointmentId);
            // When no teleconsultation exists, app-user requests are refused as
            // invalid_appointment. Other callers fall back to the plain legacy reschedule of the
            // appointment.
            if (teleconsultation is null)
            {
                if (request.AppUserId.HasValue)
                {
                    logger.LogWarning("Couldn't reschedule appointment because no associated teleconsultation was found");
                    return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Error(
                        new ServiceErrorDetail<RescheduleAppointmentCommandErrorCode>(RescheduleAppointmentCommandErrorCode.invalid_appointment)
                    );
                }

                return await RescheduleAppointment(request, appointment);
            }

            // The using declaration keeps the teleconsultation id in the log scope until the
            // method returns.
            using var traceScopeTeleconsultation = logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id, false);
            // The vacancy ends at start plus duration in minutes; for example, a start of 10:00
            // with a duration of 30 ends at 10:30. The schedule owner falls back to the
            // appointment's own owner when the request has none.
            var response = await schedulingTeleconsultationService.RescheduleAsync(
                new RescheduleTeleconsultation
                {
                    InsertUser = request.InsertUser,
                    TeleconsultationId = teleconsultation.Id,
                    Vacancy = new Vacancy
                    {
                        StartDateTime = request.StartDateTime,
                        PkScheduleOwner = request.PkScheduleOwner ?? appointment.PkScheduleOwner,
                        EndDateTime = request.StartDateTime.AddMinutes(request.Duration)
                    }
                },
                appointment,
                teleconsultation,
                device);
            // Service errors are converted from teleconsultation reschedule codes to this
            // command's codes, and nothing is committed in that case.
            if (response.HasError)
            {
                return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Error(response.Errors.ToServiceErrorDetails<RescheduleTeleconsultationErrorCode, RescheduleAppointmentCommandErrorCode>());
            }

            await unitOfWork.CommitAsync();
            
            logger.LogInformation("Rescheduled appointment {AppointmentId} and associated teleconsultation {TeleconsultationId}",
                appointment.Id, teleconsultation.Id);
            // As in the plain reschedule path, success carries no value, so null is passed.
            return ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>.Success(null);
        }
    }
}
