/*
 * Failure codes for sub-report download; the members match DownloadDocumentQueryErrorCode by name
 * and position, but the two are distinct types.
 */
namespace SeldeZo.Application.Services.Media.Query.DownloadPatientDocumentSubReport
{
    public enum DownloadPatientDocumentSubReportQueryErrorCode
    {
        unknown_error,
        invalid_document,
        error_generating_document
    }
}
