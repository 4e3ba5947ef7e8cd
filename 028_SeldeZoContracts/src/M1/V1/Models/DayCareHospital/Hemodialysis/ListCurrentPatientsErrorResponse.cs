/*
 * Error payload for listing current hemodialysis patients, with a message followed by zero or more
 * typed error details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListCurrentPatientsErrorResponse : ErrorResponse<ListCurrentPatientsErrorCode>
    {
        public ListCurrentPatientsErrorResponse(string message, params ErrorDetail<ListCurrentPatientsErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
