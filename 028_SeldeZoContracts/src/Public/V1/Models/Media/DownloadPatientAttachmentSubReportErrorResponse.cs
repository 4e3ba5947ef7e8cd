/*
 * Error response for patient attachment sub-report downloads. The constructor only forwards the
 * message and the params details, which may be empty, to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Media
{
    using System.ComponentModel.DataAnnotations;
    using API.Responses;

    public class DownloadPatientAttachmentSubReportErrorResponse : ErrorResponse<DownloadPatientAttachmentSubReportErrorCode>
    {
        public DownloadPatientAttachmentSubReportErrorResponse(string message, params ErrorDetail<DownloadPatientAttachmentSubReportErrorCode>[] details) : base(message, details)
        {
        }
    }
}
