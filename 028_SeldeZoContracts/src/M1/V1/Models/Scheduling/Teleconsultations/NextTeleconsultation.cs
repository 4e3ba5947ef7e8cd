/*
 * Describes the teleconsultation handed out as next, with its waiting room, specialty, triage,
 * motives, countries, payment ids and call room. The main class nests the smaller classes below,
 * and each of those has its own required members, so Newtonsoft.Json checks them level by level: a
 * PatientTriage that is present still needs Id and Date. Members without an attribute, such as
 * AppointmentId, Observations and PatientTriage, may be absent or null; the rest must be present
 * and non-null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    /// <summary>
    /// Represents a NextTeleconsultation
    /// </summary>
    public class NextTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }
        /// <summary>
        /// Nullable and unmarked, so omitted or null JSON leaves it null and raises no exception.
        /// </summary>
        public long? AppointmentId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationType Type { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationPriority Priority { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationState State { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }
        public string Observations { get; set; }
        public NextTeleconsultationPatientTriage PatientTriage { get; set; }
        /// <summary>
        /// A null room id throws when serializing as well as when deserializing.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string VideoCallRoomId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationCommunicationChannel Channel { get; set; }
        /// <summary>
        /// The list must be present and non-null, though an empty list passes.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<NextTeleconsultationEventMotive> TeleconsultationEventMotives { get; set; }
        /// <summary>
        /// Required.Default is spelled out here, so this list may be missing or null, unlike the
        /// motives list above.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public List<NextTeleconsultationCountry> TeleconsultationCountries { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationClaimId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationPaymentId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationSpecialty Specialty { get; set; }
        /// <summary>
        /// The nested room repeats Specialty and PatientId, so the same values can arrive at both
        /// levels, and nothing here checks one against the other.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationWaitingRoom WaitingRoom { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }

    /// <summary>
    /// Triage entry; its members are required only when the parent carries one, since the parent
    /// leaves PatientTriage optional.
    /// </summary>
    public class NextTeleconsultationPatientTriage
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        public string Observations { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// One motive; Code and Name must be non-null, while ImageResource may be absent.
    /// </summary>
    public class NextTeleconsultationEventMotive
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationMotivesCategory EventType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        public NextTeleconsultationImageResource ImageResource { get; set; }
    }

    /// <summary>
    /// When present, both Name and Path must be non-null strings.
    /// </summary>
    public class NextTeleconsultationImageResource
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Path { get; set; }
    }

    /// <summary>
    /// Waiting room as seen from this teleconsultation. It has the same members as
    /// PersonAvailableTeleconsultationWaitingRoom plus PatientId, but uses its own nested types.
    /// </summary>
    public class NextTeleconsultationWaitingRoom
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        /// <summary>
        /// Stays null when omitted; it is the only optional date in the room.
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
        /// Optional, but once present both times are required.
        /// </summary>
        public NextTeleconsultationWaitingRoomSchedule NightSchedule { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationRequirement Requirements { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationFormat TeleconsultationFormats { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool AllowTeleconsultationsNow { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NextTeleconsultationSpecialty Specialty  { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }

    /// <summary>
    /// Newtonsoft.Json carries TimeSpan values as strings such as 08:00:00.
    /// </summary>
    public class NextTeleconsultationWaitingRoomSchedule
    {
        [JsonProperty(Required = Required.Always)]
        public TimeSpan StartTime { get; set; }
        [JsonProperty(Required = Required.Always)]
        public TimeSpan EndTime { get; set; }
    }

    /// <summary>
    /// Country code and name, both required once the optional list is present.
    /// </summary>
    public class NextTeleconsultationCountry
    {
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

    }

    /// <summary>
    /// Used both by the teleconsultation and by its waiting room.
    /// </summary>
    public class NextTeleconsultationSpecialty
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

    }
}
