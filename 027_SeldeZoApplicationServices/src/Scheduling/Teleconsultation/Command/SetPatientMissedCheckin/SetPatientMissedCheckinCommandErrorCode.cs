/*
 * Three codes numbered 0 to 2: invalid_teleconsultation is the default, and
 * invalid_teleconsultation_state is last at 2.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientMissedCheckin
{
    public enum SetPatientMissedCheckinCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_teleconsultation_type,
        invalid_teleconsultation_state
    }
}
