namespace SeldeZo.Contracts.V3.Models.Billing
{
    /// <summary>
    /// Type of billing document types
    /// </summary>
    public enum BillingDocumentType
    {
        /// <summary>
        /// Invoice
        /// </summary>
        INVOICE,

        /// <summary>
        /// Credit note
        /// </summary>
        CREDIT_NOTE,
    }
}
