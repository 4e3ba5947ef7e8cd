/*
 * Payment outcomes: PAID 0, UNPAID 1, ERROR 2. TeleconsultationPaymentState puts UNPAID before
 * PAID instead.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum PaymentState
{
    PAID,
    UNPAID,
    ERROR
}
