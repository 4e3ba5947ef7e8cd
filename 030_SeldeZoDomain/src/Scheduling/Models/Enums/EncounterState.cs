/*
 * Encounter outcome: scheduled 0, performed 1, missed 2.
 */
namespace SeldeZo.Domain.Scheduling.Models.Enums
{
    public enum EncounterState
    {
        SCHEDULED,
        PERFORMED,
        MISSED
    }
}
