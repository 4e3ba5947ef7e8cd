/*
 * Three codes: invalid_teleconsultation is 0 and the default, invalid_file is 1, and
 * invalid_teleconsultation_state is 2.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddTeleconsultationFile
{
    public enum AddTeleconsultationFileCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_file,
        invalid_teleconsultation_state
    }
}
