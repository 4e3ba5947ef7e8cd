/*
 * Lists the receipt issuing failures: billing sequence setup, organic unit and payment mode,
 * receipt dates checked against settled documents and earlier receipts, credit document VAT and
 * value limits, user permission and access, QR code or ATCUD generation, print document checks,
 * and invoice state.
 */
namespace SeldeZo.Application.Services.Billing.Receipt.Command.IssueReceipt
{
    public enum IssueReceiptCommandErrorCode
    {
        /// <summary>
        /// Because unexpected is declared first, it is 0 and the default value; unknown_error is a
        /// separate member further down, with the value 20.
        /// </summary>
        unexpected,
        billing_sequence_missing_configuration,
        invalid_billing_sequence,
        organic_unit_not_from_organization,
        invalid_payment_mode,
        bank_transfer_without_bank_information,
        receipt_date_cant_be_older_than_documents_to_be_settled,
        receipt_date_cant_be_older_than_last_receipt_in_same_serie,
        selected_credit_documents_vat_value_cant_be_superior_to_documents_to_be_settled_vat_value,
        receipt_value_is_inferior_to_selected_credit_documents_value,
        authenticated_user_dont_have_permission_to_issue_this_receipt,
        system_date_is_inferior_to_last_receipt_date,
        authenticated_user_dont_have_access_to_receipt_organization,
        failed_qrcode_or_atcud,
        print_document_not_from_organization,
        print_document_not_receipt_type,
        invalid_invoice,
        already_payed_invoice,
        anulled_invoice,
        error_printing_receipt,
        unknown_error,
        invalid_organization_id
    }
}
