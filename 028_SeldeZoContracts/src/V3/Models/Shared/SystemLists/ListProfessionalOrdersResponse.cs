/*
 * Success envelope returning the professional order list with a message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListProfessionalOrdersResponse : SuccessResponse<List<ListProfessionalOrder>>
    {
        public ListProfessionalOrdersResponse(List<ListProfessionalOrder> model, string message) : base(model, message)
        {
        }
    }
}
