/*
 * A claim cancellation fails when the claim is missing (1) or the cancel attempt itself errors
 * (2); unknown_error (0) is the default.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims {

    public enum CancelClaimErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Teleconsultation claim doesn't exist")]
        invalid_claim = 1,

        [Description("An error occurred while attemptiong to cancel the claim")]
        error_cancelling_claim = 2
    }
}
