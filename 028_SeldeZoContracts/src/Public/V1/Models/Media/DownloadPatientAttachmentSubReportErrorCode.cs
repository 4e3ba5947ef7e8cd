/*
 * Error codes for downloading an attachment sub-report. They use the same names and values, 0 to
 * 2, as DownloadPatientAttachmentErrorCode, but form a separate type.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Media;

public enum DownloadPatientAttachmentSubReportErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Attachment doesn't exist")]
    invalid_attachment,
    [Description("Attachment media type is invalid")]
    invalid_attachment_media_type
}
