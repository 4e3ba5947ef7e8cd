/*
 * Error codes for downloading a patient attachment, numbered by declaration order: unknown_error
 * 0, invalid_attachment 1, invalid_attachment_media_type 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Media;

public enum DownloadPatientAttachmentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Attachment doesn't exist")]
    invalid_attachment,
    [Description("Attachment media type is invalid")]
    invalid_attachment_media_type
}
