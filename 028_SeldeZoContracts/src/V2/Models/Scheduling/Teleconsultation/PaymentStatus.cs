/*
 * Two-value payment status stored as short: OK is 0 and FU is 1.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum PaymentStatus : short
{
    OK,
    FU
}
