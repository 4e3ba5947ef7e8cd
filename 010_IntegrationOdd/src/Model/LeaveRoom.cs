using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Data of a room leaving: the app user.
    /// </summary>
    public class LeaveRoom
    {
        public LeaveRoom(int? appUserId = default)
        {
            AppUserId = appUserId;
        }

        /// <summary>
        /// App user leaving the room
        /// </summary>
        [JsonProperty("app_user_id")]
        public int? AppUserId { get; set; }
    }
}
