/*
 * Failure codes for issuing a billing receipt, each pinned to an explicit number from 0 to 21 and
 * given a readable Description. The explicit values keep each code's number fixed if members are
 * moved, so a new code should take the next unused number, 22, rather than reuse one.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Receipt
{
    public enum BillingReceiptErrorCode
    {
        /// <summary>
        /// unexpected is 0, the default of an unset value of this enum, so a result that was never
        /// assigned reads as unexpected rather than unknown_error.
        /// </summary>
        [Description("unexpected")]
        unexpected = 0,

        /// <summary>
        /// For this member and the next, the Description text repeats the member name instead of
        /// giving a sentence.
        /// </summary>
        [Description("billing_sequence_missing_configuration")]
        billing_sequence_missing_configuration = 1,

        [Description("invalid_billing_sequence")]
        invalid_billing_sequence = 2,

        [Description("Organic unit not from organization")]
        organic_unit_not_from_organization = 3,
        
        [Description("Invalid payment mode")]
        invalid_payment_mode = 4,

        [Description("Bank transfer without bank information")]
        bank_transfer_without_bank_information = 5,

        [Description("Receipt date cant be older than documents to be settled")]
        receipt_date_cant_be_older_than_documents_to_be_settled = 6,

        [Description("Receiptdate cant be older than last receipt in same serie")]
        receipt_date_cant_be_older_than_last_receipt_in_same_serie = 7,

        [Description("Selected credit documents vat value cant be superior to documents to be settled vat value")]
        selected_credit_documents_vat_value_cant_be_superior_to_documents_to_be_settled_vat_value = 8,

        [Description("Receipt value is inferior to selected credit documents value")]
        receipt_value_is_inferior_to_selected_credit_documents_value = 9,

        [Description("Authenticated user dont have permission to issue this receipt")]
        authenticated_user_dont_have_permission_to_issue_this_receipt = 10,

        [Description("System date is inferior to last receipt date")]
        system_date_is_inferior_to_last_receipt_date = 11,

        [Description("Authenticated user dont have access to receipt organization")]
        authenticated_user_dont_have_access_to_receipt_organization = 12,

        [Description("Failed qrcode or atcud")]
        failed_qrcode_or_atcud = 13,

        [Description("Print document not from organization")]
        print_document_not_from_organization = 14,

        [Description("Print document not receipt type")]
        print_document_not_receipt_type = 15,

        [Description("Invalid invoice")]
        invalid_invoice = 16,

        [Description("Already payed invoice")]
        already_payed_invoice = 17,

        [Description("Anulled invoice")]
        anulled_invoice = 18,

        [Description("Error printing receipt")]
        error_printing_receipt = 19,

        /// <summary>
        /// A second general-failure code, 20, alongside unexpected at 0; the two are separate
        /// values and compare as unequal.
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 20,

        [Description("Invalid organization id")]
        invalid_organization_id = 21
    }
}
