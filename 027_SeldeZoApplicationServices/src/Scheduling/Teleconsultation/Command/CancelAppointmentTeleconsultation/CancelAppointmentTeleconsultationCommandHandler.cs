/*
 * Cancels the teleconsultation tied to an appointment in a fixed order: load the appointment,
 * check the optional device, check the optional cancel reason, ask the scheduling service to
 * cancel, commit the unit of work, then send the cancellation notification. Each failed check
 * returns a typed error that carries the offending id as text, and returns before any commit.
 * Nested log scopes add the appointment, patient and device ids to every log entry written inside
 * the main block. The teleconsultation id is added to the scope only once the cancel has
 * succeeded.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using API.UnitOfWork;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelAppointmentTeleconsultation
{
    public class CancelAppointmentTeleconsultationCommandHandler : IRequestHandler<CancelAppointmentTeleconsultationCommand, ServiceResponseWithVoidOrError<CancelAppointmentTeleconsultationCommandErrorCode>>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly ITeleconsultationSchedulingService teleconsultationSchedulingService;
        private readonly IDevicesRepository devicesRepository;
        private readonly IMotivesRepository motivesRepository;
        private readonly ILogger<CancelAppointmentTeleconsultationCommandHandler> logger;

        public CancelAppointmentTeleconsultationCommandHandler(
            IUnitOfWork unitOfWork,
            IEventNotifierService eventNotifierService,
            IAppointmentsRepository appointmentsRepository,
            IPatientsRepository patientsRepository,
            ICommunicationsService communicationsService,
            ITeleconsultationSchedulingService teleconsultationSchedulingService,
            IDevicesRepository devicesRepository,
            IMotivesRepository motivesRepository,
            ILogger<CancelAppointmentTeleconsultationCommandHandler> logger
        )
        {
            this.unitOfWork = unitOfWork;
            this.eventNotifierService = eventNotifierService;
            this.appointmentsRepository = appointmentsRepository;
            this.patientsRepository = patientsRepository;
            this.communicationsService = communicationsService;
            this.teleconsultationSchedulingService = teleconsultationSchedulingService;
            this.devicesRepository = devicesRepository;
            this.motivesRepository = motivesRepository;
            this.logger = logger;
        }
        /// <summary>
        /// The appointment must be loaded before any log scope opens, because the patient id used
        /// for the second scope comes from it.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<CancelAppointmentTeleconsultationCommandErrorCode>> Handle(CancelAppointmentTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);
            // For a missing appointment 42, the error is invalid_appointment with detail "42".
            // This is logged outside the trace scopes.
            if (appointment is null)
            {
                logger.LogWarning($"Couldn't cancel teleconsultation associated to appointment because appointment {{AppointmentId}} doesn't exist", request.AppointmentId);
                return ServiceResponseWithVoidOrError<CancelAppointmentTeleconsultationCommandErrorCode>.Error(
                    new ServiceErrorDetail<CancelAppointmentTeleconsultationCommandErrorCode>(CancelAppointmentTeleconsultationCommandErrorCode.invalid_appointment, request.AppointmentId.ToString())
                );
            }

            using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, request.AppointmentId))
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, appointment.PatientId))
            using (logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId, true))
            {
                Domain.Apps.Models.Device device = null;
                // The device is looked up only when an id is supplied. Without one it stays null
                // and is passed on to the scheduling service as null.
                if (request.DeviceId.HasValue)
                {
                    device = await devicesRepository.GetByIdAsync(request.DeviceId.Value);
                    // An unknown device id returns invalid_device with the id as text.
                    if (device == null)
                    {
                        logger.LogWarning("Couldn't cancel teleconsultation associated to appointment because device {DeviceId} doesn't exist", request.DeviceId);
                        return ServiceResponseWithVoidOrError<CancelAppointmentTeleconsultationCommandErrorCode>.Error(
                            new ServiceErrorDetail<CancelAppointmentTeleconsultationCommandErrorCode>(CancelAppointmentTeleconsultationCommandErrorCode.invalid_device, request.DeviceId.ToString())
                        );
                    }
                }

                Domain.Scheduling.Teleconsultation.Models.Motive cancelReason = null;
                // The reason is checked only when an id is supplied. PATIENT and OTHER both look
                // it up by numeric id in the CANCEL_TELECONSULTATION category. Any other
                // CancelledBy value leaves cancelReason null, so a supplied reason id then ends in
                // invalid_cancel_reason.
                if (request.CancelReasonId != null)
                {
                    if (request.CancelledBy == AppointmentCancelledBy.PATIENT)
                    {
                        cancelReason = await motivesRepository.GetAsync(MotiveCategory.CANCEL_TELECONSULTATION, request.CancelReasonId.Value, null);
                    }
                    else if (request.CancelledBy == AppointmentCancelledBy.OTHER)

                    {
                        cancelReason = await motivesRepository.GetAsync(MotiveCategory.CANCEL_TELECONSULTATION, request.CancelReasonId.Value, null);
                    }

                    if (cancelReason == null)
                    {
                        logger.LogWarning("Couldn't cancel teleconsultation associated to appointment because cancel reason {CodeReason} doesn't exist for categocy {MotiveCategory}", request.CancelReasonId, request.CancelledBy == AppointmentCancelledBy.PATIENT ? MotiveCategory.CANCEL_TELECONSULTATION : MotiveCategory.CANCEL_TELECONSULTATION);
                        return ServiceResponseWithVoidOrError<CancelAppointmentTeleconsultationCommandErrorCode>.Error(
                            new ServiceErrorDetail<CancelAppointmentTeleconsultationCommandErrorCode>(CancelAppointmentTeleconsultationCommandErrorCode.invalid_cancel_reason, request.CancelReasonId.ToString())
                        );
                    }
                }

                // The service receives the raw reason id, not the Motive loaded above, which here
                // serves only to confirm the reason exists.
                var cancelResult = await teleconsultationSchedulingService.CancelAppointmentTeleconsultationTransactionAsync(
                    appointment,
                    request.CancelledBy,
                    request.CancelReasonId,
                    device,
                    request.InsertUser);
                // Service errors are mapped from CancelAppointmentTeleconsultationErrorCode to the
                // command's error codes. Returning here skips the commit.
                if (cancelResult.HasError)
                {
                    return ServiceResponseWithVoidOrError<CancelAppointmentTeleconsultationCommandErrorCode>
                        .Error(cancelResult.Errors.ToServiceErrorDetails<CancelAppointmentTeleconsultationErrorCode, CancelAppointmentTeleconsultationCommandErrorCode>());
                }
                // Because the commit runs before the notification, the notification goes out only
                // after the commit completes; an exception from CommitAsync skips it.
                await unitOfWork.CommitAsync();
                // cancelResult.Model is the cancelled teleconsultation; its Id supplies both this
                // trace scope and the final log message.
                using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, cancelResult.Model.Id))
                {
                    await teleconsultationSchedulingService.NotifyCancelledAppointmentTeleconsultationAsync(cancelResult.Model, appointment, request.InsertUser, request.CancelledBy);
                    logger.LogInformation("Canceled teleconsultation {TeleconsultationId} associated to appointment {AppointmentId}", cancelResult.Model.Id, appointment.Id);
                    return ServiceResponseWithVoidOrError<CancelAppointmentTeleconsultationCommandErrorCode>.Success();
                }
            }
        }
    }
}
