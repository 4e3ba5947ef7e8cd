/*
 * Error response typed by GetTeleconsultationInfoErrorCode; the message and zero or more details
 * pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationInfoErrorResponse : ErrorResponse<GetTeleconsultationInfoErrorCode>
    {
        public GetTeleconsultationInfoErrorResponse(string message, params ErrorDetail<GetTeleconsultationInfoErrorCode>[] details)
            : base(message, details)
        { }
    }
}
