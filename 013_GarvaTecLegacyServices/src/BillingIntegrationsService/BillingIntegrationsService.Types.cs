// Types of the BillingIntegrationsService proxy besides those the WCF contract carries.
namespace GarvaTec.LegacyServices.BillingIntegrationsService
{
    /// <summary>
    /// Declaration order gives Invoice=0 up to Receipt=3, so Invoice is the default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/billingintegrations/")]
    public enum BillingDocumentTypes { Invoice, CreditNote, DebitNote, Receipt }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/billingintegrations/")]
    public partial class BillingDocumentDetailsRequest {
        /// <summary>
        /// A new request with nothing set asks for an Invoice with BillingDocId 0.
        /// </summary>
        private BillingDocumentTypes billingDocTypeField;
        public BillingDocumentTypes BillingDocType { get { return this.billingDocTypeField; } set { this.billingDocTypeField = value; } }
        private int billingDocIdField;
        public int BillingDocId { get { return this.billingDocIdField; } set { this.billingDocIdField = value; } }
    }
}
