/*
 * Immutable envelope that ties a target user id, a notification type, a payload of any type `T`
 * and a generic id. The constructor sets all four values and the get-only properties expose them.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class AppNotification<T>
    {
        public AppNotification(int appUserId, Enums.NotificationType notificationType, T notificationData, int genericId)
        {
            AppUserId = appUserId;
            NotificationType = notificationType;
            NotificationData = notificationData;
            GenericId = genericId;
        }

        public int AppUserId { get; }
        public Enums.NotificationType NotificationType { get; }
        public T NotificationData { get; }
        public int GenericId { get; }
    }
}
