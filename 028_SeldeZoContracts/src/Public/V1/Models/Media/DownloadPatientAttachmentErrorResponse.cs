/*
 * Error response for patient attachment downloads; it passes the message and zero or more coded
 * details straight to the base type.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Media
{
    using API.Responses;

    public class DownloadPatientAttachmentErrorResponse : ErrorResponse<DownloadPatientAttachmentErrorCode>
    {
        public DownloadPatientAttachmentErrorResponse(string message, params ErrorDetail<DownloadPatientAttachmentErrorCode>[] details) : base(message, details)
        {
        }
    }
}
