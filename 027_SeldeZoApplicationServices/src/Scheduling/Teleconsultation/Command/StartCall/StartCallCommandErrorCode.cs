/*
 * invalid_teleconsultation is 0 and the default; patient_left_teleconsultation is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartCall
{
    public enum StartCallCommandErrorCode
    {
        invalid_teleconsultation,
        patient_left_teleconsultation
    }
}
