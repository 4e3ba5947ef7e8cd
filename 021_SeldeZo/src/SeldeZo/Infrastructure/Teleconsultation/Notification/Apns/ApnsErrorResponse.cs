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

        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }
    }
}
