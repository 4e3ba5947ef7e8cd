using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Result of a room read: the room, with the session of the user asked for.
    /// </summary>
    public class GetRoomResponse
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

        /// <summary>
        /// Result data
        /// </summary>
        [JsonProperty("data")]
        public Room Data { get; set; }
    }
}
