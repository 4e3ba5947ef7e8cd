using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum AppointmentListAllByPatientErrorCode
    {
        /// <summary>
        /// Unknown error code 
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Unauthorized access code
        /// </summary>
        [Description("Unauthorized access")]
        unauthorized_access
    }

    /// <summary>
    /// Appointment presence status
    /// </summary>
    public enum AppointmentListAllByPatientPresenceStatus : short
    {
        /// <summary>
        /// Appointment scheduled
        /// </summary>
        NotArrived = 1,

        /// <summary>
        /// Appointment status arrived
        /// </summary>
        Arrived = 2,

        /// <summary>
        /// Appointment wait service
        /// </summary>
        WaitService = 3,

        /// <summary>
        /// Appointment in attendance
        /// </summary>
        InAttendance = 4,

        /// <summary>
        /// Appointment left after completion
        /// </summary>
        LeftAfterCompletion = 5,

        /// <summary>
        /// Appointment left after transferring
        /// </summary>
        LeftAfterTransfer = 6,

        /// <summary>
        /// Appointment missed
        /// </summary>
        Missed = 7,

        /// <summary>
        /// Appointment cancelled
        /// </summary>
        Cancelled = 8,

        /// <summary>
        /// Appointment gave up
        /// </summary>
        GaveUp = 9,

        /// <summary>
        /// Appointment activity not performed
        /// </summary> 
        ActivityNotPerformed = 10,

        /// <summary>
        /// Appointment activity performed 
        /// </summary>
        ActivityPerformed = 11,

        /// <summary>
        /// Appointment pending activity
        /// </summary>
        PendingActivity = 12,

        /// <summary>
        /// Appointment activity cancelled
        /// </summary>
        ActivityCanceled = 13,

        /// <summary>
        /// Notice of appointment availability
        /// </summary>
        CallNotice = 14,

        /// <summary>
        /// Appointment scheduled
        /// </summary>
        AppointmentScheduled = 100,

        /// <summary>
        /// Appointment transferred
        /// </summary>
        AppointmentTransferred = 101,

        /// <summary>
        /// Appointment cancelled
        /// </summary>
        AppointmentCancelled = 102,

        /// <summary>
        /// Appointment Transferred to waiting list
        /// </summary>
        TransferredWaitingList = 103,

        /// <summary>
        /// Appointment created from waiting list
        /// </summary>
        AppointmentFromWaitingList = 104
    }

    /// <summary>
    /// Appointment contact type
    /// </summary>
    public enum AppointmentListAllByPatientContactType : int
    {
        /// <summary>
        /// Office
        /// </summary>
        OFFICE,

        /// <summary>
        /// Home
        /// </summary>
        HOME,

        /// <summary>
        /// Other person
        /// </summary>
        OTHER_PERSON,

        /// <summary>
        /// Phone
        /// </summary>
        PHONE,

        /// <summary>
        /// Other
        /// </summary>
        OTHER,

        /// <summary>
        /// Teleconsultation
        /// </summary>
        TELECONSULTATION
    }

    /// <summary>
    /// Appointment checkin status
    /// </summary>
    public enum AppointmentListAllByPatientCheckInStatus : int
    {
        /// <summary>
        /// Can't check in
        /// </summary>
        CANNOT_CHECK_IN,

        /// <summary>
        /// Can check in early
        /// </summary>
        CAN_CHECK_IN_EARLY,

        /// <summary>
        /// Can check in
        /// </summary>
        CAN_CHECK_IN,

        /// <summary>
        /// Check in completed
        /// </summary>
        CHECK_IN_COMPLETED
    }

    /// <summary>
    /// Appointment cancelation
    /// </summary>
    public enum AppointmentCancelledBy
    {
        ///<summary>
        /// Cancelled by patien
        /// </summary>
        PATIENT,

        ///<summary>
        /// Cancelled by other 
        /// </summary>
        OTHER
    }
}
