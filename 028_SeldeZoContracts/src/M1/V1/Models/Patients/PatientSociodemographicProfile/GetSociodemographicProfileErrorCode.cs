/*
 * Lists the reasons that reading a patient's sociodemographic profile can fail. unknown_error is 0
 * and invalid_patient is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile
{
    public enum GetSociodemographicProfileErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid patient")]
        invalid_patient,
    }
}
