/*
 * Categories of teleconsultation event motives as short values starting at 1, so M1CREATION is 4
 * and 0 has no name.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum MotivesCategory: short
    {
        CREATE_TELECONSULTATION = 1,
        LEAVE_TELECONSULTATION,
        CANCEL_TELECONSULTATION,
        M1CREATION
    }
}
