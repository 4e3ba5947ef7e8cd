// wsdl.exe-style data types that the BillingIntegrationsServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.BillingIntegrationsService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/billingintegrations/")]
    [System.Serializable]
    public partial class BillingDocumentDetail {
        /// <summary>
        /// One item line with a date, item code and name, Quantity and TotalValue. Both amounts are
        /// decimal, so values such as 0.1 are held exactly, and nothing here checks TotalValue
        /// against Quantity.
        /// </summary>
        private System.DateTime dateField;
        public System.DateTime Date { get { return this.dateField; } set { this.dateField = value; } }
        private string itemCodeField;
        public string ItemCode { get { return this.itemCodeField; } set { this.itemCodeField = value; } }
        private string itemNameField;
        public string ItemName { get { return this.itemNameField; } set { this.itemNameField = value; } }
        private decimal quantityField;
        public decimal Quantity { get { return this.quantityField; } set { this.quantityField = value; } }
        private decimal totalValueField;
        public decimal TotalValue { get { return this.totalValueField; } set { this.totalValueField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/billingintegrations/")]
    [System.Serializable]
    public partial class BillingDocumentDetailsResponse {
        /// <summary>
        /// Success defaults to false, so a reply without that element reads as failed. Details is
        /// null until assigned, and XmlSerializer leaves a null array out.
        /// </summary>
        private global::GarvaTec.LegacyServices.BillingIntegrationsService.BillingDocumentDetail[] detailsField;
        public global::GarvaTec.LegacyServices.BillingIntegrationsService.BillingDocumentDetail[] Details { get { return this.detailsField; } set { this.detailsField = value; } }
        private bool successField;
        public bool Success { get { return this.successField; } set { this.successField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/billingintegrations/")]
    [System.Serializable]
    public partial class IssueReceiptError {
        /// <summary>
        /// Code defaults to Unexpected, the zero member of IssueReceiptErrors; Message is free
        /// text.
        /// </summary>
        private global::GarvaTec.LegacyServices.BillingIntegrationsService.IssueReceiptErrors codeField;
        public global::GarvaTec.LegacyServices.BillingIntegrationsService.IssueReceiptErrors Code { get { return this.codeField; } set { this.codeField = value; } }
        private string messageField;
        public string Message { get { return this.messageField; } set { this.messageField = value; } }
    }
    /// <summary>
    /// Twenty members numbered 0 to 19 without gaps and with no XmlTypeAttribute. They travel as
    /// their names, so renaming a member changes the XML while renumbering does not.
    /// </summary>
    public enum IssueReceiptErrors { Unexpected=0, BillingSequenceMissingConfiguration=1, InvalidBillingSequence=2, OrganicUnitNotFromOrganization=3, InvalidPaymentMode=4, BankTransferWithoutBankInformation=5, ReceiptDateCantBeOlderThanDocumentsToBeSettled=6, ReceiptDateCantBeOlderThanLastReceiptInSameSerie=7, SelectedCreditDocumentsVatValueCantBeSuperiorToDocumentsToBeSettledVatValue=8, ReceiptValueIsInferiorToSelectedCreditDocumentsValue=9, AuthenticatedUserDontHavePermissionToIssueThisReceipt=10, SystemDateIsInferiorToLastReceiptDate=11, AuthenticatedUserDontHaveAccessToReceiptOrganization=12, FailedQRCodeOrATCUD=13, PrintDocumentNotFromOrganization=14, PrintDocumentNotReceiptType=15, InvalidInvoice=16, AlreadyPayedInvoice=17, AnulledInvoice=18, ErrorPrintingReceipt=19 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/billingintegrations/")]
    [System.Serializable]
    public partial class IssueReceiptRequest {
        /// <summary>
        /// BillingSequenceId is the only Nullable member, so it alone can be left unset; the other
        /// ids are ints and UserId is a Guid, all always serialized. PaymentMethod is a bare int,
        /// not an enum, so no range is enforced here.
        /// </summary>
        private System.Nullable<int> billingSequenceIdField;
        public System.Nullable<int> BillingSequenceId { get { return this.billingSequenceIdField; } set { this.billingSequenceIdField = value; } }
        private System.DateTime dateField;
        public System.DateTime Date { get { return this.dateField; } set { this.dateField = value; } }
        private int invoiceIdField;
        public int InvoiceId { get { return this.invoiceIdField; } set { this.invoiceIdField = value; } }
        private int organicUnitIdField;
        public int OrganicUnitId { get { return this.organicUnitIdField; } set { this.organicUnitIdField = value; } }
        private int organizationIdField;
        public int OrganizationId { get { return this.organizationIdField; } set { this.organizationIdField = value; } }
        private int paymentMethodField;
        public int PaymentMethod { get { return this.paymentMethodField; } set { this.paymentMethodField = value; } }
        private System.Guid userIdField;
        public System.Guid UserId { get { return this.userIdField; } set { this.userIdField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/billingintegrations/")]
    [System.Serializable]
    public partial class IssueReceiptResult {
        /// <summary>
        /// Error is a reference and ReceiptId is Nullable, so either can be absent. The type itself
        /// does not say which combination marks an issued receipt.
        /// </summary>
        private global::GarvaTec.LegacyServices.BillingIntegrationsService.IssueReceiptError errorField;
        public global::GarvaTec.LegacyServices.BillingIntegrationsService.IssueReceiptError Error { get { return this.errorField; } set { this.errorField = value; } }
        private System.Nullable<int> receiptIdField;
        public System.Nullable<int> ReceiptId { get { return this.receiptIdField; } set { this.receiptIdField = value; } }
        private string receiptNumberField;
        public string ReceiptNumber { get { return this.receiptNumberField; } set { this.receiptNumberField = value; } }
    }
}
