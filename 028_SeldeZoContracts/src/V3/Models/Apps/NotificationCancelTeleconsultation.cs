/*
 * Holds the data for a notification that a teleconsultation was cancelled. The object is filled
 * once through its constructor and then serialized with Json.NET. Most properties have private
 * setters, so after construction callers can change only PatientIdentifier, CustomField,
 * AppointmentId and Requirements. Every property except CustomField and AppointmentId is
 * Required.Always, so Json.NET rejects a null one when writing and a missing or null one when
 * reading.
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
    /// Represents a cancel teleconsultation request notification.
    /// </summary>
    public class NotificationCancelTeleconsultation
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
        /// Required even though it is an int: a JSON payload that omits it fails to deserialize
        /// instead of defaulting to 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SlotDuration { get; private set; }

        /// <summary>
        /// Required.Always forbids null but not an empty list, so new List&lt;int&gt;() serializes
        /// as [] while a null list makes serialization throw.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; private set; }

        /// <summary>
        /// StringEnumConverter writes the TeleconsultationType member name instead of its number.
        /// EnumDataType makes DataAnnotations validation reject a value that is not a defined
        /// member.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [EnumDataType(typeof(TeleconsultationType))]
        [JsonConverter(typeof(StringEnumConverter))]
        public TeleconsultationType Type { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> Countries { get; private set; }

        /// <summary>
        /// Patient identifier (e.g. Health Card Number).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }

        /// <summary>
        /// Optional, because it has no Required setting, so it may be null or missing from the
        /// JSON.
        /// </summary>
        public string CustomField { get; set; }

        public long? AppointmentId { get; set; }

        /// <summary>
        /// Stores each argument as given with no checks, so a null string or list is only caught
        /// when the object is serialized. Json.NET also calls this sole constructor on read and
        /// matches parameters to properties by name, so renaming a parameter would leave its
        /// property at the default.
        /// </summary>
        public NotificationCancelTeleconsultation(int teleconsultationId, int appUserId, int patientId, string patientName, 
            string specialtyName, int specialtyId, int waitingRoomId, string cardNumber, int slotDuration, 
            List<int> creationMotivesIds, TeleconsultationType type, DateTime teleconsultationDate, List<string> countries, 
            Requirement requirements, string patientIdentifier, string customField, long? appointmentId)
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
            Type = type;
            TeleconsultationDate = teleconsultationDate;
            Countries = countries;
            Requirements = requirements;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Declared after the constructor but still assigned there. Its public setter lets callers
        /// replace it later, and it must be non-null when serialized.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Requirement Requirements { get; set; }
    }
}
