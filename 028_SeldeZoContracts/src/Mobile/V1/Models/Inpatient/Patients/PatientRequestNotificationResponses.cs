/*
 * Gives each patient request notification payload of the Inpatient.Patients namespace its own
 * subclass of SuccessResponse<T>. Every constructor forwards model and message to the base
 * constructor unchanged and adds nothing.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients
{
    /// <summary>
    /// Success envelopes of the patient request notification payloads.
    /// </summary>
    public class PatientRequestNotificationGenericResponse : SuccessResponse<PatientRequestNotificationGeneric>
    {
        /// <summary>
        /// A model read from JSON may arrive with every payload property null, since
        /// NotificationType is the only member Newtonsoft checks there.
        /// </summary>
        public PatientRequestNotificationGenericResponse(PatientRequestNotificationGeneric model, string message) : base(model, message) { }
    }

    public class NotificationAcceptPatientRequestResponse : SuccessResponse<NotificationAcceptPatientRequest>
    {
        public NotificationAcceptPatientRequestResponse(NotificationAcceptPatientRequest model, string message) : base(model, message) { }
    }

    public class NotificationCancelPatientRequestResponse : SuccessResponse<NotificationCancelPatientRequest>
    {
        public NotificationCancelPatientRequestResponse(NotificationCancelPatientRequest model, string message) : base(model, message) { }
    }

    public class NotificationCreatePatientReportResponse : SuccessResponse<NotificationCreatePatientReport>
    {
        public NotificationCreatePatientReportResponse(NotificationCreatePatientReport model, string message) : base(model, message) { }
    }

    public class NotificationNewPatientRequestResponse : SuccessResponse<NotificationNewPatientRequest>
    {
        /// <summary>
        /// A freshly built NotificationNewPatientRequest already holds a non-null PatientRequest.
        /// Its RequestId is 0 and its dates are DateTime.MinValue until set.
        /// </summary>
        public NotificationNewPatientRequestResponse(NotificationNewPatientRequest model, string message) : base(model, message) { }
    }

    public class NotificationSendPatientRequestMessageResponse : SuccessResponse<NotificationSendPatientRequestMessage>
    {
        public NotificationSendPatientRequestMessageResponse(NotificationSendPatientRequestMessage model, string message) : base(model, message) { }
    }
}
