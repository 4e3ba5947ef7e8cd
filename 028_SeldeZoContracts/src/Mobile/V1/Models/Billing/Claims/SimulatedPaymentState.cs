/*
 * Numbered by declaration order from UNPAID (0) to CANCEL (6); the list is the same as
 * CreatedPaymentState.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims {
    
    public enum SimulatedPaymentState {
        UNPAID,
        PAID,
        PAYMENT_ERROR,
        WAITING_PREAUTHORIZATION,
        PREAUTHORIZED,
        WAITING_DEBIT_CONFIRMATION,
        CANCEL
    }
}
