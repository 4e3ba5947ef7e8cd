/*
 * Notification payload that carries what a client needs to join a video call. The constructor sets
 * every member; all but AppointmentId have private setters. With no parameterless constructor,
 * Json.NET deserializes through the constructor by matching parameter names. DoctorId is the one
 * member that must be present in JSON yet may be null. The other required members throw on a
 * missing key when read and on a null reference when written.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Models.Scheduling.Teleconsultation;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.ComponentModel.DataAnnotations;

    public class NotificationVideoCall
    {
        [JsonProperty(Required = Required.Always)]
        public bool IsVideoCall { get; private set; }
        /// <summary>
        /// AllowNull: the key must appear in the JSON, but its value may be null, so an instance
        /// without a doctor id still serializes.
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
        /// Required, so a null token makes serialization throw.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Token { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public string NotificationSystemIdentifier { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public int MaxRingingTime { get; private set; }
        /// <summary>
        /// Required plain ints, so JSON without them fails, rather than falling back to 0 as an
        /// unattributed int would.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AttachmentMaxFileSizeKb { get; private set; } 
        [JsonProperty(Required = Required.Always)]
        public int AttachmentMaxImageResolution { get; private set; } 
        [JsonProperty(Required = Required.Always)]
        public bool AttachmentFixImageOrientation { get; private set; }
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; private set; }
        /// <summary>
        /// Written as the enum member's name through StringEnumConverter. DataAnnotations
        /// validation rejects values that are not defined in ParticipantType.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [EnumDataType(typeof(ParticipantType))]
        [JsonConverter(typeof(StringEnumConverter))]
        public ParticipantType ParticipantType { get; private set; }
        /// <summary>
        /// Optional and nullable, and the only member with a public setter.
        /// </summary>
        public long? AppointmentId { get; set; }

        /// <summary>
        /// The parameter order differs from the property order, because isVideoCall is the fifth
        /// argument. Positional callers must follow this signature. Each argument is assigned
        /// without checks.
        /// </summary>
        public NotificationVideoCall(int? doctorId, string doctorName, string organizationName, string videoCallRoomId, bool isVideoCall, string token, int teleconsultationId, string notificationSystemIdentifier, int maxRingingTime, int attachmentMaxFileSizeKb, int attachmentMaxImageResolution, bool attachmentFixImageOrientation, string patientIdentifier, ParticipantType participantType, long? appointmentId)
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
            this.AppointmentId = appointmentId;
        }
    }
}
