/*
 * Builds an FCM message for one Android device and posts it through HttpPushBroker.PostAsync,
 * whose reply is read by ReadFcmReply, so a 200 can still come back as an error for the message.
 * No client certificate is used; the server key and sender id travel as headers on each send.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Infrastructure.Notifications.Models;

namespace SeldeZo.Infrastructure.Notifications
{
    /// <summary>
    /// Sends notifications of one Android application to FCM: POST /fcm/send with the
    /// application's server key and sender id.
    /// </summary>
    public class FcmPushBroker<T> : HttpPushBroker
    {
        private readonly string senderId;
        private readonly string authorizationKey;

        public FcmPushBroker(string senderId, string authorizationKey)
            : base(new HttpClientHandler())
        {
            this.senderId = senderId;
            this.authorizationKey = authorizationKey;
        }

        public Task<NotificationResult> Send(AppNotificationItem notification)
        {
            // The ids and the parsed data are nested under data, beside the displayable
            // notification block, and to addresses the single device token.
            var payload = new
            {
                to = notification.DeviceToken,
                notification = new { title = notification.Title, body = notification.Body },
                data = new { notificationId = notification.Id, notificationType = notification.NotificationType, data = DataToken(notification.NotificationData) }
            };

            return PostAsync(
                notification,
                PushServiceEndpoints.Fcm(),
                PushServiceEndpoints.FcmVariable,
                "fcm/send",
                payload,
                new Dictionary<string, string> { ["Authorization"] = $"key={authorizationKey}", ["Sender"] = $"id={senderId}" },
                ReadFcmReply);
        }
    }
}
