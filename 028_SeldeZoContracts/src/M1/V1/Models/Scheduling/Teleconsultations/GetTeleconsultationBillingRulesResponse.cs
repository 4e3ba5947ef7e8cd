/*
 * Success response carrying TeleconsultationBillingRules; the message defaults to null, and both
 * go unchanged to SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetTeleconsultationBillingRulesResponse : SuccessResponse<TeleconsultationBillingRules>
    {
        public GetTeleconsultationBillingRulesResponse(TeleconsultationBillingRules model, string message = null)
            : base(model, message)
        { }
    }
}
