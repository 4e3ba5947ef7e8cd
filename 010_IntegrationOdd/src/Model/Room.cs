using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// A chat (waiting) room: its counts, expected consultation time and the session of the user asked for.
    /// </summary>
    public class Room
    {
        /// <summary>
        /// Room id
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }

        /// <summary>
        /// Users waiting
        /// </summary>
        [JsonProperty("users_count")]
        public int? UsersCount { get; set; }

        /// <summary>
        /// Doctors checked in
        /// </summary>
        [JsonProperty("doctors_count")]
        public int? DoctorsCount { get; set; }

        /// <summary>
        /// Expected consultation time of a new user
        /// </summary>
        [JsonProperty("expected_consultation_time")]
        public DateTime? ExpectedConsultationTime { get; set; }

        /// <summary>
        /// Session of the user asked for
        /// </summary>
        [JsonProperty("user_session")]
        public UserSession UserSession { get; set; }
    }
}
