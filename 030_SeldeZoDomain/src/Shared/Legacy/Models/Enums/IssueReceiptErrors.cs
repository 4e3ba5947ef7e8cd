/*
 * Reasons issuing a receipt can fail. They cover billing sequence setup, payment mode, date order
 * against the settled documents and earlier receipts, credit-document values, user permissions,
 * fiscal codes and printing.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum IssueReceiptErrors
    {
        /// <summary>
        /// Unexpected is 0, so a default value reads as an unexpected error rather than as any
        /// specific cause.
        /// </summary>
        Unexpected,
        BillingSequenceMissingConfiguration,
        InvalidBillingSequence,
        OrganicUnitNotFromOrganization,
        InvalidPaymentMode,
        BankTransferWithoutBankInformation,
        ReceiptDateCantBeOlderThanDocumentsToBeSettled, 
        ReceiptDateCantBeOlderThanLastReceiptInSameSerie,
        SelectedCreditDocumentsVatValueCantBeSuperiorToDocumentsToBeSettledVatValue,
        ReceiptValueIsInferiorToSelectedCreditDocumentsValue,
        AuthenticatedUserDontHavePermissionToIssueThisReceipt,
        SystemDateIsInferiorToLastReceiptDate,
        AuthenticatedUserDontHaveAccessToReceiptOrganization,
        FailedQRCodeOrATCUD,
        PrintDocumentNotFromOrganization,
        PrintDocumentNotReceiptType,
        InvalidInvoice,
        AlreadyPayedInvoice,
        AnulledInvoice,
        ErrorPrintingReceipt
    }
}
