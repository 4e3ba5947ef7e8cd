/*
 * Error response typed by GetTeleconsultationFileErrorCode; the message and zero or more details
 * pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationFileErrorResponse : ErrorResponse<GetTeleconsultationFileErrorCode>
    {
        public GetTeleconsultationFileErrorResponse(string message, params ErrorDetail<GetTeleconsultationFileErrorCode>[] details)
            : base(message, details)
        { }
    }
}
