/*
 * Holds the data for a notification about a late check-in to a teleconsultation, laid out for
 * Newtonsoft.Json with fixed camelCase keys. The constructor copies patient, specialty,
 * waiting-room, date, price and list arguments into properties that are read-only from outside. It
 * derives one value: Requirements, which GetRequirements sums up from the requirement list, while
 * WaitingRoomRequirements keeps that list whole. Create returns a placeholder built from zeros and
 * empty values.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationLateCheckIn
    {
        /// <summary>
        /// Each JsonProperty attribute lets Newtonsoft.Json set its private setter during
        /// deserialization and fixes the key, whatever the C# name.
        /// </summary>
        [JsonProperty("teleconsultationId")]
        public int TeleconsultationId { get; private set; }

        [JsonProperty("appUserId")]
        public int AppUserId { get; private set; }

        [JsonProperty("patientId")]
        public int PatientId { get; private set; }

        [JsonProperty("patientName")]
        public string PatientName { get; private set; }

        [JsonProperty("specialtyName")]
        public string SpecialtyName { get; private set; }

        [JsonProperty("specialtyId")]
        public int SpecialtyId { get; private set; }

        [JsonProperty("waitingRoomId")]
        public int WaitingRoomId { get; private set; }

        [JsonProperty("cardNumber")]
        public string CardNumber { get; private set; }

        [JsonProperty("slotDuration")]
        public int SlotDuration { get; private set; }

        [JsonProperty("creationMotivesIds")]
        public List<int> CreationMotivesIds { get; private set; }

        [JsonProperty("teleconsultationDate")]
        public DateTime TeleconsultationDate { get; private set; }

        [JsonProperty("countries")]
        public List<string> Countries { get; private set; }

        /// <summary>
        /// A decimal, so it serializes as a JSON number without binary floating-point rounding.
        /// </summary>
        [JsonProperty("teleconsultationValue")]
        public decimal TeleconsultationValue { get; private set; }

        /// <summary>
        /// StringEnumConverter writes the member name, and EnumDataType lets DataAnnotations
        /// validation reject undefined values.
        /// </summary>
        [JsonProperty("requirements")]
        [EnumDataType(typeof(WaitingRoomRequirement))]
        [JsonConverter(typeof(StringEnumConverter))]
        public WaitingRoomRequirement Requirements { get; private set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }

        [JsonProperty("customField")]
        public string CustomField { get; private set; }

        /// <summary>
        /// Holds the caller's list reference as passed, so it may be null. Requirements is not
        /// refreshed if this list changes later.
        /// </summary>
        [JsonProperty("waitingRoomRequirements")]
        public List<Requirement> WaitingRoomRequirements { get; private set; }

        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }

        private NotificationLateCheckIn() { }
        
        public NotificationLateCheckIn(int teleconsultationId, int appUserId, int patientId,
            string patientName, string specialtyName, int specialtyId, int waitingRoomId,
            string cardNumber, int slotDuration, List<int> creationMotivesIds,
            DateTime teleconsultationDate, List<string> countries, decimal teleconsultationValue, List<Requirement> requirements,
            string patientIdentifier, string customField, long? appointmentId)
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
            // Computed from the same list that is stored on the next line. Neither assignment
            // depends on the other.
            Requirements = GetRequirements(requirements);
            WaitingRoomRequirements = requirements;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Tests run in order: null or empty gives NONE, and a count of exactly two gives BOTH.
        /// Only after that does the first entry decide, with PROFESSIONAL_CHOICE giving NONE and
        /// any other value cast across. So [PROFESSIONAL_CHOICE] gives NONE, but two entries
        /// including it give BOTH.
        /// </summary>
        private WaitingRoomRequirement GetRequirements(List<Requirement> requirements)
        {
            if (requirements == null || requirements.Count == 0)
            {
                return WaitingRoomRequirement.NONE;
            }
            else if (requirements.Count == 2)
            {
                return WaitingRoomRequirement.BOTH;
            }
            else if (requirements.First() == Requirement.PROFESSIONAL_CHOICE)
            {
                return WaitingRoomRequirement.NONE;
            }
            else
            {
                // The cast carries the numeric value over unchanged between the two enum types.
                return (WaitingRoomRequirement)requirements.First();
            }
        }

        /// <summary>
        /// Returns a sample: value 0, empty strings and lists, Requirements NONE.
        /// </summary>
        public static NotificationLateCheckIn Create()
        {
            // CustomField and AppointmentId are null, and the empty list makes Requirements NONE.
            return new NotificationLateCheckIn(0, 0, 0, string.Empty, string.Empty, 0, 0, string.Empty, 0, new(), default, new(), 0, new(), string.Empty, null, null);
        }
    }
}
