/*
 * Presence states stored as short with explicit numbers. Values 1 to 14 are attendance states, and
 * 100 to 104 are appointment scheduling and transfer events. No member is 0, so a default value of
 * this type names no state.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum AppointmentListPresenceStatus : short
{
    NotArrived = 1,
    Arrived = 2,
    WaitService = 3,
    InAttendance = 4,
    LeftAfterCompletion = 5,
    LeftAfterTransfer = 6,
    Missed = 7,
    Cancelled = 8,
    GaveUp = 9,
    ActivityNotPerformed = 10,
    ActivityPerformed = 11,
    PendingActivity = 12,
    ActivityCanceled = 13,
    CallNotice = 14,
    AppointmentScheduled = 100,
    AppointmentTransferred = 101,
    AppointmentCancelled = 102,
    TransferredWaitingList = 103,
    AppointmentFromWaitingList = 104
}
