using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.HealthProfessionals
{
    /// <summary>
    /// Error envelope for reading a health professional's photo.
    /// </summary>
    public class GetHealthProfessionalPhotoErrorResponse : ErrorResponse<GetHealthProfessionalPhotoErrorCode>
    {
        public GetHealthProfessionalPhotoErrorResponse(string message, params ErrorDetail<GetHealthProfessionalPhotoErrorCode>[] details)
            : base(message, details) { }
    }
}
