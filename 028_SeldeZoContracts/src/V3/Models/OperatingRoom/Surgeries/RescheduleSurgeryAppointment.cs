/*
 * Request body moving an existing appointment, given by a long AppointmentId like
 * SurgeryAppointmentIdentifier.Id, to a new start, duration and schedule owner; it repeats
 * CreateSurgeryAppointment's fields except PatientId, and all are required.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class RescheduleSurgeryAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PkScheduleOwner { get; set; }
    }
}
