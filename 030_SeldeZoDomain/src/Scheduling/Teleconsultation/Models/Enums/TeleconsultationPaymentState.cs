/*
 * Payment states of a teleconsultation, stored as a short.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum TeleconsultationPaymentState : short
    {
        /// <summary>
        /// UNPAID is zero, so a default-initialized state reads as unpaid.
        /// </summary>
        UNPAID = 0,
        PAID = 1,
        PAYMENT_ERROR = 2,
        WAITING_PREAUTHORIZATION = 3,
        PREAUTHORIZED = 4,
        WAITING_DEBIT_CONFIRMATION = 5,
        CANCEL = 6
    }
}
