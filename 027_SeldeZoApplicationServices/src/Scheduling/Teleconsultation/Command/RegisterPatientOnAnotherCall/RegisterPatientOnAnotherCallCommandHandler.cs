/*
 * Handles the MediatR request that registers a patient being on another call during a
 * teleconsultation. Handle retrieves the teleconsultation and the device. It checks that the app
 * user owns the consultation and is paired with the device, and it gathers every identity failure
 * so that one response lists them all. A clean request must then find the consultation
 * IN_CONSULTATION. After that, the events service records the on-another-call event and the unit
 * of work commits. Dependencies arrive through the constructor and stay read-only, so the handler
 * shares no state between requests.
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

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientOnAnotherCall
{
    public class RegisterPatientOnAnotherCallCommandHandler : IRequestHandler<RegisterPatientOnAnotherCallCommand, ServiceResponseWithVoidOrError<RegisterPatientOnAnotherCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;

        /// <summary>
        /// Committed a single time, after the event is registered; the validation failures return
        /// before it is touched.
        /// </summary>
        private readonly API.UnitOfWork.IUnitOfWork unitOfWork;

        private readonly ITeleconsultationEventsService teleconsultationEventsService;

        private readonly IDevicesRepository devicesRepository;

        /// <summary>
        /// Only checked for a non-null link between the request's device and app user; nothing else
        /// on the link is used.
        /// </summary>
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;

        private readonly ILogger<RegisterPatientOnAnotherCallCommandHandler> logger;

        public RegisterPatientOnAnotherCallCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            API.UnitOfWork.IUnitOfWork unitOfWork,
            ITeleconsultationEventsService teleconsultationEventsService,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ILogger<RegisterPatientOnAnotherCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<RegisterPatientOnAnotherCallCommandErrorCode>> Handle(
            RegisterPatientOnAnotherCallCommand request, 
            CancellationToken cancellationToken)
        {
            // Teleconsultation and device errors both land here, so a caller sees every identity
            // problem from one request instead of only the first.
            List<ServiceErrorDetail<RegisterPatientOnAnotherCallCommandErrorCode>> errors = new List<ServiceErrorDetail<RegisterPatientOnAnotherCallCommandErrorCode>>();

            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            // A nonexistent teleconsultation and one owned by someone else give the same
            // invalid_teleconsultation code with the requested id. Example: teleconsultation 21
            // owned by user 2, requested by user 6, gives invalid_teleconsultation "21".
            if (teleconsultation is null)
            {
                this.logger.LogWarning("Couldn't register patient received call because teleconsultation {TeleconsultationId} doens't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<RegisterPatientOnAnotherCallCommandErrorCode>(RegisterPatientOnAnotherCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            else if (teleconsultation.AppUserId != request.AppUserId)
            {
                this.logger.LogWarning("Couldn't register patient received call because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<RegisterPatientOnAnotherCallCommandErrorCode>(RegisterPatientOnAnotherCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            
            // The scopes begin after the ownership check, so only the device, state and write log
            // entries carry the teleconsultation and device trace values.
            using (this.logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            using (this.logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
            {
                // Looked up even if the teleconsultation was already rejected, so its own error is
                // still added to the list.
                Domain.Apps.Models.Device device = await this.devicesRepository.GetByIdAsync(request.DeviceId);

                if (device is null)
                {
                    this.logger.LogWarning("Couldn't register patient received call because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<RegisterPatientOnAnotherCallCommandErrorCode>(RegisterPatientOnAnotherCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }
                else if (await this.appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) is null)
                {
                    this.logger.LogWarning("Couldn't register patient received call because app user {AppUserId} is not paired with device {DeviceId}", request.AppUserId, device.Id);
                    errors.Add(new ServiceErrorDetail<RegisterPatientOnAnotherCallCommandErrorCode>(RegisterPatientOnAnotherCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }

                // Example: user 6 sends teleconsultation 21 (owned by user 2) with device 40 that
                // exists but is unpaired; the response holds invalid_teleconsultation "21" and
                // invalid_device "40", and no event is recorded.
                if (errors.Any())
                    return ServiceResponseWithVoidOrError<RegisterPatientOnAnotherCallCommandErrorCode>.Error(errors.ToArray());

                // Only reached with no errors, which means teleconsultation is non-null. Any state
                // other than IN_CONSULTATION returns the single invalid_teleconsultation_state
                // error, which carries no detail value.
                if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
                {
                    this.logger.LogWarning("Couldn't register patient received call because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                    return ServiceResponseWithVoidOrError<RegisterPatientOnAnotherCallCommandErrorCode>.Error(new ServiceErrorDetail<RegisterPatientOnAnotherCallCommandErrorCode>(RegisterPatientOnAnotherCallCommandErrorCode.invalid_teleconsultation_state));
                }

                // Not awaited; it runs ahead of CommitAsync so whatever it records on the loaded
                // teleconsultation is saved by that commit.
                this.teleconsultationEventsService.RegisterPatientOnAnotherCallTransaction(teleconsultation, device.Id);

                // Each earlier return happens before this line, so a rejected request commits
                // nothing here.
                await this.unitOfWork.CommitAsync();

                this.logger.LogInformation("Registered patient received call for teleconsultation {TeleconsultationId} and device {DeviceId}", teleconsultation.Id, device.Id);

                return ServiceResponseWithVoidOrError<RegisterPatientOnAnotherCallCommandErrorCode>.Success();
            }

        }
    }
}
