/*
 * Notification payload for a patient waiting for a teleconsultation. Most members are get-only, so
 * the constructor is the only place that sets them. Json.NET therefore deserializes through the
 * constructor, matching parameter names to JSON keys. Requirements, PatientIdentifier and
 * AppointmentId keep public setters. All members except AppointmentId are Required.Always, so a
 * missing key on read, or a null reference value on write, throws.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Models.Scheduling.Teleconsultation;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class NotificationPatientInWaitingRoom
    {
        /// <summary>
        /// Get-only with no setter, so neither code nor Json.NET can change it after construction.
        /// The same holds for every member through Countries.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; }
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; }
        [JsonProperty(Required = Required.Always)]
        public string CardNumber { get; }
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; }
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; }
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; }
        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; }
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; }
        [JsonProperty(Required = Required.Always)]
        public int SlotDuration { get; }
        /// <summary>
        /// StringEnumConverter writes the enum member's name instead of its number. EnumDataType
        /// makes DataAnnotations validation reject values that are not defined members of
        /// TeleconsultationType.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [EnumDataType(typeof(TeleconsultationType))]
        [JsonConverter(typeof(StringEnumConverter))]
        public TeleconsultationType Type { get; }
        /// <summary>
        /// The list is kept as the caller's own reference, not a copy.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; }
        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; }
        [JsonProperty(Required = Required.Always)]
        public List<string> Countries { get; }
        /// <summary>
        /// A public setter, so the requirements may be reassigned after construction, unlike the
        /// get-only members.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Requirement Requirements { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }
        /// <summary>
        /// Nullable with no attribute, so it is optional in JSON and may stay null.
        /// </summary>
        public long? AppointmentId { get; set; }

        /// <summary>
        /// Assigns every argument to its property without validation. A null given for a required
        /// string or list only fails later, when Json.NET serializes the instance.
        /// </summary>
        public NotificationPatientInWaitingRoom(int teleconsultationId, int appUserId, string cardNumber, int patientId, string patientName, int specialtyId, string specialtyName, int waitingRoomId, int slotDuration, TeleconsultationType type, List<int> creationMotivesIds, DateTime teleconsultationDate, List<string> countries, Requirement requirements, string patientIdentifier, long? appointmentId)
        {
            this.TeleconsultationId = teleconsultationId;
            this.AppUserId = appUserId;
            this.CardNumber = cardNumber;
            this.PatientId = patientId;
            this.PatientName = patientName;
            this.SpecialtyId = specialtyId;
            this.SpecialtyName = specialtyName;
            this.WaitingRoomId = waitingRoomId;
            this.SlotDuration = slotDuration;
            this.Type = type;
            this.CreationMotivesIds = creationMotivesIds;
            this.TeleconsultationDate = teleconsultationDate;
            this.Countries = countries;
            this.Requirements = requirements;
            this.PatientIdentifier = patientIdentifier;
            this.AppointmentId = appointmentId;
        }
    }
}
