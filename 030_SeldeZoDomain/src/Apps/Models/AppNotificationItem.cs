/*
 * Mutable notification record holding a type, a title and a body, plus an optional serialized
 * payload and a device token. Every property has a public setter, so values can change after
 * construction.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class AppNotificationItem
    {
        /// <summary>
        /// The parameterless constructor is protected, so only subclasses can create an instance
        /// without arguments.
        /// </summary>
        protected AppNotificationItem()
        {
        }


        /// <summary>
        /// When `notificationData` and `deviceToken` are omitted they stay null, so a notification
        /// can be built from type, title and body alone.
        /// </summary>
        public AppNotificationItem(int id, Enums.NotificationType notificationType, string title, string body, string notificationData = null, string deviceToken = null)
        {
            Id = id;
            NotificationType = notificationType;
            Title = title;
            Body = body;
            NotificationData = notificationData;
            DeviceToken = deviceToken;
        }

        public int Id { get; set; }
        public Enums.NotificationType NotificationType { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public string NotificationData { get; set; }
        public string DeviceToken { get; set; }
    }
}
