/*
 * Payment states stored as short, from UNPAID (0) to CANCEL (6); UNPAID is 1 in PaymentState
 * instead.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum TeleconsultationPaymentState : short
    {
        UNPAID,
        PAID,
        PAYMENT_ERROR,
        WAITING_PREAUTHORIZATION,
        PREAUTHORIZED,
        WAITING_DEBIT_CONFIRMATION,
        CANCEL
    }
}
