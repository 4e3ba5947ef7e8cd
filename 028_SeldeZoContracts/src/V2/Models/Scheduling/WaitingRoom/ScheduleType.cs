/*
 * Waiting room schedule kinds, implicitly numbered 0 to 2, unlike the 1 to 3 of ScheduleOwnerType.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.WaitingRoom;

public enum ScheduleType
{
    PERSON,
    EQUIPMENT,
    LOCAL
}
