/*
 * Envelope that carries teleconsultation notifications, with a required NotificationType and each
 * payload as an optional property left null when absent. Consumers pick which payload to read from
 * NotificationType. Nothing here checks the type against which payloads are set, so a consumer
 * should null-check the payload it reads before using it.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationNotificationGeneric {
		[JsonProperty(Required = Required.Always)]
		public TeleconsultationNotificationType NotificationType { get; set; }
		public NotificationVideoCall VideoCall { get; set; }
		public NotificationCancelTeleconsultation CancelTeleconsultation { get; set; }
		public NotificationFinishTeleconsultation FinishTeleconsultation { get; set; }
		public NotificationPatientSummaryChanged PatientSummaryChanged { get; set; }
		public NotificationPatientInWaitingRoom PatientInWaitingRoom { get; set; }
		public NotificationPatientCanCheckIn PatientCanCheckIn { get; set; }
		public NotificationMissCheckIn MissCheckIn { get; set; }
		public NotificationLateCheckIn LateCheckIn { get; set; }
        public NotificationCancelledTeleconsultation CancelledTeleconsultation { get; set; }
        public NotificationUnscheduleTeleconsultation UnscheduleTeleconsultation { get; set; }
    }
}
