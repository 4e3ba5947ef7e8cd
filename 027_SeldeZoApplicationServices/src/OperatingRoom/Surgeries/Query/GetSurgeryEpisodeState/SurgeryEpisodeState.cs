/*
 * Holds the three yes/no flags returned for an episode, each false by default.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.GetSurgeryEpisodeState
{
    public class SurgeryEpisodeState
    {
        public bool IsScheduled { get; set; }
        public bool IsAuthorized { get; set; }
        public bool IsConsented { get; set; }
    }
}
