/*
 * Request to move an appointment to a new start time and duration, both required.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using Newtonsoft.Json;
    using System;

    public class RescheduleAppointment {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }

        /// <summary>
        /// Nullable and not required, so a request may omit the schedule owner and leave this null.
        /// </summary>
        public Guid? PkScheduleOwner { get; set; }
    }
}
