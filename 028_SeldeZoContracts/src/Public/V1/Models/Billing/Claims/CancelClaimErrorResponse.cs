/*
 * Error envelope for claim cancellation that forwards the message and zero or more coded details
 * to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Claims
{
    public class CancelClaimErrorResponse : ErrorResponse<CancelClaimErrorCode>
    {
        public CancelClaimErrorResponse(
            string message,
            params ErrorDetail<CancelClaimErrorCode>[] details) : base(message, details)
        {
        }
    }
}
