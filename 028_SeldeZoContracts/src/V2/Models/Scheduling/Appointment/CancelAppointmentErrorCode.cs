/*
 * Failure codes for cancelling an appointment, implicitly numbered 0 to 7 in declaration order.
 * Adding members only at the end keeps the existing numbers.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment;

public enum CancelAppointmentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,

    [Description("Appointment doesn't exist")]
    invalid_appointment,

    /// <summary>
    /// Codes 2 to 5 block cancelling an appointment that does exist: its presence status, performed
    /// nursing plans, billing, or the passed time limit.
    /// </summary>
    [Description("Presence status of the appointment does not allow it to be cancelled")]
    appointment_presence_state_does_not_allow_cancellation,

    [Description("Appointment cannot be cancelled because its nursing plans have already been performed")]
    appointment_nursing_planification_has_already_been_performed,

    [Description("Appointment cannot be cancelled because it has already been billed")]
    appointment_has_already_been_billed,

    [Description("Appointment cannot be cancelled because the time limit for doing so has been exceeded")]
    reached_maximum_cancellation_time,

    /// <summary>
    /// The last two codes concern the linked teleconsultation: either aborting it failed or it
    /// wasn't found.
    /// </summary>
    [Description("An error occurred while attempting to abort the teleconsultation")]
    failed_aborting_teleconsultation,

    [Description("Teleconsultation doesn't exist")]
    invalid_teleconsultation
}
