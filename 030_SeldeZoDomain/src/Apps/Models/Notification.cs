/*
 * A stored push notification for a device, holding its JSON payload text. Create sets the Device
 * reference, not DeviceId, and AddSendAttempt counts tries. GetAppNotification needs Device loaded
 * because it reads the device's identifiers, and it hands the payload text to
 * AppNotificationTeleconsultation.CreateNotification for deserialization.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class Notification
    {
        public int Id { get; private set; }
        public int DeviceId { get; private set; }
        public short SentAttempts { get; private set; }
        public bool IsSent { get; private set; }
        public Enums.NotificationType NotificationType { get; private set; }
        public string NotificationData { get; set; }
        public int GenericId { get; private set; }
        public bool IsDeleted { get; private set; }
        public Device Device { get; private set; }

        private Notification() { }

        public static Notification Create(int genericId, Enums.NotificationType notificationType, Device device, string notificationData)
        {
            return new Notification
            {
                GenericId = genericId,
                NotificationType = notificationType,
                Device = device,
                NotificationData = notificationData
            };
        }

        /// <summary>
        /// IsSent reflects only the latest attempt: a success followed by a failure leaves
        /// SentAttempts at 2 and IsSent false.
        /// </summary>
        public void AddSendAttempt(bool success)
        {
            SentAttempts++;
            IsSent = success;
        }

        public void Delete()
        {
            IsDeleted = true;
        }

        /// <summary>
        /// VideoCall notifications use the device's PushKit identifier as the delivery token; every
        /// other type uses the regular identifier. This Notification's Id becomes the app
        /// notification's NotificationId.
        /// </summary>
        public AppNotificationTeleconsultation GetAppNotification(string subject, string body)
        {
            string notificationId;
            if (NotificationType == Enums.NotificationType.VideoCall)
                notificationId = Device.PushKitNotificationSystemIdentifier;
            else
                notificationId = Device.NotificationSystemIdentifier;

            return AppNotificationTeleconsultation.CreateNotification(notificationId, Id, subject, body,
                NotificationType, NotificationData);
        }
    }
}
