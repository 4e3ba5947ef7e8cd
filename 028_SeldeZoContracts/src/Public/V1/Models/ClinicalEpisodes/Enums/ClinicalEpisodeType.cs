/*
 * Types of episode; Ambulatory, with value 3, is the only defined member.
 */
namespace SeldeZo.Contracts.Public.V1.Models.ClinicalEpisodes.Enums
{
    public enum ClinicalEpisodeType
    {
        Ambulatory = 3,
    }
}
