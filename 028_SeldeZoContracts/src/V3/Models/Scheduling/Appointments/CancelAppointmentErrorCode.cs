/*
 * Error codes for cancelling an appointment, each with a Description text; unknown_error takes
 * value 0 and the rest count up in order to failed_aborting_teleconsultation at 6.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum CancelAppointmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        /// <summary>
        /// Codes 2 to 5 each name a condition of the appointment that blocks cancellation, unlike
        /// code 1, where the appointment doesn't exist.
        /// </summary>
        [Description("Presence status of the appointment does not allow it to be cancelled")]
        appointment_presence_state_does_not_allow_cancellation,
        [Description("Appointment cannot be cancelled because its nursing plans have already been performed")]
        appointment_nursing_planification_has_already_been_performed,
        [Description("Appointment cannot be cancelled because it has already been billed")]
        appointment_has_already_been_billed,
        [Description("Appointment cannot be cancelled because the time limit for doing so has been exceeded")]
        reached_maximum_cancellation_time,
        [Description("An error occurred while attempting to abort the teleconsultation")]
        failed_aborting_teleconsultation,
    }
}
