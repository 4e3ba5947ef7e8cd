/*
 * Values run 0, 1, then 3; no member has value 2.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum OperationType : short
    {
        Prepayment,
        PaymentAuthorization,
        PrepaymentConfirmation = 3
    }
}
