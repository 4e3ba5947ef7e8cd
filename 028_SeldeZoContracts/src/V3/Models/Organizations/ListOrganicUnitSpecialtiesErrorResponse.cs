/*
 * Error reply for listing organic unit specialties, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListOrganicUnitSpecialtiesErrorResponse : ErrorResponse<ListOrganicUnitSpecialtiesErrorCode>
    {
        public ListOrganicUnitSpecialtiesErrorResponse(string message, params ErrorDetail<ListOrganicUnitSpecialtiesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
