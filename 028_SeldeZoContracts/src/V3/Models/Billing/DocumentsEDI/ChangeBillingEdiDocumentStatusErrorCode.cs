namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    using System.ComponentModel;

    /// <summary>
    /// Change edi document status error code
    /// </summary>
    public enum ChangeBillingEdiDocumentStatusErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Document forbidden access
        /// </summary>
        [Description("Document forbidden access")]
        document_forbidden_access,

        /// <summary>
        /// Invalid billing document type
        /// </summary>
        [Description("Invalid billing document type")]
        invalid_billing_document_type,
    }
}
