/*
 * Two success wrappers whose payload is a single string, one for the agreement and one for the
 * FAQs. Both forward the model and message unchanged to SuccessResponse<string>.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class GetAgreementResponse : SuccessResponse<string>
    {
        public GetAgreementResponse(string model, string message) : base(model, message)
        {
        }
    }

    public class GetFaqsResponse : SuccessResponse<string>
    {
        public GetFaqsResponse(string model, string message) : base(model, message)
        {
        }
    }
}
