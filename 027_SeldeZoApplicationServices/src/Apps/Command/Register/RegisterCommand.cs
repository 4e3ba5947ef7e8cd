/*
 * Immutable MediatR request to register a device for an app user. It carries the device name,
 * notification identifiers, device info and the application bundle id. The response returns the
 * new device id or a RegisterCommandErrorCode error.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.Register
{
    public class RegisterCommand : IRequest<ServiceResponseWithSuccessOrError<Device, RegisterCommandErrorCode>>
    {
        /// <summary>
        /// The parameter order differs from the property order. Values are assigned by name, so
        /// callers must follow the parameter order.
        /// </summary>
        public RegisterCommand(int appUserId, string deviceName, string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier, string deviceInfo, string applicationBundleId)
        {
            AppUserId = appUserId;
            ApplicationBundleId = applicationBundleId;
            DeviceName = deviceName;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            DeviceInfo = deviceInfo;
        }

        public string ApplicationBundleId { get; }

        public string DeviceName { get; }

        public string NotificationSystemIdentifier { get; }

        public string PushKitNotificationSystemIdentifier { get; }

        public string DeviceInfo { get; }

        public int AppUserId { get; }
    }
}
