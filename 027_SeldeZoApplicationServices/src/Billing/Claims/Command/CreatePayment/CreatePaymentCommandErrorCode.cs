/*
 * Lists the payment failures; a claim in the wrong state (1) gets its own code, apart from an
 * unknown claim (0).
 */
namespace SeldeZo.Application.Services.Billing.Claims.Command.CreatePayment
{
    public enum CreatePaymentCommandErrorCode
    {
        invalid_claim,
        invalid_claim_state,
        error_sending_pre_authorization_payment
    }
}
