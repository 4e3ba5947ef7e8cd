namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.CancelHemodialysisEpisode
{
    /// <summary>
    /// Lists the episode cancellation failures: the organization lookup is 1, the episode lookup is
    /// 2, and error_cancelling_hemodialysis_episode is 3, for the cancel step itself.
    /// </summary>
    public enum CancelHemodialysisEpisodeCommandErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_hemodialysis_episode,
        error_cancelling_hemodialysis_episode
    }
}
