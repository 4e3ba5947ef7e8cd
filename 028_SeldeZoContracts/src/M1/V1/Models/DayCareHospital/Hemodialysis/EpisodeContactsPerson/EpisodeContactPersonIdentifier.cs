/*
 * Carries the Id of a contact person; it has no JsonProperty, so a missing Id reads as 0.
 */
namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson
{
    public class EpisodeContactPersonIdentifier
    {
        public int Id { get; set; }
    }
}
