/*
 * Success reply with a list of ListOrganicUnit items; the message is optional and defaults to
 * null.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListOrganicUnitsResponse : SuccessResponse<List<ListOrganicUnit>>
    {
        public ListOrganicUnitsResponse(List<ListOrganicUnit> model, string message = null) : base(model, message)
        {
        }
    }
}
