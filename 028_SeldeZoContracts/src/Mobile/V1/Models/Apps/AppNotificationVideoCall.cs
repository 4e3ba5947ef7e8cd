/*
 * Payload of a video call notification for the mobile app, carrying the call room, token, doctor
 * and attachment limits. Every string starts as string.Empty. An instance built in code therefore
 * still serializes under Required.Always when a string is never set. An optional CustomField
 * missing from the input stays empty rather than null when read.
 */
using Newtonsoft.Json;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class AppNotificationVideoCall
    {
        [JsonProperty(Required = Required.Always)]
        public bool IsVideoCall { get; set; }

        /// <summary>
        /// AllowNull means the key must appear in the input, but its value may be null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public int? DoctorId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string VideoCallRoomId { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string Token { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public string NotificationSystemIdentifier { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public int MaxRingingTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int AttachmentMaxFileSizeKb { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int AttachmentMaxImageResolution { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool AttachmentFixImageOrientation { get; set; }

        /// <summary>
        /// ParticipantType is an enum from the teleconsultations scheduling namespace imported
        /// above.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public ParticipantType ParticipantType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Always)]
        public bool ConnectionServiceEnabled { get; set; }

        /// <summary>
        /// AppointmentId is optional and stays null when absent.
        /// </summary>
        public long? AppointmentId { get; set; }

        public string CustomField { get; set; } = string.Empty;
    }
}
