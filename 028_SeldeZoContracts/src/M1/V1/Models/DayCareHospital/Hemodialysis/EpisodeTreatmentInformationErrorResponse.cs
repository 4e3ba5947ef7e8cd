/*
 * Error payload for reading episode treatment information, typed by
 * EpisodeTreatmentInformationErrorCode, with an optional trailing list of error details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class EpisodeTreatmentInformationErrorResponse : ErrorResponse<EpisodeTreatmentInformationErrorCode>
    {
        public EpisodeTreatmentInformationErrorResponse(string message, params ErrorDetail<EpisodeTreatmentInformationErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
