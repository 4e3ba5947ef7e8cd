/*
 * Error response typed by StartTeleconsultationErrorCode; the message and zero or more details
 * pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class StartTeleconsultationErrorResponse : ErrorResponse<StartTeleconsultationErrorCode>
    {
        public StartTeleconsultationErrorResponse(string message, params ErrorDetail<StartTeleconsultationErrorCode>[] details)
            : base(message, details)
        { }
    }
}
