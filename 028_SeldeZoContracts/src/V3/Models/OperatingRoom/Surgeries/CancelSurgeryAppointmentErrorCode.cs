using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Error codes for cancelling a surgery appointment. Values are implicit from 0 in declaration
    /// order. The last four codes are the reasons an existing appointment cannot be cancelled: its
    /// presence state, nursing plans already performed, billing already done, or the cancellation
    /// time limit having passed. The time limit itself is not defined here. Add new codes after
    /// reached_maximum_cancellation_time so existing values stay the same.
    /// </summary>
    public enum CancelSurgeryAppointmentErrorCode
    {
        /// <summary>
        /// Unkown error
        /// </summary>
	    [Description("Something unexpected occurred")]
        unknown_error,
        /// <summary>
        /// Appointment doesn't exists
        /// </summary>
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        /// <summary>
        /// Episode doesn't exists
        /// </summary>
        [Description("Episode doesn't exist")]
        invalid_episode,
        /// <summary>
        /// Appointment cannot be cacnelled because its presence state
        /// </summary>
        [Description("Presence status of the appointment does not allow it to be cancelled")]
        appointment_presence_state_does_not_allow_cancellation,
        /// <summary>
        /// Appointment cannot be cacnelle because there are nursing plans have been performed
        /// </summary>
        [Description("Appointment cannot be cancelled because its nursing plans have already been performed")]
        appointment_nursing_planification_has_already_been_performed,
        /// <summary>
        /// Appointment cannot be cancelled because the appointment has been already billed
        /// </summary>
        [Description("Appointment cannot be cancelled because it has already been billed")]
        appointment_has_already_been_billed,
        /// <summary>
        /// Appointment cannot be cancelled because the time limit to cancel has been reached
        /// </summary>
        [Description("Appointment cannot be cancelled because the time limit for doing so has been exceeded")]
        reached_maximum_cancellation_time,
    }
}
