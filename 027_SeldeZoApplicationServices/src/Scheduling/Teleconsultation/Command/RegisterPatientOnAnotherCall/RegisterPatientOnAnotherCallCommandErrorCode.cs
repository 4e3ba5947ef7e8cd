/*
 * Three codes numbered 0 to 2: invalid_teleconsultation is the default, then
 * invalid_teleconsultation_state, then invalid_device.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientOnAnotherCall
{
    public enum RegisterPatientOnAnotherCallCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_teleconsultation_state,
        invalid_device
    }
}
