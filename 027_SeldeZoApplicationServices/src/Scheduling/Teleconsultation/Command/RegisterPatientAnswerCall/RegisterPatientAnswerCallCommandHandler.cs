/*
 * Records that a patient answered a teleconsultation call on a device. Handle loads the
 * teleconsultation and the device and collects every identity error before returning. It then
 * checks the consultation state, writes the event through the events service and commits the unit
 * of work. Only after that does it notify listeners, passing the device's push identifier. Any
 * validation failure returns before the event is written or a notification is sent.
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

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientAnswerCall
{
    public class RegisterPatientAnswerCallCommandHandler : IRequestHandler<RegisterPatientAnswerCallCommand, ServiceResponseWithVoidOrError<RegisterPatientAnswerCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ILogger<RegisterPatientAnswerCallCommandHandler> logger;

        public RegisterPatientAnswerCallCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            IEventNotifierService eventNotifierService,
            ITeleconsultationEventsService teleconsultationEventsService,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ILogger<RegisterPatientAnswerCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<RegisterPatientAnswerCallCommandErrorCode>> Handle(RegisterPatientAnswerCallCommand request, CancellationToken cancellationToken)
        {
            // Errors from the teleconsultation and device checks are gathered here instead of
            // being returned at once, so one reply can report both a bad teleconsultation and a
            // bad device.
            var errors = new List<ServiceErrorDetail<RegisterPatientAnswerCallCommandErrorCode>>();

            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't register patient call because teleconsultation {TeleconsultationId} doens't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<RegisterPatientAnswerCallCommandErrorCode>(RegisterPatientAnswerCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            else if (teleconsultation.AppUserId != request.AppUserId)
            {
                logger.LogWarning("Couldn't register patient call because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<RegisterPatientAnswerCallCommandErrorCode>(RegisterPatientAnswerCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // The trace scopes cover only the device lookup onward; the teleconsultation warnings
            // above are logged outside them.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            using (logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
            {
                var device = await devicesRepository.GetByIdAsync(request.DeviceId);
                if (device == null)
                {
                    logger.LogWarning("Couldn't register patient call because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<RegisterPatientAnswerCallCommandErrorCode>(RegisterPatientAnswerCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }
                else if (await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) == null)
                {
                    logger.LogWarning("Couldn't register patient call because app user {AppUserId} is not paired with device {DeviceId}", request.AppUserId, device.Id);
                    errors.Add(new ServiceErrorDetail<RegisterPatientAnswerCallCommandErrorCode>(RegisterPatientAnswerCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }

                // If the teleconsultation was null an error was already added, so this return
                // keeps the State read below from dereferencing null. Example: a missing
                // teleconsultation plus an unpaired device returns two errors, one
                // invalid_teleconsultation and one invalid_device.
                if (errors.Any())
                    return ServiceResponseWithVoidOrError<RegisterPatientAnswerCallCommandErrorCode>.Error(errors.ToArray());

                // The state check runs only after all identity checks pass and returns a single
                // error with no value string; any state other than IN_CONSULTATION is rejected.
                if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
                {
                    logger.LogWarning("Couldn't register patient call because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                    return ServiceResponseWithVoidOrError<RegisterPatientAnswerCallCommandErrorCode>.Error(new ServiceErrorDetail<RegisterPatientAnswerCallCommandErrorCode>(RegisterPatientAnswerCallCommandErrorCode.invalid_teleconsultation_state));
                }

                // Runs only once every check has passed, so a rejected request reaches neither
                // this call nor the commit.
                teleconsultationEventsService.RegisterPatientAnswerCallTransaction(teleconsultation, device.Id);

                // Committing before notifying means the notification goes out only after the save
                // completes; if CommitAsync throws, no notification is sent.
                await unitOfWork.CommitAsync();
                // Passes the requested teleconsultation id together with the device's
                // PushKitNotificationSystemIdentifier, so the notice carries the device that
                // answered.
                await eventNotifierService.NotifyPatientAnsweredCallAsync(request.TeleconsultationId, device.PushKitNotificationSystemIdentifier);

                logger.LogInformation("Registered patient call for teleconsultation {TeleconsultationId} and device {DeviceId}", teleconsultation.Id, device.Id);
                // Success carries a null payload, matching the void-or-error response type.
                return ServiceResponseWithVoidOrError<RegisterPatientAnswerCallCommandErrorCode>.Success(null);
            }
        }
    }
}
