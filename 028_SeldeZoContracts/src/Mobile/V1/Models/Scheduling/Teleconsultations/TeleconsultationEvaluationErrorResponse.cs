/*
 * Error envelope for submitting an evaluation; the message and zero or more coded details pass
 * unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class TeleconsultationEvaluationErrorResponse : ErrorResponse<TeleconsultationEvaluationErrorCode> {
        public TeleconsultationEvaluationErrorResponse(string message, params ErrorDetail<TeleconsultationEvaluationErrorCode>[] details) : base(message, details) {
        }
    }
}
