/*
 * Describes a teleconsultation waiting room as exchanged in JSON. It carries its id, code and
 * name, user and patient counts, schedule descriptions, slot and minimum waiting times,
 * requirements, formats and its specialty. Properties marked Required.Always must be present and
 * non-null when deserialized. The unmarked ones may be absent and then keep their defaults.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoom
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Optional: null when no expected time is sent, since no attribute forces it to be
        /// present.
        /// </summary>
        public DateTime? ExpectedConsultationTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int UsersCount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientsCount { get; set; }

        public string AppointmentsScheduleDescription { get; set; }

        public string WaitingRoomScheduleDescription { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DurationSlot { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int MinimumWaitingTime { get; set; }

        /// <summary>
        /// Optional nested schedule; it stays null when absent from the payload.
        /// </summary>
        public TeleconsultationWaitingRoomSchedule NightSchedule { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Requirement Requirements { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TeleconsultationFormat TeleconsultationFormats { get; set; }

        /// <summary>
        /// Must appear in the payload; a missing value fails deserialization rather than defaulting
        /// to false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool AllowTeleconsultationsNow { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Specialty Specialty { get; set; }
    }
}
