/*
 * Payment outcome with explicit values: PAID 0, UNPAID 1, ERROR 2.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum PaymentState
    {
        PAID = 0,
        UNPAID = 1,
        ERROR = 2
    }
}
