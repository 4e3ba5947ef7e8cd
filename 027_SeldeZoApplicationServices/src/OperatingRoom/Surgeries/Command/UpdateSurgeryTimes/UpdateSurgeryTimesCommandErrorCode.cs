/*
 * Failure codes for updating surgery times, ending with an invalid event time.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.UpdateSurgeryTimes
{
    public enum UpdateSurgeryTimesCommandErrorCode
    {
        invalid_episode,
        invalid_surgery_state,
        invalid_surgery_event_time
    }
}
