// The TicketServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.TicketService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TicketServiceSoap", Namespace="http://www.garvatec.net/ticket/")]
    public partial class TicketServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Each new proxy reads its endpoint from the application settings. Assigning Url
        /// afterwards points that one instance somewhere else.
        /// </summary>
        public TicketServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_TicketService_TicketService;
        }

        /// <summary>
        /// The first argument is the SOAP action, and it must match the service along with the
        /// namespaces. Literal use with Wrapped style sends ticketUpdateInput inside an element
        /// named for the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/ticket/UpdateTicket", RequestNamespace="http://www.garvatec.net/ticket/", ResponseNamespace="http://www.garvatec.net/ticket/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicketUpdateInfoResult UpdateTicket(TicketUpdateInput ticketUpdateInput) {
            // The operation name passed to Invoke must match the name this method is published
            // under. The single argument goes in the same order as the method's parameters.
            object[] results = this.Invoke("UpdateTicket", new object[] {
                    ticketUpdateInput});
            // Index 0 holds the return value. The cast yields null if that element is null and
            // throws InvalidCastException if it was decoded as another type.
            return ((TicketUpdateInfoResult)(results[0]));
        }
    }
}
