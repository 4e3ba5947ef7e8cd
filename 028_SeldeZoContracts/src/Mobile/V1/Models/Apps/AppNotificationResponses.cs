/*
 * Wraps each app notification payload type in a named subclass of SuccessResponse<T> from
 * API.Responses. No class adds fields, overrides or logic. Each has one constructor that takes the
 * payload and a message and passes them, in that order, to the base constructor. Whatever the base
 * does with them therefore applies to every envelope alike. The Scheduling namespaces are imported
 * only to reach the payload types of the later envelopes.
 */
using API.Responses;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// Success envelopes of the app notification payloads, one per notification type.
    /// </summary>
    public class AppNotificationGenericResponse : SuccessResponse<AppNotificationGeneric>
    {
        /// <summary>
        /// There is no null check here, so a null model or message reaches the base constructor as
        /// is.
        /// </summary>
        public AppNotificationGenericResponse(AppNotificationGeneric model, string message) : base(model, message) { }
    }

    public class AppNotificationVideoCallResponse : SuccessResponse<AppNotificationVideoCall>
    {
        public AppNotificationVideoCallResponse(AppNotificationVideoCall model, string message) : base(model, message) { }
    }

    public class AppNotificationCancelTeleconsultationResponse : SuccessResponse<AppNotificationCancelTeleconsultation>
    {
        public AppNotificationCancelTeleconsultationResponse(AppNotificationCancelTeleconsultation model, string message) : base(model, message) { }
    }

    public class AppNotificationFinishTeleconsultationResponse : SuccessResponse<AppNotificationFinishTeleconsultation>
    {
        public AppNotificationFinishTeleconsultationResponse(AppNotificationFinishTeleconsultation model, string message) : base(model, message) { }
    }

    public class AppNotificationPatientSummaryChangedResponse : SuccessResponse<AppNotificationPatientSummaryChanged>
    {
        /// <summary>
        /// Read from JSON, the wrapped payload needs only TeleconsultationId and PatientIdentifier.
        /// A model built in code keeps the empty-string defaults rather than nulls.
        /// </summary>
        public AppNotificationPatientSummaryChangedResponse(AppNotificationPatientSummaryChanged model, string message) : base(model, message) { }
    }

    public class AppNotificationPatientCanCheckInResponse : SuccessResponse<AppNotificationPatientCanCheckIn>
    {
        /// <summary>
        /// The payload's Requirements starts null, and serializing the payload before it is set
        /// throws, because Newtonsoft rejects null for a Required.Always property.
        /// </summary>
        public AppNotificationPatientCanCheckInResponse(AppNotificationPatientCanCheckIn model, string message) : base(model, message) { }
    }

    public class AppNotificationPatientInWaitingRoomResponse : SuccessResponse<AppNotificationPatientInWaitingRoom>
    {
        /// <summary>
        /// Each envelope fixes a distinct payload type, and the check-in and waiting-room payloads
        /// are unrelated classes. Passing an AppNotificationPatientCanCheckIn here does not
        /// compile.
        /// </summary>
        public AppNotificationPatientInWaitingRoomResponse(AppNotificationPatientInWaitingRoom model, string message) : base(model, message) { }
    }

    public class AppNotificationAddPatientMedicationResponse : SuccessResponse<AppNotificationAddPatientMedication>
    {
        public AppNotificationAddPatientMedicationResponse(AppNotificationAddPatientMedication model, string message) : base(model, message) { }
    }

    public class AppNotificationTakePatientMedicationAlertResponse : SuccessResponse<AppNotificationTakePatientMedicationAlert>
    {
        /// <summary>
        /// The payload's PatientIdentifier and PatientMedication have no initializers, so both are
        /// null on a new instance until set.
        /// </summary>
        public AppNotificationTakePatientMedicationAlertResponse(AppNotificationTakePatientMedicationAlert model, string message) : base(model, message) { }
    }

    public class AppNotificationCreatePatientReportResponse : SuccessResponse<AppNotificationCreatePatientReport>
    {
        public AppNotificationCreatePatientReportResponse(AppNotificationCreatePatientReport model, string message) : base(model, message) { }
    }

    public class AppNotificationSendPatientRequestMessageResponse : SuccessResponse<AppNotificationSendPatientRequestMessage>
    {
        /// <summary>
        /// The wrapped payload's only member is a required int RequestId; a JSON body without that
        /// key fails deserialization.
        /// </summary>
        public AppNotificationSendPatientRequestMessageResponse(AppNotificationSendPatientRequestMessage model, string message) : base(model, message) { }
    }

    public class AppNotificationAcceptPatientRequestResponse : SuccessResponse<AppNotificationAcceptPatientRequest>
    {
        public AppNotificationAcceptPatientRequestResponse(AppNotificationAcceptPatientRequest model, string message) : base(model, message) { }
    }

    public class AppNotificationNewPatientRequestResponse : SuccessResponse<AppNotificationNewPatientRequest>
    {
        public AppNotificationNewPatientRequestResponse(AppNotificationNewPatientRequest model, string message) : base(model, message) { }
    }

    public class AppNotificationCancelPatientRequestResponse : SuccessResponse<AppNotificationCancelPatientRequest>
    {
        public AppNotificationCancelPatientRequestResponse(AppNotificationCancelPatientRequest model, string message) : base(model, message) { }
    }

    /// <summary>
    /// The payloads of the remaining notification types are the teleconsultation and appointment
    /// notification models.
    /// </summary>
    public class AppNotificationMissCheckInResponse : SuccessResponse<NotificationMissCheckIn>
    {
        /// <summary>
        /// The model type here is NotificationMissCheckIn, not a type from the Apps namespace; only
        /// the envelope name carries the AppNotification prefix.
        /// </summary>
        public AppNotificationMissCheckInResponse(NotificationMissCheckIn model, string message) : base(model, message) { }
    }

    public class AppNotificationLateCheckInResponse : SuccessResponse<NotificationLateCheckIn>
    {
        public AppNotificationLateCheckInResponse(NotificationLateCheckIn model, string message) : base(model, message) { }
    }

    public class AppNotificationCancelledTeleconsultationResponse : SuccessResponse<NotificationCancelledTeleconsultation>
    {
        /// <summary>
        /// NotificationCancelledTeleconsultation is a different type from the
        /// AppNotificationCancelTeleconsultation wrapped earlier, so the two cancel envelopes are
        /// not interchangeable.
        /// </summary>
        public AppNotificationCancelledTeleconsultationResponse(NotificationCancelledTeleconsultation model, string message) : base(model, message) { }
    }

    public class AppNotificationUnscheduleTeleconsultationResponse : SuccessResponse<AppNotificationUnscheduleTeleconsultation>
    {
        public AppNotificationUnscheduleTeleconsultationResponse(AppNotificationUnscheduleTeleconsultation model, string message) : base(model, message) { }
    }

    public class AppNotificationSchedulingAppointmentAlertResponse : SuccessResponse<NotificationSchedulingAppointmentAlert>
    {
        public AppNotificationSchedulingAppointmentAlertResponse(NotificationSchedulingAppointmentAlert model, string message) : base(model, message) { }
    }

    public class AppNotificationSchedulingAppointmentResponse : SuccessResponse<NotificationSchedulingAppointment>
    {
        public AppNotificationSchedulingAppointmentResponse(NotificationSchedulingAppointment model, string message) : base(model, message) { }
    }
}
