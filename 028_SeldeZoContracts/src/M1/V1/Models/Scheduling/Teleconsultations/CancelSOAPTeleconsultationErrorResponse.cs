/*
 * Error response typed by CancelSOAPTeleconsultationErrorCode; the message and zero or more
 * details pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CancelSOAPTeleconsultationErrorResponse : ErrorResponse<CancelSOAPTeleconsultationErrorCode>
    {
        public CancelSOAPTeleconsultationErrorResponse(string message, params ErrorDetail<CancelSOAPTeleconsultationErrorCode>[] details)
            : base(message, details)
        { }
    }
}
