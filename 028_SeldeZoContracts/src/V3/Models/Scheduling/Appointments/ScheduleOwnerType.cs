/*
 * Schedule owner kinds, explicitly numbered 1 to 3; none has the default value 0.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum ScheduleOwnerType
    {
        PERSON = 1,
        EQUIPMENT = 2,
        LOCAL = 3,
    }
}
