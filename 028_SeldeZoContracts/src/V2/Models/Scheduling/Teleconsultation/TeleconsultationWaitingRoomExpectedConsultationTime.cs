/*
 * Expected consultation time for one waiting room, keyed by the room id.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomExpectedConsultationTime
    {

        [JsonProperty(Required = Required.Always)] public int TeleconsultationWaitingRoomId { get; set; }
        /// <summary>
        /// AllowNull: the key must be present but null is accepted, unlike the optional field on
        /// TeleconsultationWaitingRoom.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)] public DateTime? ExpectedConsultationTime { get; set; }
    }
}
