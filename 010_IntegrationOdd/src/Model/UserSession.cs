using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// A user session in a room queue.
    /// </summary>
    public class UserSession
    {
        /// <summary>
        /// Queue priority
        /// </summary>
        [JsonProperty("priority")]
        public int? Priority { get; set; }

        /// <summary>
        /// Session status
        /// </summary>
        [JsonProperty("status")]
        public int? Status { get; set; }

        /// <summary>
        /// Consultation attempts
        /// </summary>
        [JsonProperty("consultation_attempts")]
        public int? ConsultationAttempts { get; set; }

        /// <summary>
        /// Expected consultation time
        /// </summary>
        [JsonProperty("expected_time")]
        public DateTime? ExpectedTime { get; set; }
    }
}
