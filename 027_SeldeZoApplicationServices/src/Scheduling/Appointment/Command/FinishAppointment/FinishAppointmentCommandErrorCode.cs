/*
 * Single-member enum, so invalid_appointment is 0 and is also the type's default value.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.FinishAppointment
{
    public enum FinishAppointmentCommandErrorCode
    {
        invalid_appointment
    }
}
