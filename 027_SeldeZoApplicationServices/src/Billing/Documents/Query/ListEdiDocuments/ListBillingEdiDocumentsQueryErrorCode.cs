/*
 * Lists the EDI document list failures, with the same three members in the same order as the EDI
 * info query enum.
 */
namespace SeldeZo.Application.Services.Billing.Documents.Query.ListEdiDocuments
{
    public enum ListBillingEdiDocumentsQueryErrorCode
    {
        unknown_error,
        invalid_billing_document_type,
        invalid_organization_id
    }
}
