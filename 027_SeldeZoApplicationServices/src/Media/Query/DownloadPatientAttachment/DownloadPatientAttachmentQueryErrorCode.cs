/*
 * Failure codes for attachment download, rejecting the attachment and its media type under
 * separate codes.
 */
namespace SeldeZo.Application.Services.Media.Query.DownloadPatientAttachment
{
    public enum DownloadPatientAttachmentQueryErrorCode
    {
        unknown_error,
        invalid_attachment,
        invalid_attachment_media_type
    }
}
