/*
 * Kinds of schedule owner, numbered 1 to 3 so that no member has the default value 0.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchScheduleOwnerType
    {
        PERSON = 1,
        EQUIPMENT = 2,
        LOCAL = 3
    }
}
