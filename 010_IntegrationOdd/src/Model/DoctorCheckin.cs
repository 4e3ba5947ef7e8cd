using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Rooms a doctor checks in to.
    /// </summary>
    public class DoctorCheckin
    {
        public DoctorCheckin(List<int?> roomIds = default)
        {
            RoomIds = roomIds;
        }

        /// <summary>
        /// Room ids
        /// </summary>
        [JsonProperty("room_ids")]
        public List<int?> RoomIds { get; set; }
    }
}
