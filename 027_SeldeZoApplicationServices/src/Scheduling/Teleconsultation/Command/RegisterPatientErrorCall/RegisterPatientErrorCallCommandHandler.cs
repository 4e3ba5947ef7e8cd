/*
 * Records that a patient's call ended in error for a teleconsultation and device. Handle follows
 * the same path as the answered-call handler: gather identity errors for the teleconsultation and
 * the device, reject unless the consultation is IN_CONSULTATION, write the event through the
 * events service, commit, then notify. Unlike that handler, the notification here is a general
 * state update keyed only by the teleconsultation id, with no device identifier.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using API.Services.Responses;
using API.UnitOfWork;
using Logging.Common;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientErrorCall
{
    public class RegisterPatientErrorCallCommandHandler : IRequestHandler<RegisterPatientErrorCallCommand, ServiceResponseWithVoidOrError<RegisterPatientErrorCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ILogger<RegisterPatientErrorCallCommandHandler> logger;

        public RegisterPatientErrorCallCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsService teleconsultationEventsService,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IEventNotifierService eventNotifierService,
            ILogger<RegisterPatientErrorCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.eventNotifierService = eventNotifierService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<RegisterPatientErrorCallCommandErrorCode>> Handle(RegisterPatientErrorCallCommand request, CancellationToken cancellationToken)
        {
            // Errors are accumulated rather than returned early, so the teleconsultation and
            // device checks both run and a single reply can carry errors from each.
            var errors = new List<ServiceErrorDetail<RegisterPatientErrorCallCommandErrorCode>>();

            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't register error call because teleconsultation {TeleconsultationId} doens't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<RegisterPatientErrorCallCommandErrorCode>(RegisterPatientErrorCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            else if(teleconsultation.AppUserId != request.AppUserId)
            {
                logger.LogWarning("Couldn't register error call because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<RegisterPatientErrorCallCommandErrorCode>(RegisterPatientErrorCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // Trace scopes for the teleconsultation and device ids wrap only the device checks and
            // everything after them.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            using (logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
            {
                var device = await devicesRepository.GetByIdAsync(request.DeviceId);
                if (device == null)
                {
                    logger.LogWarning("Couldn't register error call because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<RegisterPatientErrorCallCommandErrorCode>(RegisterPatientErrorCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }
                else if (await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) == null)
                {
                    logger.LogWarning("Couldn't register error call because app user {AppUserId} is not paired with device {DeviceId}", request.AppUserId, device.Id);
                    errors.Add(new ServiceErrorDetail<RegisterPatientErrorCallCommandErrorCode>(RegisterPatientErrorCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }

                // This return also guards the State read below, because a null teleconsultation
                // always leaves an error in the list. Example: a wrong app user plus a missing
                // device returns two errors.
                if (errors.Any())
                    return ServiceResponseWithVoidOrError<RegisterPatientErrorCallCommandErrorCode>.Error(errors.ToArray());

                // Rejected with invalid_teleconsultation_state and no value string whenever the
                // state is anything but IN_CONSULTATION, even after all identity checks pass.
                if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
                {
                    logger.LogWarning("Couldn't register error call because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                    return ServiceResponseWithVoidOrError<RegisterPatientErrorCallCommandErrorCode>.Error(new ServiceErrorDetail<RegisterPatientErrorCallCommandErrorCode>(RegisterPatientErrorCallCommandErrorCode.invalid_teleconsultation_state));
                }

                // Reached only when every check has passed, so a rejected request writes no event
                // and commits nothing.
                teleconsultationEventsService.RegisterPatientErrorCallTransaction(teleconsultation, device.Id);

                // The commit precedes the notification, so listeners are told only after the save
                // completes; an exception from CommitAsync skips the notification.
                await unitOfWork.CommitAsync();
                // Sends a state-updated notice for the teleconsultation rather than a
                // device-targeted one, so no push identifier is read here.
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                logger.LogInformation("Registered error call for teleconsultation {TeleconsultationId} and device {DeviceId}", teleconsultation.Id, device.Id);
                // Success with a null payload, matching the void-or-error response type.
                return ServiceResponseWithVoidOrError<RegisterPatientErrorCallCommandErrorCode>.Success(null);
            }
        }
    }
}
