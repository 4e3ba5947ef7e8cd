/*
 * Pairs a waiting room id with its expected consultation time.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomExpectedConsultationTime
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationWaitingRoomId { get; set; }

        /// <summary>
        /// AllowNull means the key must appear in the JSON, but its value may be null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public DateTime? ExpectedConsultationTime { get; set; }
    }
}
