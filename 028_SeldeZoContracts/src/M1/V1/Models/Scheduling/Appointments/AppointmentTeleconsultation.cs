/*
 * Newtonsoft.Json contract for a teleconsultation seen from the appointment side. The root
 * AppointmentTeleconsultation nests an optional triage, a list of event motives that may each
 * carry an image, optional countries, a specialty and a waiting room. The waiting room in turn
 * nests an optional night schedule and its own specialty. The classes hold no logic, so the
 * JsonProperty attributes are their only rules. DisallowNull lets a member be missing but makes a
 * JSON null for it fail; members that are unattributed or marked Default accept both.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public class AppointmentTeleconsultation
    {
        /// <summary>
        /// On a value type, a missing Id simply stays 0, so 0 cannot be told apart from an absent
        /// Id.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int WaitingRoomId { get; set; }

        /// <summary>
        /// Nullable and unattributed, so a record with null or no appointment link still
        /// deserializes.
        /// </summary>
        public long? AppointmentId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationType Type { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationPriority Priority { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationState State { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public DateTime Date { get; set; }

        public string Observations { get; set; }

        /// <summary>
        /// The whole triage object is optional, so readers must check it for null before using its
        /// Id or Date.
        /// </summary>
        public AppointmentTeleconsultationPatientTriage PatientTriage { get; set; }

        /// <summary>
        /// DisallowNull only rejects null: an empty string passes, and an omitted member still
        /// leaves the property null.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public string VideoCallRoomId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationCommunicationChannel Channel { get; set; }

        /// <summary>
        /// A JSON null fails here, an empty array gives an empty list, and an absent member leaves
        /// the list null.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public List<AppointmentTeleconsultationEventMotive> TeleconsultationEventMotives { get; set; }

        /// <summary>
        /// Explicitly Default, so unlike the motives list above, a JSON null is accepted as well as
        /// absence.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public List<AppointmentTeleconsultationCountry> TeleconsultationCountries { get; set; }

        /// <summary>
        /// A decimal keeps the amount exact when it is read from a JSON number; an omitted amount
        /// stays 0.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public decimal Amount { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int TeleconsultationClaimId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int TeleconsultationPaymentId { get; set; }

        /// <summary>
        /// Same type as WaitingRoom.Specialty; nothing here keeps the two values consistent.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationSpecialty Specialty { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationWaitingRoom WaitingRoom { get; set; }
    }

    public class AppointmentTeleconsultationPatientTriage
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        public string Observations { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public DateTime Date { get; set; }
    }
    public class AppointmentTeleconsultationEventMotive
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationMotivesCategory EventType { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Code { get; set; }
        /// <summary>
        /// Unattributed, so a motive may come without an image; when one is present, its Name and
        /// Path refuse null.
        /// </summary>
        public AppointmentTeleconsultationImageResource ImageResource { get; set; }
    }
    public class AppointmentTeleconsultationImageResource
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Path { get; set; }
    }
    public class AppointmentTeleconsultationWaitingRoom
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Code { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }

        public DateTime? ExpectedConsultationTime { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int UsersCount { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int PatientsCount { get; set; }

        public string AppointmentsScheduleDescription { get; set; }

        public string WaitingRoomScheduleDescription { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int DurationSlot { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int MinimumWaitingTime { get; set; }

        /// <summary>
        /// The only nested object in the waiting room that may be null or absent.
        /// </summary>
        public AppointmentTeleconsultationWaitingRoomSchedule NightSchedule { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationRequirement Requirements { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationFormat TeleconsultationFormats { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public bool AllowTeleconsultationsNow { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public AppointmentTeleconsultationSpecialty Specialty { get; set; }
    }

    /// <summary>
    /// Newtonsoft reads each TimeSpan from a string such as "22:00:00". Nothing relates the two
    /// times, so 22:00:00 to 06:00:00 deserializes as given.
    /// </summary>
    public class AppointmentTeleconsultationWaitingRoomSchedule
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public TimeSpan StartTime { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TimeSpan EndTime { get; set; }
    }

    public class AppointmentTeleconsultationCountry
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public string Code { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }
    }

    public class AppointmentTeleconsultationSpecialty
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }
    }
}
