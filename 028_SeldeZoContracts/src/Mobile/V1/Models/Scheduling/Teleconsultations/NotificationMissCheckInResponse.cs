/*
 * Success envelope for a missed check-in notification; the message defaults to null when callers
 * omit it.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class NotificationMissCheckInResponse : SuccessResponse<NotificationMissCheckIn> {
        public NotificationMissCheckInResponse(NotificationMissCheckIn model, string message = null) : base(model, message) {
        }
    }
}
