/*
 * Success replies that wrap each notification payload sent to the app, one wrapper per payload
 * type. Each wrapper passes its model and optional message straight to SuccessResponse and
 * declares no fields of its own, so the JSON for these replies comes from the base and the payload
 * class.
 */
using API.Responses;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    /// <summary>
    /// Success wrappers for each app notification; message defaults to null, so callers may pass
    /// only the model.
    /// </summary>
    public class NotificationCancelTeleconsultationResponse : SuccessResponse<NotificationCancelTeleconsultation> {
        public NotificationCancelTeleconsultationResponse(NotificationCancelTeleconsultation model, string message = null) : base(model, message) {

        }
    }
    public class NotificationFinishTeleconsultationResponse : SuccessResponse<NotificationFinishTeleconsultation> {
        public NotificationFinishTeleconsultationResponse(NotificationFinishTeleconsultation model, string message = null) : base(model, message) {

        }
    }

    public class NotificationPatientCanCheckInResponse : SuccessResponse<NotificationPatientCanCheckIn> {
        public NotificationPatientCanCheckInResponse(NotificationPatientCanCheckIn model, string message = null) : base(model, message) {

        }
    }

    public class NotificationPatientInWaitingRoomResponse : SuccessResponse<NotificationPatientInWaitingRoom> {
        public NotificationPatientInWaitingRoomResponse(NotificationPatientInWaitingRoom model, string message = null) : base(model, message) {

        }
    }

    public class NotificationPatientSummaryChangedResponse : SuccessResponse<NotificationPatientSummaryChanged> {
        public NotificationPatientSummaryChangedResponse(NotificationPatientSummaryChanged model, string message = null) : base(model, message) {

        }
    }

    /// <summary>
    /// A new notification kind needs one more wrapper of this same shape, typed to its own payload
    /// class.
    /// </summary>
    public class NotificationVideoCallResponse : SuccessResponse<NotificationVideoCall> {
        public NotificationVideoCallResponse(NotificationVideoCall model, string message = null) : base(model, message) {

        }
    }
}
