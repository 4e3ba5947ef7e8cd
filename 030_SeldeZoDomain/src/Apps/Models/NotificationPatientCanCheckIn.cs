/*
 * Holds the data for a notification that a patient may now check in to a teleconsultation, laid
 * out for Newtonsoft.Json with fixed camelCase keys. The constructor copies patient, specialty,
 * waiting-room, date, price and list arguments into properties that are read-only from outside.
 * Along the way it derives Requirements, one WaitingRoomRequirement that GetRequirements sums up
 * from the requirement list, and keeps that list itself in WaitingRoomRequirements. Create yields
 * a placeholder built from zeros and empty values.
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
    public class NotificationPatientCanCheckIn
    {
        /// <summary>
        /// The JsonProperty attributes let Newtonsoft.Json write these private setters and pin the
        /// serialized key names.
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
        /// Decimal keeps the amount exact rather than approximated as a double.
        /// </summary>
        [JsonProperty("teleconsultationValue")]
        public decimal TeleconsultationValue { get; private set; }

        /// <summary>
        /// Serialized by name through StringEnumConverter, and EnumDataType allows DataAnnotations
        /// validation to flag undefined values.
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
        /// Holds the list the constructor received, by reference and possibly null, while
        /// Requirements holds only its summary from construction time.
        /// </summary>
        [JsonProperty("waitingRoomRequirements")]
        public List<Requirement> WaitingRoomRequirements { get; private set; }

        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }

        private NotificationPatientCanCheckIn() { }
        
        public NotificationPatientCanCheckIn(int teleconsultationId, int appUserId, int patientId,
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
            // GetRequirements only reads its argument, so swapping this line with the next changes
            // nothing.
            Requirements = GetRequirements(requirements);
            WaitingRoomRequirements = requirements;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Order matters: null or empty gives NONE, and a count of exactly two gives BOTH before
        /// any entry is inspected. Only then does the first entry decide, with PROFESSIONAL_CHOICE
        /// giving NONE and anything else cast to WaitingRoomRequirement. A list of three or more is
        /// judged by its first entry alone.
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
                // The conversion uses the shared underlying number, not the member name.
                return (WaitingRoomRequirement)requirements.First();
            }
        }

        /// <summary>
        /// Gives a sample with ids 0, empty strings and empty lists.
        /// </summary>
        public static NotificationPatientCanCheckIn Create()
        {
            // CustomField and AppointmentId stay null, and the empty requirement list yields NONE.
            return new NotificationPatientCanCheckIn(0, 0, 0, string.Empty, string.Empty, 0, 0, string.Empty, 0, new(), default, new(), 0, new(), string.Empty, null, null);
        }
    }
}
