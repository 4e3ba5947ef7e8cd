/*
 * Six codes numbered 0 to 5: invalid_teleconsultation is 0 and the default, and invalid_device,
 * the last member, is 5.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.LeaveTeleconsultationForNow
{
    public enum LeaveTeleconsultationForNowCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_teleconsultation_state,
        invalid_teleconsultation_type,
        invalid_leave_reason,
        error_leaving_remote_waiting_room,
        invalid_device

    }
}
