/*
 * Three codes: invalid_teleconsultation is 0 and the default, invalid_teleconsultation_state is 1,
 * and invalid_device is 2.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientRingingCall
{
    public enum RegisterPatientRingingCallCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_teleconsultation_state,
        invalid_device
    }
}
