using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Scheduling.WaitingRoom
{
    /// <summary>
    /// ScheduleType has no Required attribute, so if it is left out it keeps the enum's default
    /// value.
    /// </summary>
    public class InsertPatient
    {
        /// <summary>
        /// ScheduleType must be "frequentHealthProfessionalSlot" or "teleconsultationAppointment"
        /// </summary>
        public ScheduleType ScheduleType { get; set; }

        /// <summary>
        /// ForcedOrder required value (minimum 0.. maximum 100)
        /// Higher the value, higher priority on waiting room
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public byte ForcedOrder { get; set; }

        /// <summary>
        /// Schedule pk (Reference to: TeleconsultationAppointment PK or FrequentHealthProfessionalSlot PK)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid SchedulePk { get; set; }

        /// <summary>
        /// Appointment Id (Reference to: AppointmentId)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }

        /// <summary>
        /// Patient Id (Reference to: PatientId)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }
}
