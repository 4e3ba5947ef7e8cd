/*
 * Builds an APNs request for a teleconsultation notification and posts it through
 * HttpPushBroker.PostAsync, reading the reply with ReadApnsReply. Environment, certificate, bundle
 * id and push type are fixed per broker, so one instance sends either alerts or VoIP pushes, never
 * both.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Infrastructure.Notifications;
using SeldeZo.Infrastructure.Notifications.Models;
using SeldeZo.Infrastructure.Notifications.Models.Apns;

namespace SeldeZo.Infrastructure.Teleconsultation.Notification
{
    /// <summary>
    /// Sends teleconsultation notifications to APNs with the app's certificate, as alerts or as
    /// VoIP pushes (topic "{bundle id}.voip"): POST /3/device/{token}.
    /// </summary>
    public class ApnsPushBroker : HttpPushBroker
    {
        private readonly ApnsEnvironment environment;
        private readonly string appBundleId;
        private readonly ApnsNotificationType notificationType;

        public ApnsPushBroker(ApnsEnvironment environment, X509Certificate2 certificate, string appBundleId, ApnsNotificationType notificationType)
            : base(new HttpClientHandler { ClientCertificates = { certificate } })
        {
            this.environment = environment;
            this.appBundleId = appBundleId;
            this.notificationType = notificationType;
        }

        public Task<NotificationResult> Send(AppNotificationTeleconsultation notification)
        {
            // Only PRODUCTION selects the production address and variable; any other environment
            // value goes to development.
            var isProduction = environment == ApnsEnvironment.PRODUCTION;
            var isVoip = notificationType == ApnsNotificationType.voip;
            // A VoIP push carries an empty aps object, with no alert or sound; the cast to object
            // lets the two different anonymous types share one conditional.
            var payload = new
            {
                aps = isVoip ? (object)new { } : new { alert = new { title = notification.Title, body = notification.Body }, sound = "default" },
                notificationId = notification.NotificationId,
                notificationType = notification.NotificationType,
                data = notification.GetJObject()
            };

            // The push-type header is the enum member's name, so voip is sent as "voip", and the
            // VoIP topic appends ".voip" to the bundle id, e.g. "x.y" becomes "x.y.voip".
            return PostAsync(
                notification,
                PushServiceEndpoints.Apns(isProduction),
                isProduction ? PushServiceEndpoints.ApnsProductionVariable : PushServiceEndpoints.ApnsDevelopmentVariable,
                $"3/device/{notification.DeviceToken}",
                payload,
                new Dictionary<string, string>
                {
                    ["apns-topic"] = isVoip ? appBundleId + ".voip" : appBundleId,
                    ["apns-push-type"] = notificationType.ToString()
                },
                ReadApnsReply);
        }
    }
}
