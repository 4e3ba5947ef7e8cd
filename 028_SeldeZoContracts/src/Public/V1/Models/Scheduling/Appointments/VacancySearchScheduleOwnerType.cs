/*
 * Schedule owner kinds with explicit values 1 to 3, so 0 matches no member.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchScheduleOwnerType
    {
        PERSON = 1,
        EQUIPMENT = 2,
        LOCAL = 3,
    }
}
