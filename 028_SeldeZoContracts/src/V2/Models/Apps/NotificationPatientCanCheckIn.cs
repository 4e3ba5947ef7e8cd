/*
 * Notification payload describing a teleconsultation and its patient, built entirely through the
 * constructor. Most members have private setters, so after construction only Requirements,
 * PatientIdentifier and AppointmentId can change. The type has no parameterless constructor, so
 * Json.NET deserializes through the constructor by matching parameter names to JSON property
 * names. Every member except AppointmentId is Required.Always, so JSON that lacks one of them, or
 * an instance whose reference member is null when serialized, makes Json.NET throw. It has
 * TeleconsultationValue but no Type, unlike NotificationPatientInWaitingRoom.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Models.Scheduling.Teleconsultation;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class NotificationPatientCanCheckIn
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public string CardNumber { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public int SlotDuration { get; private set; }
        /// <summary>
        /// The list passed to the constructor is stored as the same reference, so later changes the
        /// caller makes to that list show up here.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public List<string> Countries { get; private set; }
        /// <summary>
        /// A decimal keeps the value exact when written to JSON as a number, with no binary
        /// floating-point rounding.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal TeleconsultationValue { get; private set; }
        /// <summary>
        /// A public setter, unlike the members above, so the requirements can be replaced after
        /// construction.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Requirement Requirements { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }
        /// <summary>
        /// The only optional member: it has no attribute and is nullable, so it may be absent or
        /// null in JSON.
        /// </summary>
        public long? AppointmentId { get; set; }

        /// <summary>
        /// Copies each argument into its property, with no validation or null checks. A null passed
        /// for a required string or list is accepted here, and the failure only appears when
        /// Json.NET serializes the instance.
        /// </summary>
        public NotificationPatientCanCheckIn(int teleconsultationId, int appUserId, int patientId, string patientName, string specialtyName, int specialtyId, int waitingRoomId, string cardNumber, int slotDuration, List<int> creationMotivesIds, DateTime teleconsultationDate, List<string> countries, decimal teleconsultationValue, Requirement requirements, string patientIdentifier, long? appointmentId)
        {
            this.TeleconsultationId = teleconsultationId;
            this.AppUserId = appUserId;
            this.PatientId = patientId;
            this.PatientName = patientName;
            this.SpecialtyName = specialtyName;
            this.SpecialtyId = specialtyId;
            this.WaitingRoomId = waitingRoomId;
            this.CardNumber = cardNumber;
            this.SlotDuration = slotDuration;
            this.CreationMotivesIds = creationMotivesIds;
            this.TeleconsultationDate = teleconsultationDate;
            this.Countries = countries;
            this.TeleconsultationValue = teleconsultationValue;
            this.Requirements = requirements;
            this.PatientIdentifier = patientIdentifier;
            this.AppointmentId = appointmentId;
        }
    }
}
