/*
 * Error body for photo requests; it forwards the message and zero or more GetPhotoErrorCode
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class GetPhotoErrorResponse : ErrorResponse<GetPhotoErrorCode>
    {
        public GetPhotoErrorResponse(string message, params ErrorDetail<GetPhotoErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
