/*
 * Same members and values as the Appointment ScheduleOwnerType: PERSON 1, EQUIPMENT 2, LOCAL 3.
 */
namespace SeldeZo.Domain.Scheduling.Models.Enums
{
    public enum ScheduleOwnerType
    {
        PERSON = 1,
        EQUIPMENT = 2,
        LOCAL = 3
    }
}
