/*
 * A boolean state paired with the SurgeryEpisodeStateType it applies to.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class SurgeryEpisodeState
    {
        public bool State { get; set; }

        public SurgeryEpisodeStateType Type { get; set; }
    }
}
