/*
 * Holds the data for a notification that a patient is in a teleconsultation waiting room. Its
 * required properties are get-only, so only the constructor can set them and Json.NET must
 * deserialize through it. PatientIdentifier, CustomField, AppointmentId and Requirements keep
 * public setters. All properties except CustomField and AppointmentId are Required.Always.
 */
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a patient in waiting room teleconsultation request notification.
    /// </summary>
    public class NotificationPatientInWaitingRoom
    {
        /// <summary>
        /// Teleconsultation identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; }

        /// <summary>
        /// App User identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; }

        /// <summary>
        /// Required string: a null CardNumber makes serialization throw.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string CardNumber { get; }

        /// <summary>
        /// Patient identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; }

        /// <summary>
        /// Patient Name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; }

        /// <summary>
        /// Specialty ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; }

        /// <summary>
        /// Specialty name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; }

        /// <summary>
        /// WaitingRoom ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; }

        /// <summary>
        /// Required int, so a payload without it fails to deserialize rather than defaulting to 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SlotDuration { get; }

        /// <summary>
        /// StringEnumConverter serializes this as the TeleconsultationType member name.
        /// EnumDataType lets DataAnnotations validation reject undefined values, such as an integer
        /// cast to the enum that matches no member.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [EnumDataType(typeof(TeleconsultationType))]
        [JsonConverter(typeof(StringEnumConverter))]
        public TeleconsultationType Type { get; }

        [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; }

        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; }

        /// <summary>
        /// A null list is rejected when writing; an empty list is written as [].
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<string> Countries { get; }

        /// <summary>
        /// Patient identifier (e.g. Health Card Number).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }

        /// <summary>
        /// Optional, so it may be null or missing from the JSON.
        /// </summary>
        public string CustomField { get; set; }

        /// <summary>
        /// Nullable and optional, unlike the int identifiers above.
        /// </summary>
        public long? AppointmentId { get; set; }

        /// <summary>
        /// The parameter order differs from the other teleconsultation notifications (cardNumber is
        /// third, and specialtyId comes before specialtyName), so positional callers must follow
        /// this signature. Json.NET matches by name, not position, and a get-only property with no
        /// matching parameter stays at its default.
        /// </summary>
        public NotificationPatientInWaitingRoom(int teleconsultationId, int appUserId, string cardNumber, int patientId,
            string patientName, int specialtyId, string specialtyName, int waitingRoomId, int slotDuration, 
            TeleconsultationType type, List<int> creationMotivesIds, DateTime teleconsultationDate, 
            List<string> countries, Requirement requirements, string patientIdentifier, string customField, 
            long? appointmentId)
        {
            TeleconsultationId = teleconsultationId;
            AppUserId = appUserId;
            CardNumber = cardNumber;
            PatientId = patientId;
            PatientName = patientName;
            SpecialtyId = specialtyId;
            SpecialtyName = specialtyName;
            WaitingRoomId = waitingRoomId;
            SlotDuration = slotDuration;
            Type = type;
            CreationMotivesIds = creationMotivesIds;
            TeleconsultationDate = teleconsultationDate;
            Countries = countries;
            Requirements = requirements;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Unlike most properties here it has a public setter, so it can be replaced after
        /// construction; it must still be non-null when serialized.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Requirement Requirements { get; set; }
    }
}
