/*
 * Presence statuses of a future appointment as explicit short values, identical in name and number
 * to ListAppointmentPresenceStatus.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum ListFutureAppointmentPresenceStatus : short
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
        /// As in the listed-appointment enum, nothing is defined between 14 and this value of 100,
        /// so those numbers have no name.
        /// </summary>
        AppointmentScheduled = 100,
        AppointmentTransferred = 101,
        AppointmentCancelled = 102,
        TransferredWaitingList = 103,
        AppointmentFromWaitingList = 104
    }
}
