/*
 * Success envelope wrapping the anesthesia type list and a message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListAnesthesiaTypesResponse : SuccessResponse<List<ListAnesthesiaType>>
    {
        public ListAnesthesiaTypesResponse(List<ListAnesthesiaType> model, string message) : base(model, message)
        {
        }
    }
}
