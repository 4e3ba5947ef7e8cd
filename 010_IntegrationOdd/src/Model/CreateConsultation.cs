using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Data of a new consultation: the doctor and the room whose next user is called.
    /// </summary>
    public class CreateConsultation
    {
        public CreateConsultation(int? doctorId = default, int? roomId = default)
        {
            DoctorId = doctorId;
            RoomId = roomId;
        }

        /// <summary>
        /// Doctor id
        /// </summary>
        [JsonProperty("doctor_id")]
        public int? DoctorId { get; set; }

        /// <summary>
        /// Room id
        /// </summary>
        [JsonProperty("room_id")]
        public int? RoomId { get; set; }
    }
}
