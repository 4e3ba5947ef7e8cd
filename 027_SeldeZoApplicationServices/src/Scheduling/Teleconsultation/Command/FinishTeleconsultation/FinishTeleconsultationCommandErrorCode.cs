/*
 * invalid_teleconsultation is 0 and the default; error_finishing_teleconsultation is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.FinishTeleconsultation
{
    public enum FinishTeleconsultationCommandErrorCode
    {
        invalid_teleconsultation,
        error_finishing_teleconsultation
    }
}
