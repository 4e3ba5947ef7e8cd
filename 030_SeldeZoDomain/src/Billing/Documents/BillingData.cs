/*
 * Two billing document enums: patient document types numbered explicitly 1 to 7, and a general
 * document type using implicit values 0 and 1.
 */
using SeldeZo.Domain.ClinicalEpisodes.Models;

namespace SeldeZo.Domain.Billing.Documents
{
    public enum BillingPatientDocumentType
    {
        INVOICE = 1,
        DEBITNOTE = 2,
        RECEIPT = 3,
        ADVANCEINVOICE = 4,
        DEVOLUTION = 5,
        PAYMENT = 6,
        CREDITNODE = 7
    }

    public enum BillingDocumentType
    {
        INVOICE,
        CREDIT_NOTE
    }
}
