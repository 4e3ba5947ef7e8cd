/*
 * Eight codes numbered by position: unknown_error leads at 0, which makes it the default, and
 * invalid_teleconsultation ends at 7. Inserting a member before the end renumbers every member
 * after it.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CancelAppointment
{
    public enum CancelAppointmentCommandErrorCode
    {
        unknown_error,
        invalid_appointment,
        appointment_presence_state_does_not_allow_cancellation,
        appointment_nursing_planification_has_already_been_performed,
        appointment_has_already_been_billed,
        reached_maximum_cancellation_time,
        failed_aborting_teleconsultation,
        invalid_teleconsultation
    }
}
