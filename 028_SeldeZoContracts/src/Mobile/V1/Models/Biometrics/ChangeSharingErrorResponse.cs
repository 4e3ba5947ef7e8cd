/*
 * Packages a failure message plus any ChangeSharingErrorCode details into the shared ErrorResponse
 * shape for sharing changes.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics
{
    public class ChangeSharingErrorResponse : ErrorResponse<ChangeSharingErrorCode>
    {
        public ChangeSharingErrorResponse(string message, params ErrorDetail<ChangeSharingErrorCode>[] details) : base(message, details)
        {
        }
    }
}
