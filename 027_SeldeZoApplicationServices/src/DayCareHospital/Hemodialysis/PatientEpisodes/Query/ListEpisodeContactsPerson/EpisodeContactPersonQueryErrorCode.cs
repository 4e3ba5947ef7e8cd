/*
 * Lists the contact list query failures; only an unknown episode has its own value, 1.
 */
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson
{
    public enum EpisodeContactPersonQueryErrorCode
    {
        unknown_error,
        invalid_hemodialysis_episode
    }
}
