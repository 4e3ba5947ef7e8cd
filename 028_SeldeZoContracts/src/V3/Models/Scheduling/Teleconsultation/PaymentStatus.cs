/*
 * Payment status stored as short: OK is 0, FU is 1.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum PaymentStatus : short
    {
        OK,
        FU
    }
}
