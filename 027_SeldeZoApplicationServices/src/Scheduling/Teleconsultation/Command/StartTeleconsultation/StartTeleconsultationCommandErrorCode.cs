/*
 * Three codes: invalid_teleconsultation is 0 and the default, invalid_teleconsultation_state is 1,
 * and invalid_soap is 2.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartTeleconsultation
{
    public enum StartTeleconsultationCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_teleconsultation_state,
        invalid_soap
    }
}
