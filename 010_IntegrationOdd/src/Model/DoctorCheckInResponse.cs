using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Result of a doctor check in.
    /// </summary>
    public class DoctorCheckInResponse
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
