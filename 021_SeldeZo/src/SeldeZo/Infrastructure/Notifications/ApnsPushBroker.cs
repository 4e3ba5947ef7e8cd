/*
 * Builds an alert push for one Apple application and hands it to HttpPushBroker.PostAsync, which
 * posts it to the APNs address of the chosen environment and reads the reply with ReadApnsReply.
 * The certificate goes into the handler once, at construction, so every send of this broker
 * authenticates with it.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Infrastructure.Notifications.Models;

namespace SeldeZo.Infrastructure.Notifications
{
    /// <summary>
    /// Sends alert notifications of one Apple application to APNs, authenticated by the
    /// application's certificate: POST /3/device/{token} with the bundle id as topic.
    /// </summary>
    public class ApnsPushBroker<T> : HttpPushBroker
    {
        /// <summary>
        /// Chooses both the endpoint address and the variable name reported when that address is
        /// unset; false means development.
        /// </summary>
        private readonly bool isProduction;
        private readonly string bundleId;

        public ApnsPushBroker(bool isProduction, X509Certificate2 certificate, string bundleId)
            : base(new HttpClientHandler { ClientCertificates = { certificate } })
        {
            this.isProduction = isProduction;
            this.bundleId = bundleId;
        }

        public Task<NotificationResult> Send(AppNotificationItem notification)
        {
            // The data member is JSON when NotificationData parses, a plain string otherwise, and
            // null when empty; title, body and ids sit beside aps, not inside it.
            var payload = new
            {
                aps = new { alert = new { title = notification.Title, body = notification.Body }, sound = "default" },
                notificationId = notification.Id,
                notificationType = notification.NotificationType,
                data = DataToken(notification.NotificationData)
            };

            return PostAsync(
                notification,
                PushServiceEndpoints.Apns(isProduction),
                isProduction ? PushServiceEndpoints.ApnsProductionVariable : PushServiceEndpoints.ApnsDevelopmentVariable,
                $"3/device/{notification.DeviceToken}",
                payload,
                new Dictionary<string, string> { ["apns-topic"] = bundleId, ["apns-push-type"] = "alert" },
                ReadApnsReply);
        }
    }
}
