namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    using System.ComponentModel;

    /// <summary>
    /// Get edi document info error code
    /// </summary>
    public enum GetEdiDocumentInfoErrorCode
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
