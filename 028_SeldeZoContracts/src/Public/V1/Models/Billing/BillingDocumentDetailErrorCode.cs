/*
 * Failure codes for a billing document detail, with invalid_billing_document_type = 1 for an
 * invalid document type.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
    public enum BillingDocumentDetailErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid billing document type")]
        invalid_billing_document_type
    }
}
