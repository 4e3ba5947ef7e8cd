/*
 * Immutable MediatR request describing one notification to push to an app user. It holds a
 * notification type, the user id and two integer payload values, notification data and a generic
 * id.
 */
using MediatR;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Application.Services.Apps.Command.CreateGenericNotification
{
    public class CreateGenericNotificationCommand : IRequest<API.Services.Responses.ServiceResponse>
    {
        public NotificationType NotificationType { get; }
        public int AppUserId { get; }
        public int NotificationData { get; }
        public int GenericId { get; }

        /// <summary>
        /// All values are stored as given, with no range checks, and the handler forwards them
        /// unchanged.
        /// </summary>
        public CreateGenericNotificationCommand(NotificationType notificationType, int appUserId, int notificationData, int genericId)
        {
            NotificationType = notificationType;
            AppUserId = appUserId;
            NotificationData = notificationData;
            GenericId = genericId;
        }
    }
}
