/*
 * Billing document type with INVOICE = 0 and CREDIT_NOTE = 1. A plain numeric cast of CREDIT_NOTE
 * to BillingPatientDocumentType gives INVOICE.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
    public enum BillingDocumentType
    {
        INVOICE = 0,
        CREDIT_NOTE = 1
    }
}
