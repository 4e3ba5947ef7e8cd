using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Success envelope carrying the inpatient areas of the professional.
    /// </summary>
    public class ListInpatientAreasResponse : SuccessResponse<List<ListInpatientAreas>>
    {
        public ListInpatientAreasResponse(List<ListInpatientAreas> model, string message)
            : base(model, message) { }
    }
}
