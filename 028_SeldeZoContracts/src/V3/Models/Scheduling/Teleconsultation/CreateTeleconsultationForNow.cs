using System.Collections.Generic;
using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Create teleconsultation for now contract
    /// </summary>
    public class CreateTeleconsultationForNow
    {
        /// <summary>
        /// App user id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        /// <summary>
        /// Waiting room id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        /// <summary>
        /// Observations
        /// </summary>
        public string Observations { get; set; }

        /// <summary>
        /// Communication channel for the teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CommunicationChannel Channel { get; set; }

        /// <summary>
        /// Payment id
        /// </summary>
        public int PaymentId { get; set; }

        /// <summary>
        /// List of motives ids
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> CreationMotivesIds { get; set; }
        
        /// <summary>
        /// List of source country codes
        /// </summary>
        public IEnumerable<string> Countries { get; set; }
    }

    /// <summary>
    /// Sent to register a device for push notifications about one teleconsultation.
    /// NotificationSystemIdentifier and PushKitNotificationSystemIdentifier are both optional, so a
    /// request may carry either, both or neither. AppUserDeviceId is a plain int, so it reads as 0
    /// when it is omitted.
    /// </summary>
    public class CreateTeleconsultationNotification
    {
        /// <summary>
        /// Teleconsultation id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        /// <summary>
        /// Notification type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public NotificationType NotificationType { get; set; }
        
        /// <summary>
        /// App user device ID
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int AppUserDeviceId { get; set; }
        
        /// <summary>
        /// Firebase push notification system identifier
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string NotificationSystemIdentifier { get; set; }
        
        /// <summary>
        /// Apple push notification system identifier
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string PushKitNotificationSystemIdentifier { get; set; }
    }

    /// <summary>
    /// Links an app user to an existing claim so a payment can be started. Both ids are required,
    /// and neither can arrive as null.
    /// </summary>
    public class CreateTeleconsultationPayment
    {
        /// <summary>
        /// App user id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        /// <summary>
        /// Teleconsultation claim id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationClaimId { get; set; }
    }

    /// <summary>
    /// Triage request. The patient is named by an Identifier rather than a numeric id. Observations
    /// are optional; the date and time are required.
    /// </summary>
    public class CreateTeleconsultationTriage
    {
        /// <summary>
        /// Patient Identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Identifier PatientIdentifier { get; set; }
        
        /// <summary>
        /// Manchester triage date and time
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public System.DateTime TriageDateTime { get; set; }

        /// <summary>
        /// Manchester triage observations
        /// </summary>
        public string TriageObservations { get; set; }
    }

    /// <summary>
    /// Ends the call for the given teleconsultation. The id is the only data sent.
    /// </summary>
    public class EndCall
    {
        /// <summary>
        /// Teleconsultation id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }
    }
}
