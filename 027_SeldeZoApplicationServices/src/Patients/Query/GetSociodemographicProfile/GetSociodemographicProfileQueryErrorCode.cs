/*
 * Failure codes for reading a sociodemographic profile; unknown_error is the default.
 */
namespace SeldeZo.Application.Services.Patients.Query.GetSociodemographicProfile
{
    public enum GetSociodemographicProfileQueryErrorCode
    {
        unknown_error,
        invalid_patient
    }
}
