/*
 * Lists the document details query failures; invalid_billing_document_type has the value 1.
 */
namespace SeldeZo.Application.Services.Billing.Documents.Query.GetDocumentDetails
{
    public enum GetDocumentDetailsQueryErrorCode
    {
        unknown_error,
        invalid_billing_document_type
    }
}
