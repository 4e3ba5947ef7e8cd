/*
 * Lists the reasons that updating a patient's sociodemographic profile can fail. After
 * unknown_error and invalid_patient there is one code per checked field, each with message text in
 * a Description attribute.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile
{
    public enum UpdateSociodemographicProfileErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid Patient")]
        invalid_patient,
        /// <summary>
        /// Each field code takes its number from its position. invalid_karnofsky_performance_scale
        /// is 2 and invalid_partner_name, the last, is 12. Adding a code at the end leaves every
        /// other number unchanged.
        /// </summary>
        [Description("Invalid Karnofsky performance scale")]
        invalid_karnofsky_performance_scale,
        [Description("Invalid habitation confort level")]
        invalid_habitation_confort_level,
        [Description("Invalid habitation type")]
        invalid_habitation_type,
        [Description("Invalid marital status")]
        invalid_marital_status,
        [Description("Invalid education level")]
        invalid_education_level,
        [Description("Invalid employment status")]
        invalid_employment_status,
        [Description("Invalid profession")]
        invalid_profession,
        [Description("Invalid partner profession")]
        invalid_partner_profession,
        [Description("Invalid free time activities")]
        invalid_free_time_activities,
        [Description("Invalid social response")]
        invalid_social_response,
        [Description("Invalid partner name")]
        invalid_partner_name,
    }
}
