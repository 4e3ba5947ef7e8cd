/*
 * Teleconsultation stages stored as short, from SCHEDULED (0) to CANCELLED (4).
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum TeleconsultationState : short
{
    SCHEDULED,
    IN_ROOM,
    IN_CONSULTATION,
    FINISHED_CONSULTATION,
    CANCELLED
}
