/*
 * Success payload wrapping a GetSociodemographicProfile model; the message may be omitted, and it
 * then defaults to null.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile
{
    public class PatientSociodemographicProfileResponse : SuccessResponse<GetSociodemographicProfile>
    {
        public PatientSociodemographicProfileResponse(GetSociodemographicProfile model,
            string message = null)
            : base(model, message)
        {
        }
    }
}
