/*
 * Error response typed by GetTeleconsultationBillingRulesErrorCode; the constructor forwards the
 * message and zero or more details unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationBillingRulesErrorResponse : ErrorResponse<GetTeleconsultationBillingRulesErrorCode>
    {
        public GetTeleconsultationBillingRulesErrorResponse(string message, params ErrorDetail<GetTeleconsultationBillingRulesErrorCode>[] details)
            : base(message, details)
        { }
    }
}
