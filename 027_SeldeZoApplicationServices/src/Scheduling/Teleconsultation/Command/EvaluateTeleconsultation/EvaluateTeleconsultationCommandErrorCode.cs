/*
 * Single member invalid_teleconsultation, value 0 and the default.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.EvaluateTeleconsultation
{
    public enum EvaluateTeleconsultationCommandErrorCode
    {
        invalid_teleconsultation
    }
}
