/*
 * Waiting-room schedule held as a start and an end TimeSpan, both required when it is
 * deserialized.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomSchedule
    {
        [JsonProperty(Required = Required.Always)]
        public TimeSpan StartTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TimeSpan EndTime { get; set; }
    }
}
