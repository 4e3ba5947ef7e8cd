/*
 * Holds the data for a notification that a patient has entered a teleconsultation waiting room,
 * laid out for Newtonsoft.Json with fixed camelCase keys. The constructor copies identifiers,
 * patient and specialty details, the date and the lists into properties that are read-only from
 * outside. It derives two values: Type, which folds TeleconsultationType into
 * NotificationTeleconsultationType, and Requirements, which GetRequirements sums up from the
 * requirement list stored whole in WaitingRoomRequirements. Create builds a placeholder.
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
    public class NotificationPatientInWaitingRoom
    {
        /// <summary>
        /// JsonProperty makes these private setters writable for Newtonsoft.Json and fixes each
        /// key.
        /// </summary>
        [JsonProperty("teleconsultationId")]
        public int TeleconsultationId { get; private set; }

        [JsonProperty("appUserId")]
        public int AppUserId { get; private set; }

        [JsonProperty("cardNumber")]
        public string CardNumber { get; private set; }

        [JsonProperty("patientId")]
        public int PatientId { get; private set; }

        [JsonProperty("patientName")]
        public string PatientName { get; private set; }

        [JsonProperty("specialtyId")]
        public int SpecialtyId { get; private set; }

        [JsonProperty("specialtyName")]
        public string SpecialtyName { get; private set; }

        [JsonProperty("waitingRoomId")]
        public int WaitingRoomId { get; private set; }

        [JsonProperty("slotDuration")]
        public int SlotDuration { get; private set; }

        /// <summary>
        /// The JSON carries the member name through StringEnumConverter, and EnumDataType lets
        /// DataAnnotations validation reject undefined values.
        /// </summary>
        [JsonProperty("type")]
        [EnumDataType(typeof(NotificationTeleconsultationType))]
        [JsonConverter(typeof(StringEnumConverter))]
        public NotificationTeleconsultationType Type { get; private set; }

        [JsonProperty("creationMotivesIds")]
        public List<int> CreationMotivesIds { get; private set; }

        [JsonProperty("teleconsultationDate")]
        public DateTime TeleconsultationDate { get; private set; }

        [JsonProperty("countries")]
        public List<string> Countries { get; private set; }

        /// <summary>
        /// Set once by GetRequirements at construction and not kept in step with later edits to
        /// WaitingRoomRequirements.
        /// </summary>
        [JsonProperty("requirements")]
        [EnumDataType(typeof(WaitingRoomRequirement))]
        [JsonConverter(typeof(StringEnumConverter))]
        public WaitingRoomRequirement Requirements { get; private set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }

        [JsonProperty("customField")]
        public string CustomField { get; private set; }

        [JsonProperty("waitingRoomRequirements")]
        public List<Requirement> WaitingRoomRequirements { get; private set; }

        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }

        private NotificationPatientInWaitingRoom() { }
        
        /// <summary>
        /// The parameter order differs from the check-in notifications: cardNumber is third, and
        /// type sits between slotDuration and creationMotivesIds, so positional callers must match
        /// this sequence.
        /// </summary>
        public NotificationPatientInWaitingRoom(int teleconsultationId, int appUserId, string cardNumber,
            int patientId, string patientName, int specialtyId, string specialtyName, int waitingRoomId,
            int slotDuration, TeleconsultationType type, List<int> creationMotivesIds, DateTime teleconsultationDate,
            List<string> countries, List<Requirement> requirements, string patientIdentifier, string customField, long? appointmentId)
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
            // Any value other than SCHEDULED, the default included unless it is SCHEDULED, becomes
            // ON_DEMAND.
            Type = type == TeleconsultationType.SCHEDULED ? NotificationTeleconsultationType.SCHEDULED : NotificationTeleconsultationType.ON_DEMAND;
            CreationMotivesIds = creationMotivesIds;
            TeleconsultationDate = teleconsultationDate;
            Countries = countries;
            Requirements = GetRequirements(requirements);
            WaitingRoomRequirements = requirements;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Evaluated in order: a null or empty list gives NONE, and a count of exactly two gives
        /// BOTH. Otherwise a first entry of PROFESSIONAL_CHOICE gives NONE, and any other first
        /// entry is cast by its number, so [PROFESSIONAL_CHOICE] gives NONE.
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
                // Depends on the two enums sharing underlying values for matching members.
                return (WaitingRoomRequirement)requirements.First();
            }
        }

        /// <summary>
        /// Returns a placeholder with ids 0, empty strings and lists, the default
        /// TeleconsultationType, and a null CustomField and AppointmentId. The empty requirement
        /// list makes Requirements NONE.
        /// </summary>
        public static NotificationPatientInWaitingRoom Create()
        {
            return new NotificationPatientInWaitingRoom(0, 0, string.Empty, 0, string.Empty, 0, string.Empty, 0, 0, default, new(), default, new(), new(), string.Empty, null, null);
        }
    }
}
