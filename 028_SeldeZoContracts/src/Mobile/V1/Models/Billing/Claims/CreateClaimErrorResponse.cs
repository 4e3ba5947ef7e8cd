/*
 * Packages a failure message plus any CreateClaimErrorCode details into the shared ErrorResponse
 * shape returned when claim creation fails.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    public class CreateClaimErrorResponse : ErrorResponse<CreateClaimErrorCode>
    {
        public CreateClaimErrorResponse(string message, params ErrorDetail<CreateClaimErrorCode>[] details) : base(message, details)
        {
        }
    }
}
