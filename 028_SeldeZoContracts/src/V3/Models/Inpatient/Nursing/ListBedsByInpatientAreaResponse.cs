/*
 * Success payload wrapping ListBedsByInpatientArea rows and a message for the SuccessResponse
 * base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public class ListBedsByInpatientAreaResponse : SuccessResponse<List<ListBedsByInpatientArea>>
    {
        public ListBedsByInpatientAreaResponse(List<ListBedsByInpatientArea> model, string message)
            : base(model, message) { }
    }
}
