/*
 * Lists the claim cancellation failures; there is no unknown_error member, so the default value is
 * invalid_claim.
 */
namespace SeldeZo.Application.Services.Billing.Claims.Command.CancelClaim
{
    public enum CancelClaimCommandErrorCode
    {
        invalid_claim,
        error_cancelling_claim
    }
}
