/*
 * Teleconsultation priority stored as short: NORMAL 0, HIGH 1.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum TeleconsultationPriority : short
{
    NORMAL,
    HIGH
}
