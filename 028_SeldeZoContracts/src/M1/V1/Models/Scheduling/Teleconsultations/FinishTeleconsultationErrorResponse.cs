/*
 * Error response typed by FinishTeleconsultationErrorCode; the message and zero or more details
 * pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class FinishTeleconsultationErrorResponse : ErrorResponse<FinishTeleconsultationErrorCode>
    {
        public FinishTeleconsultationErrorResponse(string message, params ErrorDetail<FinishTeleconsultationErrorCode>[] details)
            : base(message, details)
        { }
    }
}
