/*
 * Pairs an episode identifier with the type of that identifier; the constructor sets both, and
 * public setters allow later changes.
 */
namespace SeldeZo.Domain.AnatomicPathology.Models
{
	public class AnatomicPathologyClinicalEpisode
	{
		public AnatomicPathologyClinicalEpisode(string episodeIdentifier, string episodeIdentifierType)
		{
			EpisodeIdentifier = episodeIdentifier;
			EpisodeIdentifierType = episodeIdentifierType;
		}

		public string EpisodeIdentifier { get; set; }
		public string EpisodeIdentifierType { get; set; }
	}
}
