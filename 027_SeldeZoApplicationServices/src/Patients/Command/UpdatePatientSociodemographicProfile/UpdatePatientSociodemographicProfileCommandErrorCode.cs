/*
 * Failure codes for updating the sociodemographic profile, one for each field that can be
 * rejected, from the performance scale through housing, education, employment and professions to
 * free time, social response and partner name; unknown_error is 0.
 */
namespace SeldeZo.Application.Services.Patients.Command.UpdatePatientSociodemographicProfile
{
    public enum UpdatePatientSociodemographicProfileCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_karnofsky_performance_scale,
        invalid_habitation_confort_level,
        invalid_habitation_type,
        invalid_marital_status,
        invalid_education_level,
        invalid_employment_status,
        invalid_profession,
        invalid_partner_profession,
        invalid_free_time_activities,
        invalid_social_response,
        invalid_partner_name
    }
}
