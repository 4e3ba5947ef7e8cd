// The M1InvoicingServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.M1InvoicingService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="M1InvoicingServiceSoap", Namespace="http://www.garvatec.net/m1invoicing/")]
    public partial class M1InvoicingServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Defaults Url to the M1 invoicing setting, so a proxy built with new still has an
        /// address; RaldeVanProxy.Create assigns it again.
        /// </summary>
        public M1InvoicingServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_M1InvoicingService_M1InvoicingService;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/m1invoicing/IssueInvoice", RequestNamespace="http://www.garvatec.net/m1invoicing/", ResponseNamespace="http://www.garvatec.net/m1invoicing/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IssueInvoice(System.Guid pkEpisode, System.Guid pkOrganization) {
            // The two Guids go in this order as children of the wrapped request, named after the
            // parameters; nothing is returned, so a failure shows only as an exception from
            // Invoke.
            this.Invoke("IssueInvoice", new object[] {
                    pkEpisode,
                    pkOrganization});
        }
    }
}
