using System;
using Newtonsoft.Json;

namespace SeldeZo.Infrastructure.Teleconsultation.Notification.Apns
{
    /// <summary>
    /// Error body returned by APNs. Its reason becomes the code checked against the retry, ignore
    /// and fix lists.
    /// </summary>
    public class ApnsErrorResponse
    {
        [JsonProperty("reason")]
        public string ReasonCode { get; set; }

        /// <summary>
        /// Milliseconds since the epoch, sent with Unregistered.
        /// </summary>
        [JsonProperty("timestamp")]
        public long Timestamp { get; set; }
    }
}
