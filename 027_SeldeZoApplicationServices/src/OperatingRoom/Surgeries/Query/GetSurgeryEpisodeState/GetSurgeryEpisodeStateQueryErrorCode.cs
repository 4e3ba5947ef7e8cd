/*
 * Single failure code for reading a surgery episode's state.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.GetSurgeryEpisodeState
{
    public enum GetSurgeryEpisodeStateQueryErrorCode
    {
        invalid_episode
    }
}
