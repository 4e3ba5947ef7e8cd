/*
 * Success reply for a person search, wrapping a PagedModel of SearchPersonResult rows with a
 * message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class SearchPersonResponse : SuccessResponse<PagedModel<SearchPersonResult>>
    {
        public SearchPersonResponse(PagedModel<SearchPersonResult> model, string message) : base(model, message) { }
    }
}
