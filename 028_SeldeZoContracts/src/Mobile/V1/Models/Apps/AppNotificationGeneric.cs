/*
 * Carries one app notification as a type tag plus payload properties, one per notification kind.
 * The tag names the kind, and the matching property holds its payload.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// Notification wrapper. Only the type is mandatory; it tells which one of the payloads is
    /// filled, the others are null.
    /// </summary>
    public class AppNotificationGeneric
    {
        /// <summary>
        /// This field must be present and not null in the JSON, or Newtonsoft.Json throws, whether
        /// reading or writing.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public AppNotificationType NotificationType { get; set; }
        /// <summary>
        /// The payload properties have no Required setting, so missing ones come back null. A
        /// payload's own required fields are checked only when that payload is present in the JSON.
        /// </summary>
        public AppNotificationVideoCall VideoCall { get; set; }
        public AppNotificationCancelTeleconsultation CancelTeleconsultation { get; set; }
        public AppNotificationFinishTeleconsultation FinishTeleconsultation { get; set; }
        public AppNotificationPatientSummaryChanged PatientSummaryChanged { get; set; }
        public AppNotificationPatientCanCheckIn PatientCanCheckIn { get; set; }
        public AppNotificationPatientInWaitingRoom PatientInWaitingRoom { get; set; }
        public AppNotificationAddPatientMedication AddPatientMedication { get; set; }
        public AppNotificationTakePatientMedicationAlert TakePatientMedicationAlert { get; set; }
        public AppNotificationCancelPatientRequest CancelPatientRequest { get; set; }
        public AppNotificationNewPatientRequest NewPatientRequest { get; set; }
        public AppNotificationAcceptPatientRequest AcceptPatientRequest { get; set; }
        public AppNotificationCreatePatientReport CreatePatientReport { get; set; }
        public AppNotificationSendPatientRequestMessage SendPatientRequestMessage { get; set; }
    }
}
