/*
 * Failure codes for document download, keeping an invalid document apart from an error while
 * generating it.
 */
namespace SeldeZo.Application.Services.Media.Query.DownloadDocument
{
    public enum DownloadDocumentQueryErrorCode
    {
        unknown_error,
        invalid_document,
        error_generating_document
    }
}
