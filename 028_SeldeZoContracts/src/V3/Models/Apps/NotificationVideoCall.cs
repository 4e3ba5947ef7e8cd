/*
 * Notification payload that brings a device into a video call for a teleconsultation. It carries
 * the caller details, room id and token, ringing and attachment limits, and the receiving
 * participant's type and device. Every property is set by the single constructor. Only
 * CustomField, ConnectionServiceEnabled and AppointmentId have public setters that allow later
 * changes.
 */
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class NotificationVideoCall
    {
        [JsonProperty(Required = Required.Always)]
        public bool IsVideoCall { get; private set; }

        /// <summary>
        /// Required.AllowNull makes the key mandatory but lets its value be null, unlike the
        /// surrounding Always properties, which reject null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public int? DoctorId { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string VideoCallRoomId { get; private set; }

        /// <summary>
        /// Like the other strings marked Always, Token fails both serialization and deserialization
        /// if it is null, so the constructor's caller must supply a value.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Token { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string NotificationSystemIdentifier { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public int MaxRingingTime { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public int AttachmentMaxFileSizeKb { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public int AttachmentMaxImageResolution { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public bool AttachmentFixImageOrientation { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; private set; }

        /// <summary>
        /// StringEnumConverter writes the enum by member name instead of by number, and
        /// EnumDataType lets data-annotation validation reject values outside ParticipantType.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [EnumDataType(typeof(ParticipantType))]
        [JsonConverter(typeof(StringEnumConverter))]
        public ParticipantType ParticipantType { get; private set; }

        public string CustomField { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; private set; }

        /// <summary>
        /// Required, yet publicly settable, so it can be changed after construction, unlike most of
        /// the properties here.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool ConnectionServiceEnabled { get; set; }

        public long? AppointmentId { get; set; }

        /// <summary>
        /// Parameter order differs from property order: isVideoCall comes fifth, and deviceId
        /// follows connectionServiceEnabled. Callers should therefore pass arguments by name or
        /// match positions carefully, while JSON deserialization binds them by name.
        /// </summary>
        public NotificationVideoCall(int? doctorId, string doctorName, string organizationName, string videoCallRoomId, bool isVideoCall, string token, int teleconsultationId, string notificationSystemIdentifier, int maxRingingTime, int attachmentMaxFileSizeKb, int attachmentMaxImageResolution, bool attachmentFixImageOrientation, string patientIdentifier, ParticipantType participantType, string customField, bool connectionServiceEnabled, int deviceId, long? appointmentId)
        {
            this.DoctorId = doctorId;
            this.DoctorName = doctorName;
            this.OrganizationName = organizationName;
            this.VideoCallRoomId = videoCallRoomId;
            this.IsVideoCall = isVideoCall;
            this.Token = token;
            this.TeleconsultationId = teleconsultationId;
            this.NotificationSystemIdentifier = notificationSystemIdentifier;
            this.MaxRingingTime = maxRingingTime;
            this.AttachmentMaxFileSizeKb = attachmentMaxFileSizeKb;
            this.AttachmentMaxImageResolution = attachmentMaxImageResolution;
            this.AttachmentFixImageOrientation = attachmentFixImageOrientation;
            this.PatientIdentifier = patientIdentifier;
            this.ParticipantType = participantType;
            this.CustomField = customField;
            this.ConnectionServiceEnabled = connectionServiceEnabled;
            this.DeviceId = deviceId;
            this.AppointmentId = appointmentId;
        }
    }
}
