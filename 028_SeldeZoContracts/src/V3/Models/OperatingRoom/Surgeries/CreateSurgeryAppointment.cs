/*
 * Request body booking a surgery appointment for a patient and episode, starting at StartDateTime
 * and lasting Duration, on the schedule owned by PkScheduleOwner; all five fields are required.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class CreateSurgeryAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PkScheduleOwner { get; set; }
    }
}
