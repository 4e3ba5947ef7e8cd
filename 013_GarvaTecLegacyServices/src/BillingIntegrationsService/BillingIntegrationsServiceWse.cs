// The BillingIntegrationsServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.BillingIntegrationsService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BillingIntegrationsServiceSoap", Namespace="http://www.garvatec.net/billingintegrations/")]
    public partial class BillingIntegrationsServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Builds the proxy with its endpoint read from application settings, so each new instance
        /// targets whatever address that setting holds when the constructor runs. Assigning Url
        /// afterwards changes only that instance.
        /// </summary>
        public BillingIntegrationsServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_BillingIntegrationsService_BillingIntegrationsService;
        }

        /// <summary>
        /// The SOAP action and the request and response namespaces must match the service binding.
        /// Literal use with wrapped parameters sends the request object inside an element named
        /// after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrations/GetBillingDocumentDetails", RequestNamespace="http://www.garvatec.net/billingintegrations/", ResponseNamespace="http://www.garvatec.net/billingintegrations/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BillingDocumentDetailsResponse GetBillingDocumentDetails(BillingDocumentDetailsRequest request) {
            // The operation name given to Invoke matches both this method's name and the tail of
            // its SOAP action. The argument array carries the single request.
            object[] results = this.Invoke("GetBillingDocumentDetails", new object[] {
                    request});
            // Slot 0 of the returned array holds the deserialized return value. A value of any
            // other type makes this cast throw InvalidCastException.
            return ((BillingDocumentDetailsResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrations/IssueReceipt", RequestNamespace="http://www.garvatec.net/billingintegrations/", ResponseNamespace="http://www.garvatec.net/billingintegrations/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IssueReceiptResult IssueReceipt(IssueReceiptRequest request) {
            // IssueReceipt has the same call shape as the method above, under its own SOAP action
            // and result type.
            object[] results = this.Invoke("IssueReceipt", new object[] {
                    request});
            return ((IssueReceiptResult)(results[0]));
        }
    }
}
