/*
 * Presence statuses of a listed appointment, stored as short with explicit values, so moving a
 * member never changes its number.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum ListAppointmentPresenceStatus : short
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
        /// <summary>
        /// The values jump from 14 to 100. Casting any number from 15 to 99 to this enum still
        /// compiles and runs, but the result matches no named member.
        /// </summary>
        AppointmentScheduled = 100,
        AppointmentTransferred = 101,
        AppointmentCancelled = 102,
        TransferredWaitingList = 103,
        AppointmentFromWaitingList = 104
    }
}
