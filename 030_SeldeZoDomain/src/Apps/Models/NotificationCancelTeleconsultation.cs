/*
 * Holds the data for a notification that a teleconsultation was cancelled, laid out for
 * Newtonsoft.Json with fixed camelCase keys. The public constructor copies identifiers, patient
 * and specialty details, the date and the lists straight into properties that are read-only from
 * outside. On the way it derives two values: Type, which folds TeleconsultationType into the
 * two-member NotificationTeleconsultationType, and Requirements, a single WaitingRoomRequirement
 * that sums up the requirement list. The full list is kept in WaitingRoomRequirements. Create
 * builds a placeholder from zeros, empty strings and empty lists.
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
    public class NotificationCancelTeleconsultation
    {
        /// <summary>
        /// Each JsonProperty attribute lets Newtonsoft.Json fill its private setter when
        /// deserializing and sets the JSON key, so renaming a C# property leaves the payload keys
        /// unchanged.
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

        /// <summary>
        /// StringEnumConverter writes the member name instead of its number, and EnumDataType lets
        /// DataAnnotations validation reject values outside NotificationTeleconsultationType.
        /// </summary>
        [JsonProperty("type")]
        [EnumDataType(typeof(NotificationTeleconsultationType))]
        [JsonConverter(typeof(StringEnumConverter))]
        public NotificationTeleconsultationType Type { get; private set; }

        [JsonProperty("teleconsultationDate")]
        public DateTime TeleconsultationDate { get; private set; }

        [JsonProperty("countries")]
        public List<string> Countries { get; private set; }

        /// <summary>
        /// GetRequirements computes this once in the constructor from WaitingRoomRequirements, and
        /// nothing here recomputes it if that list is changed later.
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
        /// Holds the same list reference the constructor received, so it can be null.
        /// </summary>
        [JsonProperty("waitingRoomRequirements")]
        public List<Requirement> WaitingRoomRequirements { get; private set; }

        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }

        /// <summary>
        /// Being private, it leaves callers only the public constructor, which derives Type and
        /// Requirements.
        /// </summary>
        private NotificationCancelTeleconsultation() { }
        
        public NotificationCancelTeleconsultation(int teleconsultationId, int appUserId, int patientId,
            string patientName, string specialtyName, int specialtyId, int waitingRoomId,
            string cardNumber, int slotDuration, List<int> creationMotivesIds, TeleconsultationType type,
            DateTime teleconsultationDate, List<string> countries, List<Requirement> requirements, string patientIdentifier,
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
            // Only SCHEDULED stays SCHEDULED, and every other TeleconsultationType value becomes
            // ON_DEMAND.
            Type = type == TeleconsultationType.SCHEDULED ? NotificationTeleconsultationType.SCHEDULED : NotificationTeleconsultationType.ON_DEMAND;
            TeleconsultationDate = teleconsultationDate;
            Countries = countries;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            Requirements = GetRequirements(requirements);
            WaitingRoomRequirements = requirements;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Checks in order: a null or empty list gives NONE, and exactly two entries give BOTH
        /// whatever they are. Otherwise the first entry decides: PROFESSIONAL_CHOICE gives NONE,
        /// and anything else is cast across. For example, [PROFESSIONAL_CHOICE] gives NONE,
        /// [PROFESSIONAL_CHOICE, x] gives BOTH, and a three-entry list is judged by its first entry
        /// alone.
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
                // The cast keeps the underlying number, so a Requirement member maps to whichever
                // WaitingRoomRequirement member shares its value.
                return (WaitingRoomRequirement)requirements.First();
            }
        }

        /// <summary>
        /// Returns a sample: ids 0, strings and lists empty, Type from the zero TeleconsultationType,
        /// Requirements NONE.
        /// </summary>
        public static NotificationCancelTeleconsultation Create()
        {
            // CustomField and AppointmentId are passed as null, and the empty requirement list
            // takes the first branch of GetRequirements.
            return new NotificationCancelTeleconsultation(0, 0, 0, string.Empty, string.Empty, 0, 0, string.Empty, 0, new(), default, default, new(), new(), string.Empty, null, null);
        }
    }
}
