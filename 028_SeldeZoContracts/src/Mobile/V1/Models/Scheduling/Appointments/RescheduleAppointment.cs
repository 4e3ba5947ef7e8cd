/*
 * Request to move an appointment to a new start time with a given duration, carrying a device id
 * and, optionally, the schedule owner's Guid key.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public class RescheduleAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }

        /// <summary>
        /// This is the only optional field here. An omitted key or a JSON null leaves it null.
        /// </summary>
        public Guid? PkScheduleOwner { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }

    }
}
