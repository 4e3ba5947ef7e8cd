/*
 * Errors for episode treatment information requests: unknown_error 0, invalid_organization 1 and
 * invalid_hemodialysis_episode 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum EpisodeTreatmentInformationErrorCode
    {
        [Description("Unknown error")]
        unknown_error,

        [Description("Invalid organization")]
        invalid_organization,

        [Description("Invalid hemodialysis episode")]
        invalid_hemodialysis_episode
    }
}
