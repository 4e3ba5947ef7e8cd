/*
 * Error envelope for leaving a teleconsultation; the message and zero or more coded details pass
 * unchanged to the base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class TeleconsultationLeaveErrorResponse : ErrorResponse<TeleconsultationLeaveErrorCode> {
        public TeleconsultationLeaveErrorResponse(string message, params ErrorDetail<TeleconsultationLeaveErrorCode>[] details) : base(message, details) {
        }
    }
}
