/*
 * Failure codes for rescheduling a surgery appointment, covering the appointment, its episode and
 * state, the transfer step, the schedule owner and the duration; unknown_error is the default.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RescheduleSurgeryAppointment
{
    public enum RescheduleSurgeryAppointmentCommandErrorCode
    {
        unknown_error,
        invalid_surgery_appointment,
        invalid_surgery_episode,
        invalid_surgery_appointment_state,
        error_transfering_surgery_appointment,
        invalid_schedule_owner,
        invalid_duration
    }
}
