/*
 * Schedule kinds PERSON, EQUIPMENT, and LOCAL, implicitly numbered 0, 1, and 2.
 */
namespace SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums
{
    public enum ScheduleType
    {
        PERSON, EQUIPMENT, LOCAL
    }
}
