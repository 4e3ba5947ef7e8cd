/*
 * Builds a push notification record from a device token, id, title, body and type, plus one of
 * seven optional payload objects. Each static factory passes exactly one payload to the private
 * constructor and leaves the other six null. Callers can therefore tell what a notification
 * carries by which payload property is non-null. The constructor also hands the common values to
 * the base class, with an empty string in the fifth position.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Prescription.Medication.Models;

namespace SeldeZo.Application.Services.Apps.Query.GetAppNotification
{
    public class AppNotification : AppNotificationItem
    {
        public static AppNotification CreateNotificationAcceptPatientRequest(string deviceToken, int notificationId, string title, string body, NotificationType category,
            NotificationAcceptPatientRequest notificationAcceptPatientRequest)
        {
            return new AppNotification(deviceToken, notificationId, title, body, category, notificationAcceptPatientRequest: notificationAcceptPatientRequest);
        }

        public static AppNotification CreateNotificationCreatePatientReport(string deviceToken, int notificationId, string title, string body, NotificationType category,
            NotificationCreatePatientReport notificationCreatePatientReport)
        {
            return new AppNotification(deviceToken, notificationId, title, body, category, notificationCreatePatientReport: notificationCreatePatientReport);
        }

        public static AppNotification CreateNotificationNewPatientRequest(string deviceToken, int notificationId, string title, string body, NotificationType category,
            NotificationNewPatientRequest notificationNewPatientRequest)
        {
            return new AppNotification(deviceToken, notificationId, title, body, category, notificationNewPatientRequest: notificationNewPatientRequest);
        }

        /// <summary>
        /// Unlike the other six factories, this one is internal, so only code in the same assembly
        /// can create a message notification.
        /// </summary>
        internal static AppNotification CreateNotificationSendPatientRequestMessage(string deviceToken, int notificationId, string title, string body, NotificationType category,
            NotificationSendPatientRequestMessage notificationSendPatientRequestMessage)
        {
            return new AppNotification(deviceToken, notificationId, title, body, category, notificationSendPatientRequestMessage: notificationSendPatientRequestMessage);
        }

        public static AppNotification CreateNotificationCancelPatientRequest(string deviceToken, int notificationId, string title, string body, NotificationType category,
            NotificationCancelPatientRequest notificationCancelPatientRequest)
        {
            return new AppNotification(deviceToken, notificationId, title, body, category, notificationCancelPatientRequest: notificationCancelPatientRequest);
        }

        public static AppNotification CreateNotificationAddPatientMedication(string deviceToken, int notificationId, string title, string body, NotificationType category,
            NotificationAddPatientMedication notificationAddPatientMedication)
        {
            return new AppNotification(deviceToken, notificationId, title, body, category, notificationAddPatientMedication: notificationAddPatientMedication);
        }

        public static AppNotification CreateNotificationTakePatientMedicationAlert(string deviceToken, int notificationId, string title, string body, NotificationType category,
            NotificationTakePatientMedicationAlert notificationTakePatientMedicationAlert)
        {
            return new AppNotification(deviceToken, notificationId, title, body, category, notificationTakePatientMedicationAlert: notificationTakePatientMedicationAlert);
        }


        /// <summary>
        /// Being private, this constructor can only be reached through the factories, which keeps
        /// at most one payload set per instance. The base call takes the shared values in a
        /// different order from this signature: id, type, title, body, an empty string, then device
        /// token. Swapping arguments there would compile for the strings and mix up title, body and
        /// token.
        /// </summary>
        private AppNotification(string deviceToken, int notificationId, string title, string body, NotificationType notificationType
            , NotificationCreatePatientReport notificationCreatePatientReport = null,
            NotificationSendPatientRequestMessage notificationSendPatientRequestMessage = null,
            NotificationNewPatientRequest notificationNewPatientRequest = null,
            NotificationAcceptPatientRequest notificationAcceptPatientRequest = null,
            NotificationCancelPatientRequest notificationCancelPatientRequest = null,
            NotificationAddPatientMedication notificationAddPatientMedication = null,
            NotificationTakePatientMedicationAlert notificationTakePatientMedicationAlert = null) : base(notificationId, notificationType, title, body, string.Empty, deviceToken)
        {
            // The base constructor has already received these values, and they are assigned again
            // here. Keep the two places in step if a parameter changes.
            DeviceToken = deviceToken;
            NotificationId = notificationId;
            NotificationType = notificationType;
            Title = title;
            Body = body;
            NotificationCreatePatientReport = notificationCreatePatientReport;
            NotificationSendPatientRequestMessage = notificationSendPatientRequestMessage;
            NotificationNewPatientRequest = notificationNewPatientRequest;
            NotificationAcceptPatientRequest = notificationAcceptPatientRequest;
            NotificationCancelPatientRequest = notificationCancelPatientRequest;
            NotificationAddPatientMedication = notificationAddPatientMedication;
            NotificationTakePatientMedicationAlert = notificationTakePatientMedicationAlert;
        }

        /// <summary>
        /// Get-only, so the id is fixed once the constructor has run.
        /// </summary>
        public int NotificationId { get; }
        /// <summary>
        /// This and the six payload properties below are get-only. Only the one filled by the
        /// factory that built the instance is non-null; a factory given a null payload yields an
        /// instance with no payload at all.
        /// </summary>
        public NotificationCreatePatientReport NotificationCreatePatientReport { get; }
        public NotificationSendPatientRequestMessage NotificationSendPatientRequestMessage { get; }
        public NotificationNewPatientRequest NotificationNewPatientRequest { get; }
        public NotificationAcceptPatientRequest NotificationAcceptPatientRequest { get; }
        public NotificationCancelPatientRequest NotificationCancelPatientRequest { get; }
        public NotificationAddPatientMedication NotificationAddPatientMedication { get; }
        public NotificationTakePatientMedicationAlert NotificationTakePatientMedicationAlert { get; }
    }
}
