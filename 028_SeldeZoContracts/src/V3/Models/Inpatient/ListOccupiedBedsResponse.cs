using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient
{
    /// <summary>
    /// Success envelope listing the occupied beds of an inpatient area.
    /// </summary>
    public class ListOccupiedBedsResponse : SuccessResponse<List<ListOccupiedBeds>>
    {
        public ListOccupiedBedsResponse(List<ListOccupiedBeds> model, string message)
            : base(model, message) { }
    }
}
