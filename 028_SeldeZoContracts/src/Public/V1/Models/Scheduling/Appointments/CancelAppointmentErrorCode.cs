/*
 * Error codes for cancelling an appointment, numbered 0 to 8. The appointment and reason lookups
 * come first (1, 2). Refusals that come from the appointment itself follow: presence state,
 * nursing plans, billing and a time limit (4 to 7). The two teleconsultation failures sit apart in
 * value, at 3 and 8.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum CancelAppointmentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Appointment doesn't exist")]
    invalid_appointment,
    [Description("Cancel reason doesn't exist")]
    invalid_cancel_reason,
    [Description("An error occurred while attempting to abort the teleconsultation")]
    failed_aborting_teleconsultation,
    [Description("Presence status of the appointment does not allow it to be cancelled")]
    appointment_presence_state_does_not_allow_cancellation,
    [Description("Appointment cannot be cancelled because its nursing plans have already been performed")]
    appointment_nursing_planification_has_already_been_performed,
    [Description("Appointment cannot be cancelled because it has already been billed")]
    appointment_has_already_been_billed,
    [Description("Appointment cannot be cancelled because the time limit for doing so has been exceeded")]
    reached_maximum_cancellation_time,
    [Description("Associated teleconsultation is in an invalid state")]
    invalid_teleconsultation_state,
}
