/*
 * Waiting room a person can use for teleconsultations, with schedule descriptions, counts, slot
 * and waiting settings, an optional night schedule, requirements, formats and specialty. Its shape
 * matches NextTeleconsultationWaitingRoom except for PatientId. Every nested type is its own
 * class, however, so the two cannot be assigned to each other.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    /// <summary>
    /// Represents a PersonAvailableTeleconsultationWaitingRoom
    /// </summary>
    public class PersonAvailableTeleconsultationWaitingRoom
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        /// <summary>
        /// Nullable and unmarked, so it stays null when the JSON omits it.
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
        /// Optional; when present, its StartTime and EndTime are both required.
        /// </summary>
        public PersonAvailableTeleconsultationWaitingRoomSchedule NightSchedule { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PersonAvailableTeleconsultationWaitingRoomRequirement Requirements { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PersonAvailableTeleconsultationWaitingRoomFormat TeleconsultationFormats { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool AllowTeleconsultationsNow { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PersonAvailableTeleconsultationWaitingRoomSpecialty Specialty  { get; set; }
    }

    /// <summary>
    /// Newtonsoft.Json writes each TimeSpan as a string such as 22:00:00 and reads the same form
    /// back.
    /// </summary>
    public class PersonAvailableTeleconsultationWaitingRoomSchedule
    {
        [JsonProperty(Required = Required.Always)]
        public TimeSpan StartTime { get; set; }
        [JsonProperty(Required = Required.Always)]
        public TimeSpan EndTime { get; set; }
    }

    /// <summary>
    /// Specialty id and name, both required; this is a separate type from
    /// NextTeleconsultationSpecialty despite having the same members.
    /// </summary>
    public class PersonAvailableTeleconsultationWaitingRoomSpecialty
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

    }
}
