/*
 * Error response typed by GetTeleconsultationEventErrorCode; the message and zero or more details
 * pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationEventErrorResponse : ErrorResponse<GetTeleconsultationEventErrorCode>
    {
        public GetTeleconsultationEventErrorResponse(string message, params ErrorDetail<GetTeleconsultationEventErrorCode>[] details)
            : base(message, details)
        { }
    }
}
