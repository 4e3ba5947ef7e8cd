/*
 * Holds the id of a surgery episode, null if none was set.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class SurgeryEpisodeResult
    {
        public int? EpisodeId { get; set; }
    }
}
