using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Patients
{
    /// <summary>
    /// Error envelope for reading the app user's patient photo.
    /// </summary>
    public class GetPhotoErrorResponse : ErrorResponse<GetPhotoErrorCode>
    {
        public GetPhotoErrorResponse(string message, params ErrorDetail<GetPhotoErrorCode>[] details)
            : base(message, details) { }
    }
}
