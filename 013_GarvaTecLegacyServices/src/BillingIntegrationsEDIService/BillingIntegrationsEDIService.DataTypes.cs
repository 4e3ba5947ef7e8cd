// wsdl.exe-style data types that the BillingIntegrationsEDIServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.BillingIntegrationsEDIService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/billingintegrationsedi/")]
    [System.Serializable]
    public partial class EDIDocumentResult {
        private string errorMessageField;
        public string ErrorMessage { get { return this.errorMessageField; } set { this.errorMessageField = value; } }
        private bool sucessField;
        public bool Sucess { get { return this.sucessField; } set { this.sucessField = value; } }
        private string ublField;
        public string Ubl { get { return this.ublField; } set { this.ublField = value; } }
    }
}
