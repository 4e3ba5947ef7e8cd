/*
 * Payload for an incoming call notification, bundling the call room id and token, the doctor and
 * organization names, the target device, the attachment limits and the participant type. DoctorId,
 * CustomField and AppointmentId are the only members not marked Required.Always. Newtonsoft
 * therefore rejects JSON that lacks any other member or sets it to null. The string initializers
 * let an instance built in code serialize before every field is assigned.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class NotificationVideoCall {
        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string VideoCallRoomId { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string Token { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string NotificationSystemIdentifier { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int MaxRingingTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int AttachmentMaxFileSizeKb { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int AttachmentMaxImageResolution { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool AttachmentFixImageOrientation { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ParticipantType ParticipantType { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ConnectionServiceEnabled { get; set; }

        /// <summary>
        /// AllowNull means the key must appear in the JSON, but its value may be null, unlike the
        /// Always members, which reject null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public int? DoctorId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsVideoCall { get; set; }

        /// <summary>
        /// Optional members: omitting them leaves an empty string here and null for AppointmentId.
        /// </summary>
        public string CustomField { get; set; } = string.Empty;
        public long? AppointmentId { get;set;}
    }
}
