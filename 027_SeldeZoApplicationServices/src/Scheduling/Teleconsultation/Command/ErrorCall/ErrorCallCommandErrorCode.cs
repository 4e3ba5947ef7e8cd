/*
 * Single member invalid_teleconsultation, value 0 and the default.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ErrorCall
{
    public enum ErrorCallCommandErrorCode
    {
        invalid_teleconsultation
    }
}
