/*
 * Failure codes for cancelling a claim: a missing claim (1) or an error during cancellation (2),
 * with unknown_error = 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Claims
{
    public enum CancelClaimErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation claim doesn't exist")]
        invalid_claim,
        [Description("An error occurred while attemptiong to cancel the claim")]
        error_cancelling_claim
    }
}
