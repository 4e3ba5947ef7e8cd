/*
 * Numbered implicitly from UNPAID (0) to CANCEL (6), matching SimulatedPaymentState member for
 * member.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims {
    
    public enum CreatedPaymentState {
        UNPAID,
        PAID,
        PAYMENT_ERROR,
        WAITING_PREAUTHORIZATION,
        PREAUTHORIZED,
        WAITING_DEBIT_CONFIRMATION,
        CANCEL
    }
}
