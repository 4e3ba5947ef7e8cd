/*
 * Logs out a device when the requesting app user is linked to it. The device is found by either
 * notification identifier, and the user's link to it is checked. All links on that device are then
 * logged out, the requesting user's credentials for that device are removed, and everything is
 * saved in one commit. An unknown device or an unlinked user ends the call quietly, with only a
 * debug log entry.
 */
using API.UnitOfWork;
using Logging.Common;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.Logout
{
    public class LogoutCommandHandler : IRequestHandler<LogoutCommand>
    {
        private readonly IUnitOfWork unitOfWork;

        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;

        private readonly IAppUserCredentialsRepository appUserCredentialsRepository;

        private readonly IDevicesRepository devicesRepository;

        private readonly ILogger<LogoutCommandHandler> logger;

        public LogoutCommandHandler(
            IUnitOfWork unitOfWork,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IAppUserCredentialsRepository appUserCredentialsRepository,
            IDevicesRepository devicesRepository,
            ILogger<LogoutCommandHandler> logger)
        {
            this.unitOfWork = unitOfWork;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.appUserCredentialsRepository = appUserCredentialsRepository;
            this.devicesRepository = devicesRepository;
            this.logger = logger;
        }

        public async Task<Unit> Handle(LogoutCommand request, CancellationToken cancellationToken)
        {
            var device = await devicesRepository.GetByNotificationSystemsAsync(request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier);

            // A missing device is not an error; the command returns without changing anything.
            if (device == null)
            {
                logger.LogDebug("Couldn't logout because device {NotificationSystemIdentifier} was not found", request.NotificationSystemIdentifier);
                return Unit.Value;
            }

            // Everything logged inside this scope carries the device id as trace context.
            using (logger.BeginTraceScope(M1TraceConstants.DeviceId, device.Id))
            {
                var deviceLinks = await appUserDeviceLinkRepository.GetByDeviceAsync(device.Id);

                // All returns true on an empty list, so a device with no links is also treated as
                // not linked, and nothing is changed.
                if (deviceLinks.All(x => x.AppUserId != request.AppUserId))
                {
                    logger.LogDebug("Couldn't logout because app user was not linked to device {DeviceId}", device.Id);
                    return Unit.Value;
                }

                // Every link on the device is logged out, including those of other users. Only the
                // requesting user's credentials for this device are removed, and the single commit
                // saves both changes together.
                deviceLinks.ForEach(x => x.DoLogout());
                var appUserCredentials = await appUserCredentialsRepository.ListByAppUserIdDeviceIdAsync(request.AppUserId, device.Id);
                appUserCredentialsRepository.Remove(appUserCredentials);
                await unitOfWork.CommitAsync();

                // The distinct ids of the users linked to the device are attached as a logging
                // scope to the information entry.
                using (logger.BeginLoggingScope("AppUserIdsLinkedToDevice", deviceLinks.Select(x => x.AppUserId).Distinct()))
                {
                    logger.LogInformation("Logged out {Count} app users associated to device {DeviceId}", deviceLinks.Select(x => x.AppUserId).Distinct(), device.Id);
                }
            }

            return Unit.Value;
        }
    }
}
