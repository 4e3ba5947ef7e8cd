/*
 * Logs out a device's app user links when the requesting user is one of the users linked to it.
 * After the ownership check, the device is found by its notification identifiers. An unknown
 * device, or one not linked to AppUserId, ends with success and no changes. Otherwise DoLogout
 * runs on every link of the device and a single commit saves them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using MediatR;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.LogoutAppUserDevice
{
    public class LogoutAppUserDeviceCommandHandler : IRequestHandler<LogoutAppUserDeviceCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly ILogger<LogoutAppUserDeviceCommandHandler> logger;

        public LogoutAppUserDeviceCommandHandler(IUnitOfWork unitOfWork, IAppUserDeviceLinkRepository appUserDeviceLinkRepository, IDevicesRepository devicesRepository, ILogger<LogoutAppUserDeviceCommandHandler> logger)
        {
            this.unitOfWork = unitOfWork;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.devicesRepository = devicesRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponse> Handle(LogoutAppUserDeviceCommand request, CancellationToken cancellationToken)
        {
            // A null authenticated id skips the check; any other value that differs from AppUserId
            // is refused before the device lookup.
            if (request.AuthenticatedAppUserId is not null && request.AuthenticatedAppUserId != request.AppUserId)
            {
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_access"));
            }

            Device device = await this.devicesRepository.GetByNotificationSystemsAsync(request.NotificationSystemIdentifier,
                request.PushKitNotificationSystemIdentifier);

            // A missing device only logs a warning, scoped with both identifiers, and still
            // reports success to the caller.
            if (device == null)
            {
                using (logger.BeginLoggingScope("NotificationSystemIdentifier", request.NotificationSystemIdentifier))
                using (logger.BeginLoggingScope("PushKitNotificationSystemIdentifier", request.PushKitNotificationSystemIdentifier))
                    logger.LogWarning("Couldn't logout because device was not found");

                return ServiceResponse.Success();
            }

            List<AppUserDeviceLink> appUserDeviceLinks = await this.appUserDeviceLinkRepository.GetByDeviceAsync(device.Id);

            // All is true for an empty list, so a device with no links also returns success
            // without committing.
            if (appUserDeviceLinks.All(x => x.AppUserId != request.AppUserId))
            {
                return ServiceResponse.Success();
            }

            // Every link on the device is logged out, including links that belong to other app
            // users, not only the one for AppUserId.
            foreach (AppUserDeviceLink appUserDeviceLink in appUserDeviceLinks)
            {
                appUserDeviceLink.DoLogout();
            }
        
            await this.unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
