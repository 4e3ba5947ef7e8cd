/*
 * Error payload for reading a sociodemographic profile, typed by
 * GetSociodemographicProfileErrorCode, with an optional list of error details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile
{
    public class PatientSociodemographicProfileErrorResponse : ErrorResponse<GetSociodemographicProfileErrorCode>
    {
        public PatientSociodemographicProfileErrorResponse(string message, params ErrorDetail<GetSociodemographicProfileErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
