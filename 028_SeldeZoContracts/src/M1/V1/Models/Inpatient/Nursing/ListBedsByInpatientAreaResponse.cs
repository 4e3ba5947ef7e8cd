/*
 * Success payload wrapping the beds of an inpatient area; the message argument has no default and
 * must be passed.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class ListBedsByInpatientAreaResponse : SuccessResponse<List<ListBedsByInpatientArea>>
    {
        public ListBedsByInpatientAreaResponse(List<ListBedsByInpatientArea> model, string message)
			: base(model, message)
        {
        }
    }
}
