/*
 * Success envelope wrapping the person type list and a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListPersonTypesResponse : SuccessResponse<List<ListPersonType>>
    {
        public ListPersonTypesResponse(List<ListPersonType> model, string message) : base(model, message)
        {
        }
    }
}
