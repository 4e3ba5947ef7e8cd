/*
 * Success payload wrapping an EpisodeTreatmentInformation model; the message parameter is optional
 * and defaults to null.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class EpisodeTreatmentInformationResponse : SuccessResponse<EpisodeTreatmentInformation>
    {
        public EpisodeTreatmentInformationResponse(EpisodeTreatmentInformation model, string message = null)
            : base(model, message)
        {
        }
    }
}
