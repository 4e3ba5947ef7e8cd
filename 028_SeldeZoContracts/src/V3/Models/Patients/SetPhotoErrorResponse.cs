/*
 * Error response typed by SetPhotoErrorCode that forwards its message and details to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class SetPhotoErrorResponse : ErrorResponse<SetPhotoErrorCode>
    {
        public SetPhotoErrorResponse(string message, params ErrorDetail<SetPhotoErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
