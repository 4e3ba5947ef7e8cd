/*
 * Error payload for cancelling a hemodialysis episode; the params array lets callers supply any
 * number of typed error details, or none.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class CancelHemodialysisEpisodeErrorResponse : ErrorResponse<CancelHemodialysisEpisodeErrorCode>
    {
        public CancelHemodialysisEpisodeErrorResponse(string message, params ErrorDetail<CancelHemodialysisEpisodeErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
