/*
 * Payment creation fails when the claim is missing (1) or when sending the pre-authorization
 * payment to the provider service fails (2).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims {
    
    public enum CreatePaymentErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Teleconsultation claim doesn't exist")]
        invalid_claim = 1,

        [Description("An error occurred while attemptiong to send payment to provider service")]
        error_sending_pre_authorization_payment = 2
    }
}
