/*
 * Success reply with a list of ListOrganicUnitSpecialties items; the message is optional and
 * defaults to null when omitted.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListOrganicUnitSpecialtiesResponse : SuccessResponse<List<ListOrganicUnitSpecialties>>
    {
        public ListOrganicUnitSpecialtiesResponse(List<ListOrganicUnitSpecialties> model, string message = null) : base(model, message)
        {
        }
    }
}
