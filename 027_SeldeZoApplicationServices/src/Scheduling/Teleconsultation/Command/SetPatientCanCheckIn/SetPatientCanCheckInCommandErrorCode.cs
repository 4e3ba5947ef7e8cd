/*
 * invalid_teleconsultation is 0 and the default; invalid_teleconsultation_type is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientCanCheckIn
{
    public enum SetPatientCanCheckInCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_teleconsultation_type
    }
}
