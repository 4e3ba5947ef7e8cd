/*
 * Holds the data for a notification that a patient can check in to a teleconsultation; it is set
 * through its constructor and serialized with Json.NET. It mirrors the cancellation notification
 * but has no Type property and adds TeleconsultationValue. Apart from PatientIdentifier,
 * CustomField, AppointmentId and Requirements, the properties have private setters. All properties
 * except CustomField and AppointmentId are Required.Always.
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
    /// Represents a patient can check-in teleconsultation request notification.
    /// </summary>
    public class NotificationPatientCanCheckIn
    {
        /// <summary>
        /// Teleconsultation identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; private set; }

        /// <summary>
        /// App User identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; private set; }

        /// <summary>
        /// Patient identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; private set; }

        /// <summary>
        /// Patient Name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; private set; }

        /// <summary>
        /// Specialty name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; private set; }

        /// <summary>
        /// Specialty ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; private set; }

        /// <summary>
        /// WaitingRoom ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; private set; }

        /// <summary>
        /// Card Number
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string CardNumber { get; private set; }

        /// <summary>
        /// Required int, so omitting it from the JSON fails deserialization instead of yielding 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SlotDuration { get; private set; }

        /// <summary>
        /// Must not be null when serialized; an empty list is accepted and written as [].
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; private set; }

        /// <summary>
        /// Same rule as CreationMotivesIds: null is rejected and an empty list is allowed.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<string> Countries { get; private set; }

        /// <summary>
        /// A decimal keeps the exact value passed in, such as 25.50m, without binary rounding.
        /// Because it is required, a missing value fails deserialization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal TeleconsultationValue { get; private set; }

        /// <summary>
        /// Patient identifier (e.g. Health Card Number).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }

        /// <summary>
        /// Optional, with no Required setting, so it may be null.
        /// </summary>
        public string CustomField { get; set; }

        /// <summary>
        /// Nullable and optional, unlike the int identifiers above.
        /// </summary>
        public long? AppointmentId { get; set; }

        /// <summary>
        /// Stores the arguments without checks, so nulls surface only at serialization. Json.NET
        /// uses this sole constructor on read and binds parameters to properties by name, so
        /// parameter names must stay aligned with property names.
        /// </summary>
        public NotificationPatientCanCheckIn(int teleconsultationId, int appUserId, int patientId, string patientName,
            string specialtyName, int specialtyId, int waitingRoomId, string cardNumber, int slotDuration,
            List<int> creationMotivesIds, DateTime teleconsultationDate, List<string> countries, 
            decimal teleconsultationValue, Requirement requirements, string patientIdentifier, 
            string customField, long? appointmentId)
        {
            TeleconsultationId = teleconsultationId;
            AppUserId = appUserId;
            PatientId = patientId;
            PatientName = patientName;
            SpecialtyName = specialtyName;
            SpecialtyId = specialtyId;
            WaitingRoomId = waitingRoomId;
            CardNumber = cardNumber;
            SlotDuration = slotDuration;
            CreationMotivesIds = creationMotivesIds;
            TeleconsultationDate = teleconsultationDate;
            Countries = countries;
            TeleconsultationValue = teleconsultationValue;
            Requirements = requirements;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Declared after the constructor yet assigned in it. The public setter allows replacement
        /// later, and the value must be non-null when serialized.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Requirement Requirements { get; set; }
    }
}
