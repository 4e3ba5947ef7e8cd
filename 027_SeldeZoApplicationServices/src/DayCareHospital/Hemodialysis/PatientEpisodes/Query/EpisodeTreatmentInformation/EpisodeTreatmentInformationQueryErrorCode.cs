/*
 * Lists the treatment information query failures; the organization check (1) comes before the
 * episode check (2), while the update enum puts the episode at 1.
 */
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.EpisodeTreatmentInformation
{
    public enum EpisodeTreatmentInformationQueryErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_hemodialysis_episode
    }
}
