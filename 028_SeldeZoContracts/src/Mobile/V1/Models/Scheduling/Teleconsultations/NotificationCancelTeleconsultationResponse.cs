/*
 * Success envelope for a cancel-teleconsultation notification; the message defaults to null, so
 * callers may pass only the model.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class NotificationCancelTeleconsultationResponse : SuccessResponse<NotificationCancelTeleconsultation> {
        public NotificationCancelTeleconsultationResponse(NotificationCancelTeleconsultation model, string message = null) : base(model, message) {
        }
    }
}
