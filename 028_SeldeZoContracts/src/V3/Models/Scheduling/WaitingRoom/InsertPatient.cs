using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.WaitingRoom
{
    /// <summary>
    /// Puts a patient into a waiting room for an appointment.
    /// </summary>
    public class InsertPatient
    {
        /// <summary>
        ///     Represents the ID of the patient
        /// </summary>
        /// <example>65274</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        ///     Represents the ID of the schedule
        /// </summary>
        /// <example>65274</example>
        [Required] [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        /// <summary>
        /// The schedule key is a Guid, separate from the long AppointmentId.
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public Guid SchedulePk { get; set; }

        /// <summary>
        /// Not required, so it takes the enum's default value when omitted.
        /// </summary>
        public ScheduleType ScheduleType { get; set; }
        
        /// <summary>
        /// A byte, so the forced order ranges from 0 to 255.
        /// </summary>
        [Required] [JsonProperty(Required = Required.Always)]
        public byte ForcedOrder { get; set; }
    }
}
