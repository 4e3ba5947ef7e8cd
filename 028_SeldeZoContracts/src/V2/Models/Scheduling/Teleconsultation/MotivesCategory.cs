/*
 * Motive categories stored as short, explicitly numbered 1 to 4, so 0 has no member.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum MotivesCategory : short
{
    CREATE_TELECONSULTATION = 1,
    LEAVE_TELECONSULTATION = 2,
    CANCEL_TELECONSULTATION = 3,
    M1CREATION = 4
}
