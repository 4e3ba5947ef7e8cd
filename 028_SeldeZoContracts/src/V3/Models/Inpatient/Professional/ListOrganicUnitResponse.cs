using API.Responses;
using System.Collections.Generic;
using SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Professional;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    /// <summary>
    /// Success envelope carrying the organic units, with their inpatient areas, linked to the professional.
    /// </summary>
    public class ListOrganicUnitResponse : SuccessResponse<List<ListInpatientOrganicUnit>>
    {
        public ListOrganicUnitResponse(List<ListInpatientOrganicUnit> model, string message)
            : base(model, message) { }
    }
}
