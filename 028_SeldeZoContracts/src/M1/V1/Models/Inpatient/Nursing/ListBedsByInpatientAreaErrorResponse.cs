/*
 * Error payload for listing the beds of an inpatient area, with a message and zero or more typed
 * details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class ListBedsByInpatientAreaErrorResponse : ErrorResponse<ListBedsByInpatientAreaErrorCode>
    {
        public ListBedsByInpatientAreaErrorResponse(string message, params ErrorDetail<ListBedsByInpatientAreaErrorCode>[] details)
			: base(message, details)
        {
        }
    }
}
