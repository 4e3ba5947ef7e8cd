/*
 * Success envelope for the generic notification; unlike the single-type notification envelopes,
 * the message has no default and must be passed.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class TeleconsultationNotificationGenericResponse : SuccessResponse<TeleconsultationNotificationGeneric> {
        public TeleconsultationNotificationGenericResponse(TeleconsultationNotificationGeneric model, string message) : base(model, message) {
        }
    }
}
