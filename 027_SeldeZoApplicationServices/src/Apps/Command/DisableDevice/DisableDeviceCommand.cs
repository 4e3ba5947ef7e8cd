/*
 * Carries the two device tokens that the disable-device handler uses to find one device; both are
 * set once in the constructor.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.DisableDevice
{
    public class DisableDeviceCommand : IRequest<ServiceResponse>
    {
        public string DeviceToken { get; }

        public string PushKitDeviceToken { get; }

        public DisableDeviceCommand(string deviceToken, string pushKitDeviceToken)
        {
            DeviceToken = deviceToken;
            PushKitDeviceToken = pushKitDeviceToken;
        }
    }
}
