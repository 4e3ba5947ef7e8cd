/*
 * Success envelope wrapping the surgery type list and a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListSurgeryTypesResponse : SuccessResponse<List<ListSurgeryType>>
    {
        public ListSurgeryTypesResponse(List<ListSurgeryType> model, string message) : base(model, message)
        {
        }
    }
}
