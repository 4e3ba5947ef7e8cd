/*
 * Packages a failure message plus any CancelClaimErrorCode details into the shared ErrorResponse
 * shape for claim cancellation.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    public class CancelClaimErrorResponse : ErrorResponse<CancelClaimErrorCode>
    {
        public CancelClaimErrorResponse(string message, params ErrorDetail<CancelClaimErrorCode>[] details) : base(message, details)
        {
        }
    }
}
