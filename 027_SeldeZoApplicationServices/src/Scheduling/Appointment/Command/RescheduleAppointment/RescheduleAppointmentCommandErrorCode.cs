/*
 * Nine codes with implicit values, running from invalid_appointment at 0 to invalid_device at 8,
 * so invalid_appointment is also the default of the type.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.RescheduleAppointment
{
    public enum RescheduleAppointmentCommandErrorCode
    {
        invalid_appointment,
        teleconsultation_not_found,
        invalid_teleconsultation_type,
        invalid_teleconsultation_state,
        error_transfering_appointment,
        invalid_schedule_owner,
        invalid_duration,
        invalid_app_user,
        invalid_device
    }
}
