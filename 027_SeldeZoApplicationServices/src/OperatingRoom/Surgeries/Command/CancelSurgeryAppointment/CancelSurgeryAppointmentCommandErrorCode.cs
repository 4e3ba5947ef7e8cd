/*
 * Failure codes for cancelling a surgery appointment; the four rules from the presence state to
 * the maximum cancellation time also appear in the general appointment codes, in the same order,
 * but with different numbers.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.CancelSurgeryAppointment
{
    public enum CancelSurgeryAppointmentCommandErrorCode
    {
        unknown_error,
        invalid_appointment,
        invalid_episode,
        appointment_presence_state_does_not_allow_cancellation,
        appointment_nursing_planification_has_already_been_performed,
        appointment_has_already_been_billed,
        reached_maximum_cancellation_time
    }
}
