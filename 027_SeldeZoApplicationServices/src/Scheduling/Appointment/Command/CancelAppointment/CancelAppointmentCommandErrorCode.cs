/*
 * Failure codes for cancelling an appointment, covering the appointment and reason, aborting a
 * teleconsultation and its state, unscheduling, a device check and the four blocking rules shared
 * with surgery cancellation; unknown_error is 0.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CancelAppointment
{
    public enum CancelAppointmentCommandErrorCode
    {
        unknown_error,
        invalid_appointment,
        invalid_cancel_reason,
        failed_aborting_teleconsultation,
        appointment_presence_state_does_not_allow_cancellation,
        appointment_nursing_planification_has_already_been_performed,
        appointment_has_already_been_billed,
        reached_maximum_cancellation_time,
        invalid_teleconsultation_state,
        error_unscheduling_appointment,
        invalid_device
    }
}
