/*
 * Error payload for hemodialysis patient information requests; error details are passed as a
 * params array, so none or several may be given.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class HemodialysisPatientInformationErrorResponse : ErrorResponse<HemodialysisPatientInformationErrorCode>
    {
        public HemodialysisPatientInformationErrorResponse(string message, params ErrorDetail<HemodialysisPatientInformationErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
