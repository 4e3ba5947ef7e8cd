/*
 * Response contracts for a person search. The success response wraps a PagedModel of
 * SearchPersonResult rows, and the error response is keyed by SearchPersonErrorCode.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class SearchPersonErrorResponse : ErrorResponse<SearchPersonErrorCode>
    {
        public SearchPersonErrorResponse(string message, params ErrorDetail<SearchPersonErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class SearchPersonResponse : SuccessResponse<PagedModel<SearchPersonResult>>
    {
        public SearchPersonResponse(PagedModel<SearchPersonResult> model, string message) : base(model, message)
        {
        }
    }
}
