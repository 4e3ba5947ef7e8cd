/*
 * Carries the teleconsultation id for a MediatR request whose handler answers with the billing
 * rules or a billing-rules error code.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationBillingRules
{
    public class GetTeleconsultationBillingRulesQuery : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationBillingRules, GetTeleconsultationBillingRulesQueryErrorCode>>
    {
        public GetTeleconsultationBillingRulesQuery(int teleconsultationId)
        {
            TeleconsultationId = teleconsultationId;
        }

        /// <summary>
        /// Read-only, and set once by the constructor.
        /// </summary>
        public int TeleconsultationId { get; }
    }
}
