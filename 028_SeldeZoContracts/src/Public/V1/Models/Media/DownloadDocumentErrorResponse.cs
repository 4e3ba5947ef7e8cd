/*
 * Error response for document downloads; the constructor forwards the message and any number of
 * coded details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Media
{
    using API.Responses;

    public class DownloadDocumentErrorResponse : ErrorResponse<DownloadDocumentErrorCode>
    {
        public DownloadDocumentErrorResponse(string message, params ErrorDetail<DownloadDocumentErrorCode>[] details) : base(message, details)
        {
        }
    }
}
