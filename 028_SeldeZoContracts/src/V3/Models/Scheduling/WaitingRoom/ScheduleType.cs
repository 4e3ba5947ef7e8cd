/*
 * Schedule kinds counted from 0; ScheduleOwnerType has the same names starting at 1.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.WaitingRoom
{
    public enum ScheduleType
    {
        PERSON,
        EQUIPMENT,
        LOCAL,
    }
}
