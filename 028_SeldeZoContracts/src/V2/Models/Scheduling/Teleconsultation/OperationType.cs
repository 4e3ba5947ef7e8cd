/*
 * Payment operation kinds stored as short. PrepaymentConfirmation is pinned to 3, so 2 has no
 * member.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum OperationType : short
{
    Prepayment,
    PaymentAuthorization,
    PrepaymentConfirmation = 3
}
