/*
 * Single member invalid_teleconsultation, value 0 and the default.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ChangeCommunicationChannel
{
    public enum ChangeCommunicationChannelCommandErrorCode
    {
        invalid_teleconsultation
    }
}
