/*
 * Turns a teleconsultation notification into the JSON body of the FCM send call and hands it to
 * HttpPushBroker's PostAsync. PostAsync gets the endpoint, the path, key-based Authorization and
 * Sender headers, and ReadFcmReply to read the answer. The two credentials are fixed when the
 * broker is built and reused on every send.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Infrastructure.Notifications;
using SeldeZo.Infrastructure.Notifications.Models;

namespace SeldeZo.Infrastructure.Teleconsultation.Notification
{
    /// <summary>
    /// Sends teleconsultation notifications to FCM with the app key and sender id: POST /fcm/send.
    /// </summary>
    public class FcmPushBroker : HttpPushBroker
    {
        /// <summary>
        /// Sent as "id=" plus this value in the Sender header.
        /// </summary>
        private readonly string senderId;
        /// <summary>
        /// Sent as "key=" plus this value in the Authorization header.
        /// </summary>
        private readonly string appKey;

        /// <summary>
        /// Each broker gets its own new HttpClientHandler for the base class's HTTP calls.
        /// </summary>
        public FcmPushBroker(string senderId, string appKey)
            : base(new HttpClientHandler())
        {
            this.senderId = senderId;
            this.appKey = appKey;
        }

        public Task<NotificationResult> Send(AppNotificationTeleconsultation notification)
        {
            // "to" addresses a single device token. "notification" holds the visible title and
            // body. "data" carries the id, the type and the GetJObject content, nested under
            // data.data.
            var payload = new
            {
                to = notification.DeviceToken,
                notification = new { title = notification.Title, body = notification.Body },
                data = new { notificationId = notification.NotificationId, notificationType = notification.NotificationType, data = notification.GetJObject() }
            };

            return PostAsync(
                notification,
                PushServiceEndpoints.Fcm(),
                PushServiceEndpoints.FcmVariable,
                "fcm/send",
                payload,
                new Dictionary<string, string> { ["Authorization"] = $"key={appKey}", ["Sender"] = $"id={senderId}" },
                ReadFcmReply);
        }
    }
}
