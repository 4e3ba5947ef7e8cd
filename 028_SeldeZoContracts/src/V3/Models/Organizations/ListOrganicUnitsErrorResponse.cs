/*
 * Error reply for listing organic units, with details typed by ListOrganicUnitErrorCode.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListOrganicUnitsErrorResponse : ErrorResponse<ListOrganicUnitErrorCode>
    {
        public ListOrganicUnitsErrorResponse(string message, params ErrorDetail<ListOrganicUnitErrorCode>[] details) : base(message, details)
        {
        }
    }
}
