/*
 * Patient billing document types, numbered from INVOICE = 1 to CREDITNODE = 7, leaving 0 unnamed.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
    public enum BillingPatientDocumentType
    {
        INVOICE = 1,
        DEBITNOTE,
        RECEIPT,
        ADVANCEINVOICE,
        DEVOLUTION,
        PAYMENT,
        CREDITNODE
    }
}
