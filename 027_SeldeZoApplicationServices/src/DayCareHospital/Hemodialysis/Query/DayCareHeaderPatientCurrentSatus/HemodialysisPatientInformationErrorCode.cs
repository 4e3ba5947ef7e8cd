/*
 * With a single member, patient_doesnt_have_open_hemodialysis_episode is 0 and also the default
 * value of the enum.
 */
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.DayCareHeaderPatientCurrentSatus
{
    public enum HemodialysisPatientInformationErrorCode
    {
        patient_doesnt_have_open_hemodialysis_episode
    }
}
