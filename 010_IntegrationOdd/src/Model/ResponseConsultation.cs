using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// A consultation: its id, user, start and status.
    /// </summary>
    public class ResponseConsultation
    {
        /// <summary>
        /// Consultation id
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }

        /// <summary>
        /// App user of the consultation
        /// </summary>
        [JsonProperty("user_id")]
        public int? UserId { get; set; }

        /// <summary>
        /// Start time
        /// </summary>
        [JsonProperty("started_at")]
        public DateTime? StartedAt { get; set; }

        /// <summary>
        /// Consultation status
        /// </summary>
        [JsonProperty("status")]
        public int? Status { get; set; }
    }
}
