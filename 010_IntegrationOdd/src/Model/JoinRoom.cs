using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Data of a room joining: the app user and the queue priority (1 urgent, 2 normal).
    /// </summary>
    public class JoinRoom
    {
        public JoinRoom(int? appUserId = default, int? priority = default)
        {
            AppUserId = appUserId;
            Priority = priority;
        }

        /// <summary>
        /// App user joining the room
        /// </summary>
        [JsonProperty("app_user_id")]
        public int? AppUserId { get; set; }

        /// <summary>
        /// Queue priority
        /// </summary>
        [JsonProperty("priority")]
        public int? Priority { get; set; }
    }
}
