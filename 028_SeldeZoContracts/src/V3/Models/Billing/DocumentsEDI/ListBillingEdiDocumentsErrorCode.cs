namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    using System.ComponentModel;

    /// <summary>
    /// List billing edi documents error code
    /// </summary>
    public enum ListBillingEdiDocumentsErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid billing document type
        /// </summary>
        [Description("Invalid billing document type")]
        invalid_billing_document_type,

        /// <summary>
        /// Invalid organization id
        /// </summary>
        [Description("Invalid organization id")]
        invalid_organization_id,
    }
}
