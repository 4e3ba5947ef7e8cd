using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Organization
{
    /// <summary>
    /// Success envelope carrying the organic units linked to the user.
    /// </summary>
    public class ListOrganicUnitResponse : SuccessResponse<List<ListOrganicUnit>>
    {
        public ListOrganicUnitResponse(List<ListOrganicUnit> model, string message)
            : base(model, message) { }
    }
}
