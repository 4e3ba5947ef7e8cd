/*
 * Priority stored as short: NORMAL is 0, HIGH is 1.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum TeleconsultationPriority : short
    {
        NORMAL,
        HIGH
    }
}
