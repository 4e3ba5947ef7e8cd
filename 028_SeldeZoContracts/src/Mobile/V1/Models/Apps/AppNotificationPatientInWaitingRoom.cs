/*
 * Carries the data of a waiting-room notification with the same fields and Required.Always rules
 * as the check-in payload, except that it adds Type and has no TeleconsultationValue. Newtonsoft
 * matches keys by name when reading, so the different declaration order only changes the order of
 * the keys it writes.
 */
using Newtonsoft.Json;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    public class AppNotificationPatientInWaitingRoom {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int SlotDuration { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string CardNumber { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public TeleconsultationType Type { get; set; }

        /// <summary>
        /// An empty array is accepted; a missing key or a null is not.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; set; } = new List<int>();

        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> Countries { get; set; } = new List<string>();

        /// <summary>
        /// Null on a new instance; serializing before it is set throws, since a Required.Always
        /// property cannot be written as null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public AppNotificationRequirement Requirements { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;

        public string CustomField { get; set; } = string.Empty;

        /// <summary>
        /// Optional; an absent or null key leaves it null.
        /// </summary>
        public long? AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<AppNotificationWaitingRoomRequirement> WaitingRoomRequirements { get; set; } = new List<AppNotificationWaitingRoomRequirement>();
    }
}
