/*
 * Payment operation kinds stored as short; values are explicit and no member has 2.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum OperationType : short
    {
        Prepayment = 0,
        PaymentAuthorization = 1,
        PrepaymentConfirmation = 3
    }
}
