/*
 * Error payload for updating episode treatment information, typed by
 * UpdateEpisodeTreatmentInformationErrorCode, with zero or more details after the message.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class UpdateEpisodeTreatmentInformationErrorResponse : ErrorResponse<UpdateEpisodeTreatmentInformationErrorCode>
    {
        public UpdateEpisodeTreatmentInformationErrorResponse(string message, params ErrorDetail<UpdateEpisodeTreatmentInformationErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
