/*
 * Two members: unknown_error is 0 and the default, and invalid_appointment is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.FinishAppointment
{
    public enum FinishAppointmentCommandErrorCode
    {
        unknown_error,
        invalid_appointment
    }
}
