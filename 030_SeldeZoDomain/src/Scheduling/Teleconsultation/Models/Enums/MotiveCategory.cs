/*
 * Motive categories as short values 1 to 4; no member has 0.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum MotiveCategory : short
    {
        CREATE_TELECONSULTATION = 1,
        LEAVE_TELECONSULTATION = 2,
        CANCEL_TELECONSULTATION = 3,
        M1CREATION = 4
    }
}
