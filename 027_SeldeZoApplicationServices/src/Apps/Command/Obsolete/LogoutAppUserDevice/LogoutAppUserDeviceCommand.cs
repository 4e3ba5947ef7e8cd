/*
 * Carries a logout request for the device named by its two notification identifiers, on behalf of
 * AppUserId; a non-null AuthenticatedAppUserId must match AppUserId.
 */
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.LogoutAppUserDevice
{
    public class LogoutAppUserDeviceCommand : IRequest<API.Services.Responses.ServiceResponse>
    {
        /// <summary>
        /// Matched together with the PushKit identifier to find the device.
        /// </summary>
        public string NotificationSystemIdentifier { get; }
        public string PushKitNotificationSystemIdentifier { get; }
        public int AppUserId { get; }
        public int? AuthenticatedAppUserId { get; }

        public LogoutAppUserDeviceCommand(string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier, int appUserId, int? authenticatedAppUserId)
        {
            NotificationSystemIdentifier = notificationSystemIdentifier;
            PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            AppUserId = appUserId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
