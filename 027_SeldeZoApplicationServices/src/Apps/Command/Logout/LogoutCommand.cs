/*
 * Identifies a device by its two notification-system identifiers and names the app user asking to
 * log out from it.
 */
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Logout
{
    public class LogoutCommand : IRequest
    {
        public string NotificationSystemIdentifier { get; }

        public string PushKitNotificationSystemIdentifier { get; }

        public int AppUserId { get; }

        public LogoutCommand(string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier, int appUserId)
        {
            NotificationSystemIdentifier = notificationSystemIdentifier;
            PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            AppUserId = appUserId;
        }
    }
}
