using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile
{
    /// <summary>
    /// Error wrapper returned when a sociodemographic profile update fails.
    /// </summary>
    public class UpdateSociodemographicProfileErrorResponse : ErrorResponse<UpdateSociodemographicProfileErrorCode>
    {
        public UpdateSociodemographicProfileErrorResponse(string message, params ErrorDetail<UpdateSociodemographicProfileErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
