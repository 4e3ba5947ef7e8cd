/*
 * Two-member enum: error_specialty_configuration is 0 and the default, and error_simulate_claim is
 * 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment
{
    public enum ScheduleTeleconsultationErrorCode
    {
        error_specialty_configuration,
        error_simulate_claim
    }
}
