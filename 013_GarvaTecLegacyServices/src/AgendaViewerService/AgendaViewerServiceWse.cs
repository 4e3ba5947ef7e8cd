// The AgendaViewerServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.AgendaViewerService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AgendaViewerServiceSoap", Namespace="http://www.garvatec.net/agendaviewer/")]
    public partial class AgendaViewerServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// The endpoint comes from application settings when the proxy is constructed; set Url on
        /// an instance afterwards to point just that instance elsewhere.
        /// </summary>
        public AgendaViewerServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_AgendaViewerService_AgendaViewerService;
        }

        /// <summary>
        /// With Literal use and Wrapped style the body is one GetScheduleDefinitionOnDateTime
        /// element in the agendaviewer namespace holding pkScheduleOwner and dateTime, and the
        /// SoapAction is the first string, so both must match the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agendaviewer/GetScheduleDefinitionOnDateTime", RequestNamespace="http://www.garvatec.net/agendaviewer/", ResponseNamespace="http://www.garvatec.net/agendaviewer/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScheduleDefinition GetScheduleDefinitionOnDateTime(System.Guid pkScheduleOwner, System.DateTime dateTime) {
            object[] results = this.Invoke("GetScheduleDefinitionOnDateTime", new object[] {
                    pkScheduleOwner,
                    dateTime});
            // The reply's single return value sits at index 0.
            return ((ScheduleDefinition)(results[0]));
        }
    }
}
