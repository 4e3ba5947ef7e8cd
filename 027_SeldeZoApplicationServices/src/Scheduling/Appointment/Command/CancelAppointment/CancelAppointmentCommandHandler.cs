/*
 * Cancels an appointment, with optional checks on the app user who asks for it. Handle validates
 * the appointment. When an app user is given, it also validates the device, the user-device link
 * and the user's pairing with the appointment's patient. It then resolves a reason text.
 * Teleconsultation appointments go through CancelTeleconsultationAsync, which cancels the
 * teleconsultation through the scheduling service and commits. It then either unschedules the
 * appointment in the legacy service or records a give-up through GaveUpAppointmentAsync, commits
 * again and sends a notification. Other appointments are only unscheduled through
 * CancelAppointmentAsync, which maps the legacy result to success or an error code.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using Logging.Common;
using SeldeZo.Application.Services.Scheduling.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CancelAppointment
{
    public class CancelAppointmentCommandHandler : IRequestHandler<CancelAppointmentCommand, ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>>
    {
        /// <summary>
        /// Committed only in the teleconsultation path: once after the scheduling service's
        /// cancellation, and once after the legacy or give-up changes.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;
        private readonly IMotivesRepository motivesRepository;
        private readonly ILegacyService legacyService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientMovementRepository patientMovementRepository;
        private readonly IBillingClinicalProceduresRepository billingClinicalProceduresRepository;
        private readonly IWaitingRoomsService waitingRoomsService;
        private readonly IEncountersRepository encountersRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ITeleconsultationSchedulingService teleconsultationSchedulingService;
        private readonly ILogger<CancelAppointmentCommandHandler> logger;

        public CancelAppointmentCommandHandler(IUnitOfWork unitOfWork, IMotivesRepository motivesRepository,
            ILegacyService legacyService, IAppointmentsRepository appointmentsRepository, ITeleconsultationsRepository teleconsultationsRepository,
            IAppUserPatientsRepository appUserPatientsRepository, IPatientsRepository patientsRepository, IPatientMovementRepository patientMovementRepository,
            IBillingClinicalProceduresRepository billingClinicalProceduresRepository, IWaitingRoomsService waitingRoomsService,
            IEncountersRepository encountersRepository, IDevicesRepository devicesRepository, IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ITeleconsultationSchedulingService teleconsultationSchedulingService, ILogger<CancelAppointmentCommandHandler> logger)
        {
            this.unitOfWork = unitOfWork;
            this.motivesRepository = motivesRepository;
            this.legacyService = legacyService;
            this.appointmentsRepository = appointmentsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientsRepository = patientsRepository;
            this.patientMovementRepository = patientMovementRepository;
            this.billingClinicalProceduresRepository = billingClinicalProceduresRepository;
            this.waitingRoomsService = waitingRoomsService;
            this.encountersRepository = encountersRepository;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.teleconsultationSchedulingService = teleconsultationSchedulingService;
            this.logger = logger;
        }

        /// <summary>
        /// Returns the first failing check as an error whose detail is the appointment, device or
        /// reason id. A success carries no model.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>> Handle(CancelAppointmentCommand request, CancellationToken cancellationToken)
        {
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

            // This check runs before the trace scopes open, so this warning is logged without the
            // appointment and device scope values.
            if (appointment is null)
            {
                logger.LogWarning("Couldn't cancel appointment because appointment {AppointmentId} doesn't exist", request.AppointmentId);
                return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                    CancelAppointmentCommandErrorCode.invalid_appointment, request.AppointmentId.ToString()) });
            }

            // Both scopes stay open until Handle returns, so every later log entry, including
            // those written from the private helpers, carries the appointment and device ids.
            using var traceScopeAppointment = logger.BeginTraceScope(M1TraceConstants.AppointmentId, request.AppointmentId);
            using var traceScopeDevice = logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId);

            // device and patientId stay null when no AppUserId is given. In that case the patient
            // match below is skipped, and the teleconsultation path receives a null device.
            Device device = null;
            int? patientId = null;
            if (request.AppUserId.HasValue)
            {
                // DeviceId.Value is read here, so a request that carries an AppUserId must also
                // carry a DeviceId.
                device = await devicesRepository.GetByIdAsync(request.DeviceId.Value);
                if (device is null)
                {
                    logger.LogWarning("Couldn't cancel appointment because device {DeviceId} doesn't exist", request.DeviceId);
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.invalid_device, request.DeviceId.ToString()) });
                }

                // A device that exists but is not linked to this app user is reported with the
                // same invalid_device code as a missing device.
                var userDeviceLink = await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId.Value, request.AppUserId.Value);
                if (userDeviceLink is null)
                {
                    logger.LogWarning("Couldn't cancel appointment because app user is not linked with device {DeviceId}", request.DeviceId);
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.invalid_device, request.DeviceId.ToString()) });
                }

                // The pairing is looked up within the appointment's organization, so a user paired
                // only with patients of other organizations fails here with invalid_appointment.
                var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId.Value, appointment.Organization.Id);
                if (appUserPatient == null)
                {
                    logger.LogWarning("Couldn't cancel appointment because app user is not is not paired with any patient from organization {OrganizationId}", appointment.Organization.Id);
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.invalid_appointment, request.AppointmentId.ToString()) });
                }

                patientId = appUserPatient.PatientId;
            }

            // Opened after the app user checks so it holds the resolved patient id, which is null
            // for requests without an app user.
            using var traceScopePatient = logger.BeginTraceScope(M1TraceConstants.PatientId, patientId, true);

            // Example: an app user paired with patient 12 who tries to cancel an appointment of
            // patient 15 gets invalid_appointment. Without an app user, patientId is null and this
            // check never applies.
            if(patientId.HasValue && patientId.Value != appointment.PatientId)
            { 
                    logger.LogWarning("Couldn't cancel appointment because app user patient {PatientId} doesn't match the appointment patient {AppointmentPatientId}", patientId, appointment.PatientId);
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.invalid_appointment, request.AppointmentId.ToString()) });
            }

            string cancelReasonText;
            // The fixed text is used whenever no reason id is given or the appointment is not a
            // teleconsultation, so a reason id sent for a non-teleconsultation appointment is
            // ignored.
            if(request.CancelReasonId is null || appointment.ContactType!= ContactType.TELECONSULTATION)
            {
                cancelReasonText = "Desistência do utente";
            }
            else
            {
                Motive cancelReason = null;
                // The PATIENT and OTHER branches query the same CANCEL_TELECONSULTATION category.
                // Any other CancelledBy value leaves cancelReason null and ends in
                // invalid_cancel_reason.
                if(request.CancelledBy == AppointmentCancelledBy.PATIENT)
                {
                    cancelReason = await motivesRepository.GetAsync(MotiveCategory.CANCEL_TELECONSULTATION, request.CancelReasonId, null);
                }
                else if (request.CancelledBy == AppointmentCancelledBy.OTHER)
                {
                    cancelReason = await motivesRepository.GetAsync(MotiveCategory.CANCEL_TELECONSULTATION, request.CancelReasonId, null);
                }

                if (cancelReason is null)
                {
                    logger.LogWarning("Couldn't cancel appointment because cancel reason {CodeReason} doesn't exist for category {MotiveCategory}", request.CancelReasonId, request.CancelledBy is AppointmentCancelledBy.PATIENT ? MotiveCategory.CANCEL_TELECONSULTATION : MotiveCategory.CANCEL_TELECONSULTATION);
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.invalid_cancel_reason, request.CancelReasonId.ToString()) });
                }

                // The motive's name, not its id, becomes the reason text used for the
                // teleconsultation cancellation and for the give-up record.
                cancelReasonText = cancelReason.Name;
            }
            // Only the contact type decides which path runs. Errors from either path already use
            // this command's codes and are passed up as an array.
            if (appointment.ContactType == ContactType.TELECONSULTATION)
            {
                var cancelTeleconsultationResult = await CancelTeleconsultationAsync(appointment, request.InsertUser, cancelReasonText, request.CancelReasonId, device, request.CancelledBy);

                if (cancelTeleconsultationResult.HasError)
                {
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(cancelTeleconsultationResult.Errors.ToArray());
                }

            }
            else
            {
                // Non-teleconsultation appointments are cancelled only through the legacy
                // unschedule call, and this path does not commit the unit of work.
                var result = await CancelAppointmentAsync(appointment.Id, cancelReasonText, request.InsertUser);
                if (result.HasError)
                {
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(result.Errors.ToArray());
                }
            }

            return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Success();
        }

        /// <summary>
        /// When no teleconsultation is linked to the appointment, this returns invalid_appointment
        /// with no detail value, before anything has been changed.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>> CancelTeleconsultationAsync(Domain.Scheduling.Appointment.Models.Appointment appointment,
            long insertUser, string cancelReasonText, int? cancelReasonId, Device device, AppointmentCancelledBy cancelledBy)
        {
            var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(appointment.Id);
            if (teleconsultation is null)
            {
                logger.LogWarning("Couldn't cancel appointment because no associated teleconsultation was found");
                return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                    CancelAppointmentCommandErrorCode.invalid_appointment) });
            }

            // Read before the scheduling service call, so the branch below decides on the state
            // the teleconsultation had before this cancellation.
            var originalTeleconsultationState = teleconsultation.State;

            // Its errors are converted from CancelAppointmentTeleconsultationErrorCode to this
            // command's codes. On failure, this method has not committed anything yet.
            var cancelResult = await teleconsultationSchedulingService.CancelAppointmentTeleconsultationTransactionAsync(appointment, cancelledBy, cancelReasonId, device, insertUser);
            if (cancelResult.HasError)
            {
                return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(cancelResult.Errors.ToServiceErrorDetails<CancelAppointmentTeleconsultationErrorCode, CancelAppointmentCommandErrorCode>());
            }

            // need to flush the data for the not cancelled legacy repositories
            await unitOfWork.CommitAsync();

            // If the patient already gave up or left after completion, no legacy unschedule or
            // give-up record is made; the appointment gets only the teleconsultation cancellation,
            // the second commit and the notification.
            if (appointment.PatientPresenceState != PatientPresenceState.GaveUp
                && appointment.PatientPresenceState != PatientPresenceState.LeftAfterCompletion)
            {
                // A teleconsultation that was still SCHEDULED is unscheduled in the legacy service
                // with the fixed text, not the resolved reason. Any other earlier state is
                // recorded as the patient giving up, with the resolved reason.
                if (originalTeleconsultationState is TeleconsultationState.SCHEDULED)
                {
                    var cancelResultLegacyResult = await CancelAppointmentAsync(appointment.Id, "Desistência do utente", insertUser);
                    if (cancelResultLegacyResult.HasError)
                    {
                        // The first commit has already persisted the teleconsultation
                        // cancellation, so returning this error does not undo it, and no
                        // notification is sent.
                        return cancelResultLegacyResult;
                    }
                }
                else
                {
                    await GaveUpAppointmentAsync(appointment, insertUser, cancelReasonText);
                }

            }

            // Persists the give-up changes, if there are any, before the notification goes out.
            await unitOfWork.CommitAsync();

            // Uses the model returned by the cancellation call and runs only after both commits
            // have succeeded.
            await teleconsultationSchedulingService.NotifyCancelledAppointmentTeleconsultationAsync(cancelResult.Model, appointment, insertUser, cancelledBy);

            logger.LogInformation("Cancelled appointment {AppointmentId} and associated teleconsultation {TeleconsultationId}", appointment.Id, teleconsultation.Id);

            return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Success();
        }

        /// <summary>
        /// Records that the patient gave up. It adds a GaveUp movement, withdraws each pending
        /// billing procedure of the appointment, removes the patient from the waiting room, marks
        /// each linked encounter as missed and stores the reason on the appointment. The caller's
        /// second commit follows this method.
        /// </summary>
        private async Task GaveUpAppointmentAsync(Domain.Scheduling.Appointment.Models.Appointment appointment, long insertUser, string cancelReasonText)
        {
            var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);

            var patientMovement = new PatientMovement(PatientPresenceState.GaveUp, insertUser, appointment, patient);
            patientMovementRepository.Add(patientMovement);

            // Pending billing procedures are looked up by the appointment's Pk, while the other
            // lookups here use its Id.
            var billingProcedures = await billingClinicalProceduresRepository.GetPendingByAppointmentPkAsync(appointment.Pk);
            foreach (var billingProcedure in billingProcedures)
            {
                billingProcedure.SetWithdrawal();
            }

            await waitingRoomsService.RemovePatientByAppointmentIdAsync(appointment.Id);

            var encounters = await encountersRepository.GetByAppointmentAsync(appointment.Id);
            foreach (var encounter in encounters)
            {
                encounter.SetMissed();
                await encountersRepository.UpdateAsync(encounter);
            }

            appointment.SetGaveUp(cancelReasonText);
            await appointmentsRepository.UpdateAsync(appointment);
        }

        /// <summary>
        /// Maps each known legacy unschedule result to its own error code and logs a warning. Only
        /// Success returns success, and any unlisted result becomes error_unscheduling_appointment.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>> CancelAppointmentAsync(long appointmentId, string reasonText, long insertUser)
        {
            var legacyResult = await legacyService.UnscheduleAppointmentAsync(appointmentId, reasonText, insertUser);
            switch (legacyResult)
            {
                case CancelAppointmentResult.AppointmentPresenceStateDoestNotAllowCancellation:
                    logger.LogWarning("Couldn't cancel appointment because appointment presence state doesn't allow it");
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.appointment_presence_state_does_not_allow_cancellation) });
                case CancelAppointmentResult.AppointmentNursingPlanificationHasAlreadyBeenPerformed:
                    logger.LogWarning("Couldn't cancel appointment because nursing planification has already been performed");
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.appointment_nursing_planification_has_already_been_performed) });
                case CancelAppointmentResult.AppointmentHasAlreadyBeenBilled:
                    logger.LogWarning("Couldn't cancel appointment because appointment has already been billed");
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.appointment_has_already_been_billed) });
                case CancelAppointmentResult.CancelationMaximumTimeHasBeenExceeded:
                    logger.LogWarning("Couldn't cancel appointment because cancellation maximum time has been exceeded");
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.reached_maximum_cancellation_time) });
                case CancelAppointmentResult.Success:
                    logger.LogInformation("Cancelled appointment {AppointmentId}", appointmentId);
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Success();
                default:
                    logger.LogWarning("Couldn't cancel appointment for an unknown reason");
                    return ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>.Error(new[] { new ServiceErrorDetail<CancelAppointmentCommandErrorCode>(
                        CancelAppointmentCommandErrorCode.error_unscheduling_appointment) });
            }
        }
    }
}
