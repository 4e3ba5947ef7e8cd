/*
 * Errors for fetching hemodialysis patient information; code 1 reports a patient with no open
 * hemodialysis episode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum HemodialysisPatientInformationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("The patient doesn't have an open hemodialysis episode")]
        patient_doesnt_have_open_hemodialysis_episode
    }
}
