/*
 * Lists the EDI status change failures; document_forbidden_access (1) is an access failure, kept
 * apart from a bad document type (2).
 */
namespace SeldeZo.Application.Services.Billing.Documents.Command.ChangeEdiDocumentStatus
{
    public enum ChangeEdiDocumentStatusCommandErrorCode
    {
        unknown_error,
        document_forbidden_access,
        invalid_billing_document_type
    }
}
