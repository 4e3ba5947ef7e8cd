/*
 * Motive categories stored as short and numbered explicitly from 1 to 4, leaving 0 unnamed.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum MotivesCategory : short
    {
        CREATE_TELECONSULTATION = 1,
        LEAVE_TELECONSULTATION = 2,
        CANCEL_TELECONSULTATION = 3,
        M1CREATION = 4,
    }
}
