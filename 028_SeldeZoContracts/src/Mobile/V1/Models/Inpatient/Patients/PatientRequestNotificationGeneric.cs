using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients
{
    /// <summary>
    /// Patient request notification wrapper. Only the type is mandatory; it tells which one of the
    /// payloads is filled, the others are null.
    /// </summary>
    public class PatientRequestNotificationGeneric
    {
        [JsonProperty(Required = Required.Always)]
        public PatientRequestNotificationType NotificationType { get; set; }
        public NotificationCancelPatientRequest CancelPatientRequest { get; set; }
        public NotificationNewPatientRequest NewPatientRequest { get; set; }
        public NotificationAcceptPatientRequest AcceptPatientRequest { get; set; }
        public NotificationCreatePatientReport CreatePatientReport { get; set; }
        public NotificationSendPatientRequestMessage SendPatientRequestMessage { get; set; }
    }
}
