/*
 * Error codes for downloading a document. The enum keeps a generation failure,
 * error_generating_document (2), apart from both unknown_error (0) and a missing document (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Media;

public enum DownloadDocumentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Document doesn't exist")]
    invalid_document,
    [Description("An error occurred while attempting to generate document")]
    error_generating_document
}
