using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Infrastructure.Notifications.Models;
using SeldeZo.Infrastructure.Notifications.Models.Fcm;
using SeldeZo.Infrastructure.Teleconsultation.Notification.Apns;

namespace SeldeZo.Infrastructure.Notifications
{
    /// <summary>
    /// Sends push notifications as JSON POSTs to a push service (APNs HTTP/2 or FCM HTTP) and turns
    /// the reply into a <see cref="NotificationResult"/>: the service's reason code on a rejected
    /// notification, NOT_INITIALIZED once the broker is disposed, and an exception error when the
    /// service is not configured or cannot be reached.
    /// </summary>
    public abstract class HttpPushBroker : IDisposable
    {
        private HttpClient client;

        protected HttpPushBroker(HttpMessageHandler handler)
        {
            client = new HttpClient(handler);
        }

        protected async Task<NotificationResult> PostAsync(
            AppNotificationItem item,
            Uri serviceAddress,
            string serviceVariable,
            string path,
            object payload,
            IDictionary<string, string> headers,
            Func<NotificationResult, HttpStatusCode, string, NotificationResult> readReply)
        {
            var httpClient = client;
            if (httpClient == null)
            {
                return new NotificationResult(item) { HasError = true, ReasonCode = "NOT_INITIALIZED" };
            }

            if (serviceAddress == null)
            {
                return new NotificationResult(item)
                {
                    HasError = true,
                    ExceptionError = new ExceptionError("Push service address not configured", serviceVariable)
                };
            }

            try
            {
                using var request = new HttpRequestMessage(HttpMethod.Post, new Uri(serviceAddress, path))
                {
                    Version = HttpVersion.Version20,
                    VersionPolicy = HttpVersionPolicy.RequestVersionOrLower,
                    Content = new StringContent(JsonConvert.SerializeObject(payload), Encoding.UTF8, "application/json")
                };

                foreach (var header in headers)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }

                using var response = await httpClient.SendAsync(request);
                var content = await response.Content.ReadAsStringAsync();

                return readReply(new NotificationResult(item) { ResponseContent = content }, response.StatusCode, content);
            }
            catch (ObjectDisposedException)
            {
                return new NotificationResult(item) { HasError = true, ReasonCode = "NOT_INITIALIZED" };
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                return new NotificationResult(item)
                {
                    HasError = true,
                    ExceptionError = new ExceptionError(ex.Message, ex.ToString())
                };
            }
        }

        /// <summary>
        /// APNs accepts with 200; otherwise the body's reason is the code, or the status name when
        /// the body has none.
        /// </summary>
        protected static NotificationResult ReadApnsReply(NotificationResult result, HttpStatusCode status, string content)
        {
            if (status == HttpStatusCode.OK)
            {
                return result;
            }

            result.HasError = true;
            result.ReasonCode = TryRead<ApnsErrorResponse>(content)?.ReasonCode ?? status.ToString();
            return result;
        }

        /// <summary>
        /// FCM answers 200 with one result per message; a result with an error carries the code.
        /// Any other status is an error named after the status.
        /// </summary>
        protected static NotificationResult ReadFcmReply(NotificationResult result, HttpStatusCode status, string content)
        {
            if (status != HttpStatusCode.OK)
            {
                result.HasError = true;
                result.ReasonCode = status.ToString();
                return result;
            }

            var error = TryRead<FcmSendResponse>(content)?.Results?.FirstOrDefault()?.Error;
            if (error != null)
            {
                result.HasError = true;
                result.ReasonCode = error;
            }

            return result;
        }

        /// <summary>
        /// The notification data as JSON when it is JSON, otherwise as text.
        /// </summary>
        protected static JToken DataToken(string notificationData)
        {
            if (string.IsNullOrEmpty(notificationData))
            {
                return null;
            }

            try
            {
                return JToken.Parse(notificationData);
            }
            catch (JsonReaderException)
            {
                return new JValue(notificationData);
            }
        }

        private static T TryRead<T>(string content) where T : class
        {
            try
            {
                return string.IsNullOrWhiteSpace(content) ? null : JsonConvert.DeserializeObject<T>(content);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        public void Dispose()
        {
            client?.Dispose();
            client = null;
        }

        private class FcmSendResponse
        {
            [JsonProperty("results")]
            public List<FcmMessageResult> Results { get; set; }
        }
    }
}
