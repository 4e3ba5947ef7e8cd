/*
 * Lists the failures when updating an episode's treatment data; after unknown_error come the
 * episode, person and organization lookups, then one code for each text field, such as the
 * hospital and clinic names, family doctor and process ids.
 */
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ExternalInformation.EpisodeTreatmentInformation
{
    /// <summary>
    /// Values run from unknown_error at 0 to invalid_reference_hospital_name at 10, so inserting a
    /// member shifts every value after it.
    /// </summary>
    public enum UpdateEpisodeTreatmentInformationCommandErrorCode
    {
        unknown_error,
        invalid_hemodialysis_episode,
        invalid_person,
        invalid_organization,
        invalid_hospital_name,
        invalid_family_doctor,
        invalid_clinic_name,
        invalid_clinic_group_name,
        invalid_external_processId,
        invalid_gid_processId,
        invalid_reference_hospital_name
    }
}
