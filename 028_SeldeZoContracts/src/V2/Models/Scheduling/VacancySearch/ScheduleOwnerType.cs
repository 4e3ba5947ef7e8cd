/*
 * Schedule owner kinds numbered 1 to 3. ScheduleType numbers the same names 0 to 2.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

public enum ScheduleOwnerType
{
    PERSON = 1,
    EQUIPMENT = 2,
    LOCAL = 3
}
