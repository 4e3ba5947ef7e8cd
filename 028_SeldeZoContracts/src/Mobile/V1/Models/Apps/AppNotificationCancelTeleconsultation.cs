/*
 * Defines the JSON shape of a cancelled teleconsultation notification, where Newtonsoft.Json
 * requires every field except AppointmentId and CustomField.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// App notification payload for a cancelled teleconsultation; same shape as
    /// NotificationCancelTeleconsultation of the teleconsultation notifications.
    /// </summary>
    public class AppNotificationCancelTeleconsultation
    {
        /// <summary>
        /// Required.Always makes Newtonsoft.Json throw when the property is missing or null, both
        /// when reading and when writing this object.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        /// The String.Empty and new list defaults only cover objects built in code. They do not let
        /// a required property be left out of incoming JSON.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; } = String.Empty;

        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; set; } = String.Empty;

        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string CardNumber { get; set; } = String.Empty;

        [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; set; } = new List<int>();

        [JsonProperty(Required = Required.Always)]
        public List<string> Countries { get; set; } = new List<string>();

        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int SlotDuration { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TeleconsultationType Type { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AppNotificationRequirement Requirements { get; set; }

        /// <summary>
        /// This field is optional, so when it is absent from the JSON it stays null.
        /// </summary>
        public Int64? AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = String.Empty;

        /// <summary>
        /// This field is also optional. When absent it keeps its empty-string default, but an
        /// explicit null in the JSON is accepted and stored.
        /// </summary>
        public string CustomField { get; set; } = String.Empty;

        /// <summary>
        /// This list is required like the others, so an empty list must still be sent as [] rather
        /// than left out.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<AppNotificationWaitingRoomRequirement> WaitingRoomRequirements { get; set; } = new List<AppNotificationWaitingRoomRequirement>();
    }
}
