/*
 * Cancellation failure codes placed in the CreateAppointment namespace; unknown_error is 5 here,
 * not 0, so the default value of this enum is error_specialty_configuration.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment
{
    public enum CancelAppointmentSchedulingErrorCode
    {
        error_specialty_configuration,
        error_simulate_claim,

        appointment_presence_state_does_not_allow_cancellation,
        appointment_nursing_planification_has_already_been_performed,
        appointment_has_already_been_billed,
        unknown_error,
        reached_maximum_cancellation_time
    }
}
