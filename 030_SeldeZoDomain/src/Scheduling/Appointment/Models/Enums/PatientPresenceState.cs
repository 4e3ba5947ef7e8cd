/*
 * Patient presence states as short values; the presence states run 1 to 14.
 */
namespace SeldeZo.Domain.Scheduling.Appointment.Models.Enums
{
    public enum PatientPresenceState : short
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
        /// Appointment-level states start at 100, leaving a gap after the presence states.
        /// </summary>
        AppointmentScheduled = 100,
        AppointmentTransferred = 101,
        AppointmentCancelled = 102,
        TransferredWaitingList = 103,
        AppointmentFromWaitingList = 104
    }
}
