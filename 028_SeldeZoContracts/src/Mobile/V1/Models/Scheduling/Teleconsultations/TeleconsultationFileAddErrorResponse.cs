/*
 * Error envelope for adding a file to a teleconsultation; the message and zero or more coded
 * details pass straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class TeleconsultationFileAddErrorResponse : ErrorResponse<TeleconsultationFileAddErrorCode> {
        public TeleconsultationFileAddErrorResponse(string message, params ErrorDetail<TeleconsultationFileAddErrorCode>[] details) : base(message, details) {
        }
    }
}
