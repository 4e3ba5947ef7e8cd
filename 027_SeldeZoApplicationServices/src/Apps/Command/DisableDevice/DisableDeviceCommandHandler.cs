/*
 * Logs out every user linked to one device, found by its standard or PushKit token. The device is
 * looked up first, then all of its user-device links are marked logged out, and one commit saves
 * them. An unknown device is not an error.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Repositories;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.DisableDevice
{
    public class DisableDeviceCommandHandler : IRequestHandler<DisableDeviceCommand, ServiceResponse>
    {
        private readonly IDevicesRepository devicesRepository;

        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;

        private readonly IUnitOfWork unitOfWork;

        public DisableDeviceCommandHandler(IDevicesRepository devicesRepository, IAppUserDeviceLinkRepository appUserDeviceLinkRepository, IUnitOfWork unitOfWork)
        {
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(DisableDeviceCommand request, CancellationToken cancellationToken)
        {
            var device = await devicesRepository.GetByNotificationSystemsAsync(request.DeviceToken, request.PushKitDeviceToken);
            // No matching device means there is nothing to disable, so the call still reports
            // success.
            if (device == null)
            {
                return ServiceResponse.Success();
            }
            var appUserDeviceLinks = await appUserDeviceLinkRepository.GetByDeviceAsync(device.Id);
            // Every link on the device is logged out, whichever user owns it. DoLogout only
            // changes the tracked entities, and the commit on the next line writes all of them in
            // one go.
            appUserDeviceLinks.ForEach(x => x.DoLogout());
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
