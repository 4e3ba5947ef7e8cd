/*
 * Teleconsultation payment states stored as short, from UNPAID (0) to CANCEL (6). PAID is 1.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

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
