/*
 * GetPhotoErrorCode error response; the message and optional params details go directly to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class GetPhotoErrorResponse : ErrorResponse<GetPhotoErrorCode>
    {
        public GetPhotoErrorResponse(string message, params ErrorDetail<GetPhotoErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
