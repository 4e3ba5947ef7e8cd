/*
 * What owns a schedule: person 1, equipment 2, local 3.
 */
namespace SeldeZo.Domain.Scheduling.Appointment.Models.Enums
{
    public enum ScheduleOwnerType
    {
        PERSON = 1,
        EQUIPMENT = 2,
        LOCAL = 3
    }
}
