/*
 * Error response typed by GetNextTeleconsultationErrorCode; the message and zero or more details
 * pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetNextTeleconsultationErrorResponse : ErrorResponse<GetNextTeleconsultationErrorCode>
    {
        public GetNextTeleconsultationErrorResponse(string message, params ErrorDetail<GetNextTeleconsultationErrorCode>[] details)
            : base(message, details)
        { }
    }
}
