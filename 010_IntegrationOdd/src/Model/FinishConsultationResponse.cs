using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Result of a consultation finishing.
    /// </summary>
    public class FinishConsultationResponse
    {
        /// <summary>
        /// Whether the call succeeded
        /// </summary>
        [JsonProperty("success")]
        public bool? Success { get; set; }

        /// <summary>
        /// Result or error message
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
