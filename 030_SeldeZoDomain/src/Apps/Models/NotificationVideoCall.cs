/*
 * Carries the data for a video call notification: doctor and organization, call room and token,
 * teleconsultation and appointment, the target device and patient, and limits for ringing and
 * attachments. Every property has a private setter and a JsonProperty name, so Newtonsoft.Json
 * writes it under camelCase keys. The public constructor takes all eighteen values and assigns
 * them one to one, while Create fills them with a fixed sample.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationVideoCall
    {
        [JsonProperty("isVideoCall")]
        public bool IsVideoCall { get; private set; }
        [JsonProperty("doctorId")]
        public int? DoctorId { get; private set; }
        [JsonProperty("doctorName")]
        public string DoctorName { get; private set; }
        [JsonProperty("organizationName")]
        public string OrganizationName { get; private set; }
        [JsonProperty("videoCallRoomId")]
        public string VideoCallRoomId { get; private set; }
        [JsonProperty("token")]
        public string Token { get; private set; }
        [JsonProperty("teleconsultationId")]
        public int TeleconsultationId { get; private set; }
        [JsonProperty("notificationSystemIdentifier")]
        public string NotificationSystemIdentifier { get; private set; }
        [JsonProperty("maxRingingTime")]
        public int MaxRingingTime { get; private set; }
        [JsonProperty("attachmentMaxFileSizeKb")]
        public int AttachmentMaxFileSizeKb { get; private set; }
        [JsonProperty("attachmentMaxImageResolution")]
        public int AttachmentMaxImageResolution { get; private set; }
        [JsonProperty("attachmentFixImageOrientation")]
        public bool AttachmentFixImageOrientation { get; private set; }
        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }
        /// <summary>
        /// StringEnumConverter writes ParticipantType as the name of its enum member rather than as
        /// a number, and EnumDataType lets DataAnnotations validation reject a value that is not a
        /// defined member.
        /// </summary>
        [JsonProperty("participantType")]
        [EnumDataType(typeof(ParticipantType))]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ParticipantType ParticipantType { get; private set; }
        [JsonProperty("customField")]
        public string CustomField { get; private set; }
        [JsonProperty("deviceId")]
        public int DeviceId { get; private set; }
        [JsonProperty("connectionServiceEnabled")]
        public bool ConnectionServiceEnabled { get; private set; }
        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }
        private NotificationVideoCall()
        {

        }

        /// <summary>
        /// Parameter order differs from property order: isVideoCall comes fifth, after
        /// videoCallRoomId, so positional calls such as the one in Create must follow this list
        /// rather than the order of the properties.
        /// </summary>
        public NotificationVideoCall(int? doctorId, string doctorName, string organizationName, string videoCallRoomId, bool isVideoCall, string token, int teleconsultationId, string notificationSystemIdentifier, int maxRingingTime, int attachmentMaxFileSizeKb, int attachmentMaxImageResolution, bool attachmentFixImageOrientation, string patientIdentifier, ParticipantType participantType, string customField, int deviceId, bool connectionServiceEnabled, long? appointmentId)
        {
            DoctorId = doctorId;
            DoctorName = doctorName;
            OrganizationName = organizationName;
            VideoCallRoomId = videoCallRoomId;
            IsVideoCall = isVideoCall;
            Token = token;
            TeleconsultationId = teleconsultationId;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            MaxRingingTime = maxRingingTime;
            AttachmentMaxFileSizeKb = attachmentMaxFileSizeKb;
            AttachmentMaxImageResolution = attachmentMaxImageResolution;
            AttachmentFixImageOrientation = attachmentFixImageOrientation;
            PatientIdentifier = patientIdentifier;
            ParticipantType = participantType;
            CustomField = customField;
            DeviceId = deviceId;
            ConnectionServiceEnabled = connectionServiceEnabled;
            AppointmentId = appointmentId;
        }
        /// <summary>
        /// A sample video call: ids 0, strings empty, nullables null, ParticipantType its zero value.
        /// </summary>
        public static NotificationVideoCall Create()
        {
            // Read against the parameter list, the sample sets IsVideoCall true and both other
            // flags false. It passes null for CustomField as well as for DoctorId and
            // AppointmentId, while the remaining strings are empty.
            return new NotificationVideoCall(null, string.Empty, string.Empty, string.Empty, true, string.Empty, 0, string.Empty, 0, 0, 0, false, string.Empty, default, null, 0, false, null);
        }
    }
}
