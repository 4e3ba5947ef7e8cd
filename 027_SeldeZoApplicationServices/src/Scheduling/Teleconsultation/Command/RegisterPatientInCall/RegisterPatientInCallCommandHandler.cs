/*
 * Handles the MediatR request that records a patient being in the call of a teleconsultation.
 * Handle fetches the teleconsultation and the device. It verifies that the consultation is owned
 * by the requesting app user and that the device is paired with that user, and it accumulates
 * identity errors so that all of them are returned in one response. If none are found, the
 * consultation must be IN_CONSULTATION. The events service then registers the in-call event and
 * the unit of work is committed. The injected collaborators are stored read-only, and nothing
 * persists between requests.
 */
using API.Services;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientInCall
{
    public class RegisterPatientInCallCommandHandler : IRequestHandler<RegisterPatientInCallCommand, ServiceResponseWithVoidOrError<RegisterPatientInCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;

        /// <summary>
        /// Saved only at the end of Handle; all rejection paths return before CommitAsync.
        /// </summary>
        private readonly API.UnitOfWork.IUnitOfWork unitOfWork;

        private readonly ITeleconsultationEventsService teleconsultationEventsService;

        private readonly IDevicesRepository devicesRepository;

        /// <summary>
        /// Consulted only for existence: a null result means the device and app user are not
        /// paired.
        /// </summary>
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;

        private readonly ILogger<RegisterPatientInCallCommandHandler> logger;

        public RegisterPatientInCallCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            API.UnitOfWork.IUnitOfWork unitOfWork,
            ITeleconsultationEventsService teleconsultationEventsService,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ILogger<RegisterPatientInCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<RegisterPatientInCallCommandErrorCode>> Handle(
            RegisterPatientInCallCommand request, 
            CancellationToken cancellationToken)
        {
            // Errors for the teleconsultation and for the device are accumulated here and returned
            // together rather than one at a time.
            List<ServiceErrorDetail<RegisterPatientInCallCommandErrorCode>> errors = new List<ServiceErrorDetail<RegisterPatientInCallCommandErrorCode>>();

            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            // Both "not found" and "owned by another app user" map to invalid_teleconsultation
            // with the requested id, e.g. request for teleconsultation 12 by user 4 when user 8
            // owns it gives invalid_teleconsultation "12".
            if (teleconsultation is null)
            {
                this.logger.LogWarning("Couldn't register patient in call because teleconsultation {TeleconsultationId} doens't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<RegisterPatientInCallCommandErrorCode>(RegisterPatientInCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            else if (teleconsultation.AppUserId != request.AppUserId)
            {
                this.logger.LogWarning("Couldn't register patient in call because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<RegisterPatientInCallCommandErrorCode>(RegisterPatientInCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            
            // Only the device checks, the state check and the write run inside these scopes; the
            // ownership warnings above do not carry them.
            using (this.logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            using (this.logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
            {
                // The device lookup runs whatever the teleconsultation result was, so both kinds
                // of error can be reported in one response.
                Domain.Apps.Models.Device device = await this.devicesRepository.GetByIdAsync(request.DeviceId);

                if (device is null)
                {
                    this.logger.LogWarning("Couldn't register patient in call because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<RegisterPatientInCallCommandErrorCode>(RegisterPatientInCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }
                else if (await this.appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) is null)
                {
                    this.logger.LogWarning("Couldn't register patient in call because app user {AppUserId} is not paired with device {DeviceId}", request.AppUserId, device.Id);
                    errors.Add(new ServiceErrorDetail<RegisterPatientInCallCommandErrorCode>(RegisterPatientInCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }

                // Example: teleconsultation 12 missing and device 30 not paired with the user
                // gives two errors, invalid_teleconsultation "12" and invalid_device "30", before
                // any state check or write.
                if (errors.Any())
                    return ServiceResponseWithVoidOrError<RegisterPatientInCallCommandErrorCode>.Error(errors.ToArray());

                // An empty error list guarantees teleconsultation is non-null here. The state rule
                // is checked separately and returns a single invalid_teleconsultation_state error
                // without detail.
                if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
                {
                    this.logger.LogWarning("Couldn't register patient in call because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                    return ServiceResponseWithVoidOrError<RegisterPatientInCallCommandErrorCode>.Error(new ServiceErrorDetail<RegisterPatientInCallCommandErrorCode>(RegisterPatientInCallCommandErrorCode.invalid_teleconsultation_state));
                }

                // Not awaited; it is placed before CommitAsync so what it records on this
                // teleconsultation is included in the commit.
                this.teleconsultationEventsService.RegisterPatientInCallTransaction(teleconsultation, device.Id);

                // No earlier return reaches this line, so invalid or wrong-state requests leave
                // nothing committed by this handler.
                await this.unitOfWork.CommitAsync();

                this.logger.LogInformation("Registered patient in call for teleconsultation {TeleconsultationId} and device {DeviceId}", teleconsultation.Id, device.Id);

                return ServiceResponseWithVoidOrError<RegisterPatientInCallCommandErrorCode>.Success();
            }

        }
    }
}
