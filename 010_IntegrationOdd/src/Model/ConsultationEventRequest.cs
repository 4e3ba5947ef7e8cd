using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// An event of a consultation: its type and free data.
    /// </summary>
    public class ConsultationEventRequest
    {
        /// <summary>
        /// Event type
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Event data
        /// </summary>
        [JsonProperty("data")]
        public string Data { get; set; }
    }
}
